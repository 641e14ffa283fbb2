/*
 * Holds one client's connection to the device service: a WebSocket for the connect handshake,
 * close notification and events, plus the HTTP channel in DeviceCommon for service commands.
 * connect builds both URLs, sends a connect command over the socket and blocks until the wait
 * handle for its request ID is set; it may then start a heartbeat watchdog thread. ws_OnClose,
 * subscribed to the socket's Closed event, releases every pending wait, aborts HTTP requests,
 * notifies ConnectionClosed subscribers and finally signals closeWaitHandle, which disconnect
 * waits on.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using BelleTor.DeviceService.ClientLib.Communication;
using BelleTor.DeviceService.Definitions;
using BelleTor.DeviceService.Definitions.DTO;
using DeviceServiceResponse = BelleTor.DeviceService.Definitions.DeviceServiceResponse;

namespace BelleTor.DeviceService.ClientLib
{
  public partial class DeviceServiceMain : IDeviceServiceMain
  {
    private const string SERVICE_NAME = "/webadapter/deviceinterface";
    private const String DEVICEID = "DeviceService";

    EventHandler m_OnClose;
    EventHandler<DirectIOEventArgs> m_OnDirectIO;

    private String host = "localhost";
    private String port = "8050";
    private readonly TimeSpan closeTimeout = TimeSpan.FromSeconds( 30 );

    DeviceCommon m_DeviceCommon = null;
    WebSocket m_WebSocket = null;
    /// <summary>
    /// These hold pending socket requests by request ID. connect adds a wait handle before sending
    /// and reads the reply from responses once the handle is set.
    /// </summary>
    Dictionary<String, EventWaitHandle> responseWaitHandles = new Dictionary<String, EventWaitHandle>();
    Dictionary<String, BaseCommunicationObject> responses = new Dictionary<String, BaseCommunicationObject>();

    EventWaitHandle closeWaitHandle = new AutoResetEvent( false );

    int heartbeatInterval = 0;
    int missedHeartbeats = 0;
    int maxMissedHeartbeats = 0;
    Thread heartbeatThread = null;

    public DeviceServiceMain(String clientID)
    {
      Logger.Info( "Creation of .Net Wrapper", ClassName, "DeviceServiceMain" );

      m_DeviceCommon = new DeviceCommon( clientID );
      // A WebException in any HTTP command therefore disconnects the socket. DeviceList gets the
      // same DeviceCommon, so devices post to the ServletURL set by connect.
      m_DeviceCommon.CommunicationError += OnCommunicationError;
      Devices = new DeviceList( m_DeviceCommon.ClientID, m_DeviceCommon );
    }

    private void OnCommunicationError( object sender, EventArgs e )
    {
      disconnect();
    }

    public IDeviceList Devices { get; private set; }

    public DeviceServiceResponse connect( String host = "localhost", String port = "8050", Boolean secure = true, Boolean requestForRelease = false )
    {
      DeviceServiceResponse response;
      String URL = "";

      try
      {
        // Reconnecting closes the current socket first; a different endpoint starts over, the same
        // endpoint falls through and opens a new socket.
        if( isConnected )
        {
          if (host != this.host || port != this.port)
          {
            disconnect();
            return connect(host, port, secure, requestForRelease);
          }
          else
          {
            disconnect();
          }
        }

        // closeWaitHandle is an AutoResetEvent; resetting it keeps a signal left over from an
        // earlier close from satisfying the next disconnect's wait.
        closeWaitHandle.Reset();

        this.host = host;
        // Only digits are accepted: "8050" passes and "80a" returns a failed response. host has
        // already been stored by then.
        var regex = new Regex("^\\d+$");
        if (regex.IsMatch(port))
        {
          this.port = port;
        }
        else
        {
          return new DeviceServiceResponse(false, "Port is invalid: "+port);
        }

        if( secure ) {
          URL = "wss://" + this.host + ":" + this.port + SERVICE_NAME;
          m_DeviceCommon.ServletURL = "https://" + this.host + ":" + this.port + SERVICE_NAME;
        } else {
          URL = "ws://" + this.host + ":" + this.port + SERVICE_NAME;
          m_DeviceCommon.ServletURL = "http://" + this.host + ":" + this.port + SERVICE_NAME;
        }

        m_WebSocket = new WebSocket( URL );
        m_WebSocket.Closed += ws_OnClose;
        m_WebSocket.Error += ws_OnError;
        m_WebSocket.MessageReceived += ws_OnMessage;
        m_WebSocket.Connect();
        if( m_WebSocket.State == WebSocketState.Open )
        {
          var parameters = new Dictionary<string, string>(); 
          parameters.Add( "requestrelease", requestForRelease.ToString() );
          WebCommand command = new WebCommand( m_DeviceCommon.ClientID, DEVICEID, Utils.createNewRequestID(), "connect", parameters );

          // The handle is registered before Send so that a reply arriving at once still finds it.
          // The wait has no timeout; ws_OnClose sets all handles, so a closed socket ends it.
          responseWaitHandles.Add( command.requestID, new EventWaitHandle( false, EventResetMode.AutoReset ) );
          m_WebSocket.Send( command );
          if( responseWaitHandles.ContainsKey( command.requestID ) ) responseWaitHandles[command.requestID].WaitOne();
          if( responseWaitHandles.ContainsKey( command.requestID ) ) responseWaitHandles.Remove( command.requestID );

          // If the wait ended without a stored reply, as after a close, the indexer throws
          // KeyNotFoundException and the catch below turns it into a failed response.
          if( responses[command.requestID] != null )
          {
            Definitions.DTO.DeviceServiceResponse responseContainer = (Definitions.DTO.DeviceServiceResponse) responses[command.requestID];
            responses.Remove( command.requestID );
            response = new DeviceServiceResponse(responseContainer);
            heartbeatInterval = 0;
            maxMissedHeartbeats = 0;
            // Parameters the reply lacks leave both values at 0, and with an interval of 0 no
            // watchdog thread is started.
            if( responseContainer.parameters.ContainsKey( "heartbeatInterval" ) ) heartbeatInterval = int.Parse( responseContainer.parameters["heartbeatInterval"] );
            if( responseContainer.parameters.ContainsKey( "maxMissedHeartbeats" ) ) maxMissedHeartbeats = int.Parse( responseContainer.parameters["maxMissedHeartbeats"] );

            if (response.Result && heartbeatInterval > 0)
            {
              heartbeatThread = new Thread(waitForHeartbeat);
              heartbeatThread.Start();
            }
          }
          else
          {
            response = new DeviceServiceResponse( false, "No valid response received" );
          }
        }
        else
        {
          response = new DeviceServiceResponse( false, "Connection not opened!" );
        }
      }
      catch (Exception ex)
      {
        response = new DeviceServiceResponse( false, ex.Message );
      }

      return response;
    }

    private void waitForHeartbeat()
    {
      try
      {
        // The counter is checked before each sleep of heartbeatInterval milliseconds. Take an
        // interval of 5000, a limit of 3 and the counter at 0: checks pass at 0, 1 and 2, and the
        // fourth check, after about 15 seconds, throws and closes the socket.
        while( isConnected )
        {
          if( missedHeartbeats >= maxMissedHeartbeats )
            throw new Exception( "Too many missed heartbeats." );

          missedHeartbeats++;

          Thread.Sleep( heartbeatInterval );
        }
      }
      catch (Exception ex)
      {
        Logger.Error( ex, ClassName, "waitForHeartbeat" );
        m_WebSocket.Disconnect();
      }
    }

    public Boolean disconnect()
    {
      // A socket that was never created or is already closed counts as disconnected, with no
      // waiting.
      if (m_WebSocket == null || m_WebSocket.State == WebSocketState.Closed || m_WebSocket.State == WebSocketState.None) return true;

      m_WebSocket.Disconnect();
      // Returns false if ws_OnClose has not set closeWaitHandle within the 30-second closeTimeout.
      return closeWaitHandle.WaitOne(closeTimeout);
    }

    public DeviceServiceResponse declineRequestForRelease()
    {
      DeviceServiceResponse response;
      // Sent over HTTP through DeviceCommon rather than the socket; a WebException from the post
      // is rethrown to the caller.
      WebCommand command = new WebCommand(m_DeviceCommon.ClientID, DEVICEID, "declineRelease", new Dictionary<string, string>());
      Definitions.DTO.DeviceServiceResponse deviceServiceResponse = m_DeviceCommon.executeDeviceCommand(command);
      response = new DeviceServiceResponse(deviceServiceResponse);
      return response;
    }

    public Boolean getServiceDescription( out String version, out String description )
    {
      Boolean succeeded;

      WebCommand command = new WebCommand( m_DeviceCommon.ClientID, DEVICEID, "getServiceDescription", new Dictionary<string, string>() );
      try
      {
        Definitions.DTO.DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand( command );
        // The non-short-circuit & makes both lookups run, which C# needs for both out values to be
        // assigned. A missing key leaves that value null and the result false.
        succeeded = response.parameters.TryGetValue( "version", out version ) & response.parameters.TryGetValue( "description", out description );
      }
      catch (Exception ex)
      {
        Logger.Error( ex, ClassName, "getServiceDescription" );
        version = "";
        description = "";
        succeeded = false;
      }
      return succeeded;
    }

    public String getDeviceList()
    {
      String deviceList = "";

      WebCommand command = new WebCommand( m_DeviceCommon.ClientID, DEVICEID, "getDeviceList", new Dictionary<string, string>() );
      // Exceptions from the post propagate; a false result is turned into the exception type named
      // in the response parameters.
      Definitions.DTO.DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand( command );

      if( response.result == false )
      {
        throw m_DeviceCommon.getException( response );
      }

      response.parameters.TryGetValue( "data", out deviceList );

      return deviceList;
    }

    public Boolean isConnected {
      get
      {
        if( m_WebSocket != null && m_WebSocket.State == WebSocketState.Open )
        {
          return true;
        }
        else
        {
          return false;
        }
      }
    }

    public event EventHandler ConnectionClosed {
      add { m_OnClose += value; }
      remove { m_OnClose -= value; }
    }

    public event EventHandler<DirectIOEventArgs> DirectIOEvent {
      add { m_OnDirectIO += value; }
      remove { m_OnDirectIO -= value; }
    }

    // WebSocket Event Handlers
    private void ws_OnError( object sender, EventArgs e )
    {
      Logger.Error( new Exception( "OnError handling not implemented from DeviceServiceMain" ), ClassName, "ws_OnError" );
    }

    private void ws_OnClose( object sender, EventArgs e )
    {
      // The values are copied first because threads woken here remove their entries from
      // responseWaitHandles, which would break an enumeration of the live collection.
      EventWaitHandle[] waitHandleArray = new EventWaitHandle[responseWaitHandles.Count];
      responseWaitHandles.Values.CopyTo( waitHandleArray, 0 );
      foreach( EventWaitHandle waitHandle in waitHandleArray )
      {
        waitHandle.Set();
      }

      m_DeviceCommon.handleDisconnect();

      if (m_OnClose != null)
      {
        try 
        {
          // Each subscriber is started separately and asynchronously, so one slow handler does not
          // delay the others or this cleanup.
          foreach( EventHandler handler in m_OnClose.GetInvocationList() )
            handler.BeginInvoke( this, e, null, null );
        }
        catch( Exception ex )
        {
          Logger.Error( ex, ClassName, "ws_OnClose" );
        }
      }

      // Set last, so disconnect returns only after pending requests were released and HTTP
      // requests aborted.
      closeWaitHandle.Set();
    }

    protected void handleEvent( EventArgs args )
    {
      // The exact type is compared, so subclasses of DirectIOEventArgs and all other argument
      // types are ignored.
      if( args.GetType() == typeof( DirectIOEventArgs ) )
      {
        if( m_OnDirectIO != null )
        {
          try
          {
            foreach( EventHandler<DirectIOEventArgs> handler in m_OnDirectIO.GetInvocationList() )
              handler.BeginInvoke( this, (DirectIOEventArgs) args, null, null );
          }
          catch (Exception ex)
          {
            Logger.Error( ex, ClassName, "handleEvent" );
          }
        }
      }
    }

    String m_className = null;
    String ClassName
    {
      get {
        if (m_className == null)
        {
          m_className = GetType().FullName;
        }
        return m_className;
      }
    }
  }
}
