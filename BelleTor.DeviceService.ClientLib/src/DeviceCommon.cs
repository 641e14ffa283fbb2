/*
 * Sends device commands as JSON over HTTP to the URL that DeviceServiceMain.connect stores in
 * ServletURL, and turns failed responses into typed exceptions. A WebException during a post
 * raises the internal CommunicationError event before it is rethrown; DeviceServiceMain uses that
 * event to disconnect its socket. handleDisconnect aborts outstanding HTTP requests when the
 * socket closes.
 */
using System;
using System.Collections.Generic;
using BelleTor.DeviceService.ClientLib.Communication;
using BelleTor.DeviceService.Definitions;
using BelleTor.DeviceService.Definitions.DTO;
using DeviceServiceResponse = BelleTor.DeviceService.Definitions.DTO.DeviceServiceResponse;

namespace BelleTor.DeviceService.ClientLib
{
  public class DeviceCommon : IDeviceCommonObject
  {

    public String ClientID { get; private set; }
    public String ServletURL { get; internal set; }
    REST m_RestService = new REST();
    EventHandler<EventArgs> m_OnCommunicationError;

    public DeviceCommon( String clientID )
    {
      ClientID = clientID;
    }

    public DeviceServiceResponse executeDeviceCommand( WebCommand command )
    {
      WebCommand[] commandArray = new WebCommand[] { command };
      return executeDeviceCommands( commandArray );
    }

    public DeviceServiceResponse executeDeviceCommands( WebCommand[] commands )
    {
      DeviceServiceResponse response = null;

      // Before the first connect ServletURL is null, so the call fails with a response object
      // instead of reaching the network.
      if( ServletURL == null )
      {
        response = new DeviceServiceResponse();
        response.result = false;
        response.errorMessage = "No valid connection parameters available";
      }
      else
      {
        try
        
        {
          response = (DeviceServiceResponse) m_RestService.HTTPPostJson( ServletURL, commands );
        }
        catch(System.Net.WebException ex)
        {
          if (m_OnCommunicationError != null)
          {
            try
            {
              // The event is raised asynchronously, so the subscriber, which disconnects and may
              // wait for the socket to close, does not hold up this thread. The exception is
              // rethrown either way, while other exception types pass through without raising the
              // event.
              m_OnCommunicationError.BeginInvoke( this, new EventArgs(), null, null);
            }
            catch( Exception error )
            {
              Logger.Error( error, "DeviceCommon", "executeDeviceCommands" );
            }
          }

          throw ex;
        }
      }

      return response;
    }

    public Exception getException( String message )
    {
      var response = new DeviceServiceResponse();
      response.errorMessage = message;
      response.result = false;
      response.parameters = new Dictionary<string,string>();

      return getException( response );
    }

    public Exception getException( DeviceServiceResponse response )
    {
      string exceptionType = string.Empty;
      string responseCode = "0";
      string errorMessage = response.errorMessage;

      if( response.parameters != null )
      {
        // When parameters is null, exceptionType stays empty; when the key is missing, TryGetValue
        // sets it to null. Both cases fall to the default branch.
        response.parameters.TryGetValue( "exceptionType", out exceptionType );
      }

      switch( exceptionType )
      {
        case "uposException":
          string exCodeExtended = "0";
          response.parameters.TryGetValue( "errorCode", out responseCode );
          response.parameters.TryGetValue( "errorCodeExtended", out exCodeExtended );
          // Example: exceptionType "uposException", errorCode "5" and errorCodeExtended "2" give
          // UposException(5, 2, errorMessage).
          return new UposException( int.Parse( responseCode ), int.Parse( exCodeExtended ), errorMessage );

        case "documentPrinterException":
          response.parameters.TryGetValue( "errorCode", out responseCode );
          return new DocumentPrinterException( int.Parse( responseCode ), errorMessage );

        default:
          return new DeviceServiceException( errorMessage );
      }
    }

    internal event EventHandler<EventArgs> CommunicationError {
      add { m_OnCommunicationError += value; }
      remove { m_OnCommunicationError -= value; }
    }

    internal void handleDisconnect()
    {
      m_RestService.AbortWebRequests();
    }
  }
}
