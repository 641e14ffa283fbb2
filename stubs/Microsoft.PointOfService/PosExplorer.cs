// Stand-in for the OPOS printer SDK (Microsoft.PointOfService): no printer device can be had here.
// PosExplorer finds the devices listed in the environment variable OPOS_DEVICES
// ("Category=LogicalName;...", default "PosPrinter=PosPrinter;FiscalPrinter=FiscalPrinter"), and every
// printer writes what it is asked to print to the file named by OPOS_PRINTER_FILE (default
// <temp folder>/opos-printer.txt), so a print can be read back.
using System;
using System.Collections.Generic;

namespace Microsoft.PointOfService
{
    /// <summary>
    /// One device found by PosExplorer: its category ("PosPrinter", "FiscalPrinter") and logical name.
    /// </summary>
    public class DeviceInfo
    {
        internal DeviceInfo(string type, string logicalName)
        {
            Type = type;
            LogicalNames = new[] { logicalName };
        }

        public string Type { get; private set; }

        public string[] LogicalNames { get; private set; }
    }

    /// <summary>
    /// Finds the configured devices and creates their control objects.
    /// </summary>
    public class PosExplorer
    {
        private readonly List<DeviceInfo> _devices = new List<DeviceInfo>();

        public PosExplorer()
        {
            string list = Environment.GetEnvironmentVariable("OPOS_DEVICES");
            if (string.IsNullOrEmpty(list))
            {
                list = "PosPrinter=PosPrinter;FiscalPrinter=FiscalPrinter";
            }
            foreach (string entry in list.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split(new[] { '=' }, 2);
                if (parts.Length == 2)
                {
                    _devices.Add(new DeviceInfo(parts[0].Trim(), parts[1].Trim()));
                }
            }
        }

        /// <summary>
        /// The device of that category with that logical name, or null when there is none.
        /// </summary>
        public DeviceInfo GetDevice(string type, string logicalName)
        {
            return _devices.Find(d => string.Equals(d.Type, type, StringComparison.OrdinalIgnoreCase)
                && string.Equals(d.LogicalNames[0], logicalName, StringComparison.OrdinalIgnoreCase));
        }

        public PosCommon CreateInstance(DeviceInfo device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }
            switch (device.Type.ToLowerInvariant())
            {
                case "posprinter":
                    return new PosPrinter(device.LogicalNames[0]);
                case "fiscalprinter":
                    return new FiscalPrinter(device.LogicalNames[0]);
                default:
                    throw new PosControlException("No service object for device category " + device.Type + ".", ErrorCode.NoService);
            }
        }
    }
}
