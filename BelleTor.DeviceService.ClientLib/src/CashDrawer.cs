using System;
using System.Collections.Generic;
using BelleTor.DeviceService.Definitions;
using BelleTor.DeviceService.Definitions.DTO;
using DeviceServiceResponse = BelleTor.DeviceService.Definitions.DTO.DeviceServiceResponse;

namespace BelleTor.DeviceService.ClientLib
{
  /// <summary>
  /// Client-side proxy for one cash drawer; each call becomes a WebCommand and a failed result is
  /// thrown as an exception from getException.
  /// </summary>
  public class CashDrawer : ICashDrawer, IUPOSDevice, IDevice, IDeviceListItem
  {
    public string DeviceID { get; private set; }

    EventHandler<DirectIOEventArgs> m_OnDirectIO;
    EventHandler<StatusUpdateEventArgs> m_OnStatusUpdateEvent;

    IDeviceCommonObject m_DeviceCommon = null;

    public CashDrawer( String deviceID, IDeviceCommonObject deviceCommon )
    {
      DeviceID = deviceID;
      m_DeviceCommon = deviceCommon;
    }

    /// <summary>
    /// Only status updates are handled here; any other event type throws NotImplementedException.
    /// </summary>
    public void handleEvent( EventArgs args )
    {
      if( args.GetType() == typeof( StatusUpdateEventArgs ) )
      {
        if (m_OnStatusUpdateEvent != null)
        {
          try
          {
            // Invoked asynchronously so a slow listener does not hold up event dispatch.
            // Each subscriber runs on the thread pool, and an error from a subscriber is only logged.
            StatusUpdateEventArgs statusArgs = (StatusUpdateEventArgs) args;
            foreach( EventHandler<StatusUpdateEventArgs> listener in m_OnStatusUpdateEvent.GetInvocationList() )
            {
              System.Threading.ThreadPool.QueueUserWorkItem( state =>
              {
                try
                {
                  listener( this, statusArgs );
                }
                catch( Exception listenerEx )
                {
                  Logger.Error( listenerEx, ClassName, "handleEvent" );
                }
              } );
            }
          }
          catch( Exception ex )
          {
            Logger.Error( ex, ClassName, "handleEvent" );
          }
        }
      }
      else
      {
        throw new NotImplementedException();
      }
    }

    public void setEnabled( bool isToEnable )
    {
      Dictionary<string, string> param = new Dictionary<string, string>();
      param.Add( "enabled", isToEnable.ToString() );

      WebCommand command = new WebCommand( m_DeviceCommon.ClientID, DeviceID, "setEnabled", param );

      DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand( command );

      if( response.result == false )
      {
        throw m_DeviceCommon.getException( response );
      }
    }

    public DirectIOData directIO( Int32 command, Int32 data, String obj )
    {
      string responseData = "0";
      string responseObj = string.Empty;

      Dictionary<string, string> param = new Dictionary<string, string>();
      param.Add( "command", command.ToString() );
      param.Add( "data", data.ToString() );
      param.Add( "obj", obj );
      WebCommand webCommand = new WebCommand( m_DeviceCommon.ClientID, DeviceID, "directIO", param );
      DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand( webCommand );
      if( response.result == false )
      {
        throw m_DeviceCommon.getException( response );
      }
      // If "data" is missing, responseData becomes null and 0 is returned.
      response.parameters.TryGetValue( "data", out responseData );
      response.parameters.TryGetValue( "obj", out responseObj );

      return new DirectIOData( int.Parse( responseData ?? "0" ), responseObj );
    }

    public String checkHealth( Int32 level )
    {
      string responseHealth = string.Empty;

      Dictionary<string, string> param = new Dictionary<string, string>();
      WebCommand webCommand = new WebCommand( m_DeviceCommon.ClientID, DeviceID, "checkHealth", param );
      webCommand.parameters.Add( "level", level.ToString() );
      DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand( webCommand );
      if( response.result == false )
      {
        throw m_DeviceCommon.getException( response );
      }
      // Returns null when the service sends no checkHealthText.
      response.parameters.TryGetValue( "checkHealthText", out responseHealth );

      return responseHealth;
    }

    public void reInitialize()
    {
      Dictionary<string, string> param = new Dictionary<string, string>();
      WebCommand command = new WebCommand( m_DeviceCommon.ClientID, DeviceID, "reInitialize", param );
      DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand( command );
      if( response.result == false )
      {
        throw m_DeviceCommon.getException( response );
      }
    }

    public String getProperty( string name )
    {
      string value = null;

      Dictionary<string, string> param = new Dictionary<string, string>();
      WebCommand command = new WebCommand( m_DeviceCommon.ClientID, DeviceID, "getProperty", param );
      command.parameters.Add( "name", name );
      DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand( command );
      if( response.result == false )
      {
        throw m_DeviceCommon.getException( response );
      }
      // Returns null if the service reply has no "value" entry.
      response.parameters.TryGetValue( "value", out value );

      return value;
    }

    public void setProperty( string name, string value )
    {
      Dictionary<string, string> param = new Dictionary<string, string>();
      WebCommand command = new WebCommand( m_DeviceCommon.ClientID, DeviceID, "setProperty", param );
      command.parameters.Add( "name", name );
      command.parameters.Add( "value", value );
      DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand( command );
      if( response.result == false )
      {
        throw m_DeviceCommon.getException( response );
      }
    }

    public Dictionary<string, string> getCapabilities()
    {
      Dictionary<string, string> capabilities = new Dictionary<string, string>();
      // The empty dictionary is only the request's parameters; the result is the response's
      // parameter map.
      WebCommand command = new WebCommand( m_DeviceCommon.ClientID, DeviceID, "getCapabilities", capabilities );
      DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand( command );
      if( response.result == false )
      {
        throw m_DeviceCommon.getException( response );
      }

      return response.parameters;
    }

    public event EventHandler<DirectIOEventArgs> DirectIOEvent {
      add { m_OnDirectIO += value; }
      remove { m_OnDirectIO -= value; }
    }

    public event EventHandler<StatusUpdateEventArgs> StatusUpdateEvent {
      add { m_OnStatusUpdateEvent += value; }
      remove { m_OnStatusUpdateEvent -= value; }
    }

    #region ICashDrawer Members

    public void openDrawer()
    {
      // Sends a null parameter map, unlike the other commands, which send an empty dictionary.
      Dictionary<string, string> param = null;
      WebCommand command = new WebCommand( m_DeviceCommon.ClientID, DeviceID, "openDrawer", param );
      DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand( command );
      if( response.result == false )
      {
        throw m_DeviceCommon.getException( response );
      }
    }

    #endregion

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
