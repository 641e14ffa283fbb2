/*
 * Declares a scanner contract used through a device service, plus a holder pairing a pass id with
 * an invoice; callers connect first, then follow isConnected and the two events.
 */
using System;
using BelleTor.DeviceService.Definitions;

namespace ZALROZA.Core.Pluggin
{
    /// <summary>
    /// Lorlera POS scanner reached through the device service.
    /// </summary>
    public interface ILorleraScan
    {
        IDeviceList Devices { get; }

        bool isConnected { get; }

        event EventHandler ConnectionClosed;

        event EventHandler<DirectIOEventArgs> DirectIOEvent;

        /// <summary>
        /// Host and port are both passed as strings.
        /// </summary>
        DeviceServiceResponse connect(string host, string port, bool secure, bool requestForRelease);

        DeviceServiceResponse declineRequestForRelease();
    }

    public interface ILorleraScanData
    {
        string PremierPassId { get; set; }
        string Invoice { get; set; }
    }
}
