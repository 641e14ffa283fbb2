/*
 * Holds the string names used as parameter keys and command names in messages to the device
 * service, so callers share one spelling of each.
 */
using System;

namespace BelleTor.DeviceService.Definitions
{
  /// <summary>
  /// Parameter and value names of the device-service interface.
  /// </summary>
  public static class DeviceServiceConstants
  {
    /// <summary>
    /// These are const, so their values are copied into every assembly that uses them, and changing
    /// one means rebuilding those assemblies.
    /// </summary>
    public const String
      CheckHealthText = "checkHealthText",
      Cmd = "cmd",
      Command = "command",
      Data = "data",
      Enabled = "enabled",
      ErrorCode = "errorCode",
      ErrorCodeExtended = "errorCodeExtended",
      ExceptionType = "exceptionType",
      FilterId = "filterId",
      FilterMask = "filterMask",
      Length = "length",
      Level = "level",
      Message = "message",
      Name = "name",
      Password = "password",
      SequenceID = "sequenceID",
      Start = "start",
      Timeout = "timeout",
      Timeout1 = "timeout",
      TransActionID = "transactionID",
      UposException = "uposException",
      Value = "value",
      WorkstationID = "workstationID";
  }

  /// <summary>
  /// Command names of the device-service interface.
  /// </summary>
  public static class eCommand
  {
    /// <summary>
    /// These are plain strings, not enum members, so each can be assigned directly to a String
    /// field with no conversion.
    /// </summary>
    public const String
      CheckHealth = "checkHealth",
      DirectIO = "directIO",
      GetCapabilities = "getCapabilities",
      GetProperty = "getProperty",
      ReInitialize = "reInitialize",
      SetEnabled = "setEnabled",
      SetProperty = "setProperty",
      StartReadTags = "startReadTags",
      StopReadTags = "stopReadTags";
  }
}
