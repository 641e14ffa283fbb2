using System;

namespace BelleTor.DeviceService.Definitions
{
  /// <summary>
  /// A failed device-service call.
  /// </summary>
  public class DeviceServiceException : Exception
  {
    public DeviceServiceException(String message)
      : base(message)
    {
    }
  }

  /// <summary>
  /// A failed device call with its UPOS error code; ErrorCodeExtended is meaningful when ErrorCode
  /// is UPOS_E_EXTENDED.
  /// </summary>
  public class UposException : DeviceServiceException
  {
    public UposException(Int32 errorCode, Int32 errorCodeExtended, String message)
      : base(message)
    {
      ErrorCode = errorCode;
      ErrorCodeExtended = errorCodeExtended;
    }

    public Int32 ErrorCode { get; private set; }

    public Int32 ErrorCodeExtended { get; private set; }
  }

  /// <summary>
  /// A failed EFT call; ErrorCode is -1 when the service sent none.
  /// </summary>
  public class EFTException : DeviceServiceException
  {
    public EFTException(Int32 errorCode, String message)
      : base(message)
    {
      ErrorCode = errorCode;
    }

    public Int32 ErrorCode { get; private set; }
  }
}
