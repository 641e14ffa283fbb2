using System;
using BelleTor.DeviceService.Definitions.DTO;

namespace BelleTor.DeviceService.ClientLib
{
  /// <summary>
  /// A message received over the web socket, already turned into its DTO.
  /// </summary>
  public class WSMsgReceivedEventArgs : EventArgs
  {
    public WSMsgReceivedEventArgs( BaseCommunicationObject message )
    {
      Message = message;
    }

    public BaseCommunicationObject Message { get; private set; }
  }
}
