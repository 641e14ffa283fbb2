using System;
using System.Collections.Generic;

namespace BelleTor.DeviceService.Definitions.DTO
{
  /// <summary>
  /// The answer of the device service to a command: result flag, error text and return values.
  /// </summary>
  public class DeviceServiceResponse : BaseCommunicationObject
  {
    public Boolean result;
    public String errorMessage;
    public Dictionary<String, String> parameters = new Dictionary<String, String>();
  }
}
