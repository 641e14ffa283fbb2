/*
 * Dispatches each message that arrives over the web socket by its DTO class. A
 * DeviceServiceResponse goes to the thread waiting on its requestID, and a heartbeat clears the
 * missed-heartbeat count. An event is converted by toEventArgs and passed either to this service's
 * handleEvent or to the device in Devices with that deviceID. Messages matching none of these are
 * ignored.
 */
using System;
using BelleTor.DeviceService.Definitions;
using BelleTor.DeviceService.Definitions.DTO;

namespace BelleTor.DeviceService.ClientLib
{
  public partial class DeviceServiceMain
  {
    /// <summary>
    /// A response for a waiting request is stored and its waiter released; a heartbeat resets the
    /// missed count; an event goes to the service itself or to the device it names.
    /// </summary>
    private void ws_OnMessage( object sender, WSMsgReceivedEventArgs e )
    {
      try
      {
        BaseCommunicationObject message = e.Message;
        if( message is Definitions.DTO.DeviceServiceResponse )
        {
          System.Threading.EventWaitHandle waitHandle;
          // A response with no requestID, or with no registered waiter, is dropped.
          if( message.requestID != null && responseWaitHandles.TryGetValue( message.requestID, out waitHandle ) )
          {
            // The response is stored before Set so that the released waiter finds it when it looks
            // it up.
            responses[message.requestID] = message;
            waitHandle.Set();
          }
        }
        else if( message.type == "heartbeat" )
        {
          missedHeartbeats = 0;
        }
        else if( message is BaseEvent )
        {
          EventArgs args = toEventArgs( (BaseEvent)message );
          if( message.deviceID == DEVICEID )
          {
            handleEvent( args );
          }
          else if( Devices.ContainsDeviceID( message.deviceID ) )
          {
            Devices.Get<IDeviceListItem>( message.deviceID ).handleEvent( args );
          }
        }
      }
      catch( Exception ex )
      {
        // Any failure, including an event type that toEventArgs does not know, is logged and the
        // message is dropped.
        Logger.Error( ex, ClassName, "ws_OnMessage" );
      }
    }

    private static EventArgs toEventArgs( BaseEvent e )
    {
      if( e is StatusUpdateEvent ) return new StatusUpdateEventArgs( (StatusUpdateEvent)e );
      if( e is DataEvent ) return new DataEventArgs( (DataEvent)e );
      if( e is DirectIOEvent ) return new DirectIOEventArgs( (DirectIOEvent)e );
      if( e is EFTEvent ) return new EFTEventArgs( (EFTEvent)e );
      if( e is DocumentPrinterEvent ) return new DocumentPrinterEventArgs( (DocumentPrinterEvent)e );
      throw new NotSupportedException( "Unknown event type " + e.type );
    }
  }
}
