/*
 * Declares the contracts for a device service client. A main object connects to a host and port,
 * reports whether it is connected, and raises events when the connection closes or a DirectIO
 * event arrives. Devices are created or looked up in a device list by a string ID, with the caller
 * choosing the type T. Device objects run one or several web commands and build exceptions from a
 * response or a message.
 */
using System;
using BelleTor.DeviceService.Definitions.DTO;

namespace BelleTor.DeviceService.Definitions
{

  public interface IDeviceList
  {
    /// <summary>
    /// Create and Get are generic, so the caller picks the device interface type T for the given
    /// ID.
    /// </summary>
    T Create<T>(string deviceID);

    T Get<T>(string deviceID);

    bool ContainsDeviceID(string deviceID);
  }

  public interface IDeviceCommonObject
  {
    string ClientID { get; }

    string ServletURL { get; }

    DTO.DeviceServiceResponse executeDeviceCommand(DTO.WebCommand command);

    DTO.DeviceServiceResponse executeDeviceCommands(DTO.WebCommand[] commands);

    Exception getException(DTO.DeviceServiceResponse response);

    Exception getException(string message);
  }

  public interface IDevice
  {
    string DeviceID { get; }
  }

  public interface IDeviceListItem : IDevice
  {
    void handleEvent(EventArgs args);
  }

  public interface IDeviceServiceMain
  {
    DeviceServiceResponse connect(string host = "localhost", string port = "8050", bool secure = true, bool requestForRelease = false);

    bool disconnect();

    DeviceServiceResponse declineRequestForRelease();

    bool getServiceDescription(out string version, out string description);

    string getDeviceList();

    IDeviceList Devices { get; }

    bool isConnected { get; }

    event EventHandler ConnectionClosed;

    event EventHandler<DirectIOEventArgs> DirectIOEvent;
  }
}
