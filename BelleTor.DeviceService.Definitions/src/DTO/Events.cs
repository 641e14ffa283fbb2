using System;

namespace BelleTor.DeviceService.Definitions.DTO
{
  /// <summary>
  /// Base of the events the device service pushes; timestamp is milliseconds since 1970-01-01 UTC.
  /// </summary>
  public class BaseEvent : BaseCommunicationObject
  {
    public Int64 timestamp;
  }

  public class StatusUpdateEvent : BaseEvent
  {
    public Int32 status;
  }

  public class DataEvent : BaseEvent
  {
    public Int32 status;
  }

  public class DirectIOEvent : BaseEvent
  {
    public Int32 eventNumber;
    public Int32 data;
    public String obj;
  }

  public class EFTEvent : BaseEvent
  {
    public String transactionID;
    public String sequenceID;
    public String message;
  }
}
