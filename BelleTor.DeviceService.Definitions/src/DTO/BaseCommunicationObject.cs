using System;

namespace BelleTor.DeviceService.Definitions.DTO
{
  /// <summary>
  /// Root of every object that arrives from the device service. The type tag names the DTO class
  /// (an event class name or "heartbeat"); a message without a tag is a DeviceServiceResponse.
  /// </summary>
  public class BaseCommunicationObject
  {
    public String requestID;
    public String deviceID;
    public String type;
  }
}
