/*
 * Turns event DTOs from the device service into the argument objects handed to the application.
 * Each subclass constructor calls setBase for the device id and timestamp, then copies its own
 * fields into properties that outside code can only read.
 */
using System;
using BelleTor.DeviceService.Definitions.DTO;

namespace BelleTor.DeviceService.Definitions
{
  /// <summary>
  /// Base of the event arguments handed to the application; Timestamp is milliseconds since
  /// 1970-01-01 UTC as the service sent it.
  /// </summary>
  public class DeviceServiceEventArgs : EventArgs
  {
    public String DeviceID { get; protected set; }

    /// <summary>
    /// For example, 1000 is 1970-01-01 00:00:01 UTC, and DateTimeOffset.FromUnixTimeMilliseconds
    /// gives the date.
    /// </summary>
    public Int64 Timestamp { get; protected set; }

    /// <summary>
    /// Values are copied once here, so later changes to the DTO do not reach the arguments, and a
    /// null event throws NullReferenceException.
    /// </summary>
    protected void setBase(BaseEvent e)
    {
      DeviceID = e.deviceID;
      Timestamp = e.timestamp;
    }
  }

  public class StatusUpdateEventArgs : DeviceServiceEventArgs
  {
    public StatusUpdateEventArgs(StatusUpdateEvent e)
    {
      setBase(e);
      Status = e.status;
    }

    public Int32 Status { get; private set; }
  }

  public class DataEventArgs : DeviceServiceEventArgs
  {
    public DataEventArgs(DataEvent e)
    {
      setBase(e);
      Status = e.status;
    }

    public Int32 Status { get; private set; }
  }

  public class DirectIOEventArgs : DeviceServiceEventArgs
  {
    public DirectIOEventArgs(DirectIOEvent e)
    {
      setBase(e);
      EventNumber = e.eventNumber;
      Data = e.data;
      Obj = e.obj;
    }

    public Int32 EventNumber { get; private set; }

    public Int32 Data { get; private set; }

    public String Obj { get; private set; }
  }

  public class EFTEventArgs : DeviceServiceEventArgs
  {
    public EFTEventArgs(EFTEvent e)
    {
      setBase(e);
      TransactionID = e.transactionID;
      SequenceID = e.sequenceID;
      Message = e.message;
    }

    public String TransactionID { get; private set; }

    public String SequenceID { get; private set; }

    public String Message { get; private set; }
  }
}
