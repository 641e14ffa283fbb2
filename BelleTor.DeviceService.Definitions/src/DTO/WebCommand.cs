using System;
using System.Collections.Generic;

namespace BelleTor.DeviceService.Definitions.DTO
{
  /// <summary>
  /// One command sent to the device service (as an element of a JSON array). The parameters are
  /// the caller's dictionary itself, not a copy.
  /// </summary>
  public class WebCommand
  {
    public String clientID;
    public String deviceID;
    public String requestID;
    public String command;
    public Dictionary<String, String> parameters;

    public WebCommand(String clientID, String deviceID, String command)
      : this(clientID, deviceID, null, command, new Dictionary<String, String>())
    {
    }

    public WebCommand(String clientID, String deviceID, String command, Dictionary<String, String> parameters)
      : this(clientID, deviceID, null, command, parameters)
    {
    }

    public WebCommand(String clientID, String deviceID, String requestID, String command, Dictionary<String, String> parameters)
    {
      this.clientID = clientID;
      this.deviceID = deviceID;
      this.requestID = requestID;
      this.command = command;
      this.parameters = parameters;
    }
  }
}
