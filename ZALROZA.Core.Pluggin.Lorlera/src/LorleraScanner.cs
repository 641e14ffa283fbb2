/*
 * Exposes the Lorlera scanner as a named plugin with a device list, a connection flag and
 * connection and direct-IO events. Devices and isConnected have no setter and the constructor
 * assigns nothing, so they stay null and false. Both connect and declineRequestForRelease return
 * null from the try path and the catch path, so callers must accept a null response.
 */
using System;
using BelleTor.DeviceService.Definitions;

namespace ZALROZA.Core.Pluggin.Lorlera
{
    public partial class LorleraScanner : ILorleraScan, IPluggin
    {

        public string PlugginName => "ZALROZA.Core.Pluggin.Lorlera";

        public IDeviceList Devices { get; }

        public bool isConnected { get; }

        public event EventHandler ConnectionClosed;

        public event EventHandler<DirectIOEventArgs> DirectIOEvent;

        public LorleraScanner()
        {
        
        }

        public DeviceServiceResponse connect(string host = "erp-host.example:9777/TxTaxFree", string port = "500", bool secure = true, bool requestForRelease = false)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public DeviceServiceResponse declineRequestForRelease()
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    }
}
