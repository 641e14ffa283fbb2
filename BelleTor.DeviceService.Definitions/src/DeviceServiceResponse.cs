using System;

namespace BelleTor.DeviceService.Definitions
{
  /// <summary>
  /// The result of a device-service call as handed to the application.
  /// </summary>
  public class DeviceServiceResponse
  {
    public DeviceServiceResponse(Boolean result, String errorMessage)
    {
      Result = result;
      ErrorMessage = errorMessage;
    }

    public DeviceServiceResponse(DTO.DeviceServiceResponse response)
      : this(response.result, response.errorMessage)
    {
    }

    public Boolean Result { get; private set; }

    public String ErrorMessage { get; private set; }
  }
}
