using System;

namespace BelleTor.DeviceService.Definitions
{
    public static class ScannerConst
    {
        /// <summary>
        /// Wire names for reading the scanned result through IUPOSDevice.getProperty.
        /// </summary>
        public const String
            SCAN_PROP_DECODE_DATA = "DecodeData",
            SCAN_PROP_SCAN_DATA = "ScanData",
            SCAN_PROP_SCAN_DATA_LABEL = "ScanDataLabel",
            SCAN_PROP_SCAN_DATA_TYPE = "ScanDataType";
    }

    /// <summary>
    /// IScanner adds the functionality for reading and decoding bar codes to IUPOSDevice.
    /// </summary>
    public interface IScanner : IUPOSDevice
    {
        /// <summary>
        /// When set to true, this property causes the device to start decoding data.
        ///If set to false, the device ignores inputs and supresses data events.
        /// </summary>
        DeviceServiceResponse setEnabled(String isToEnable);


        /// <summary>
        /// Data Event is used for passing the input data to Application
        /// </summary>
        event System.EventHandler<DataEventArgs> DataEvent;
    }
}
