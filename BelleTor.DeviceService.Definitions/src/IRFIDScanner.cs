/*
 * Defines the string keys and integer codes used to talk to an RFID scanner, and the IRFIDScanner
 * contract built on IUPOSDevice. The RFIDScannerConst strings name functions, arguments and
 * properties. Its integer groups give the values that those properties and the cmd argument carry.
 * IRFIDScanner adds enabling, a timer-driven read that one call starts and another stops, and a
 * DataEvent that delivers read tags as DataEventArgs.
 */
using System;
namespace BelleTor.DeviceService.Definitions
{
    /// <summary>
    /// Holds constants only and keeps no state. The function strings are spelled like the interface
    /// methods: RFID_FUNC_START_READ_TAGS equals the method name startReadTags, and
    /// RFID_FUNC_STOP_READ_TAGS equals stopReadTags.
    /// </summary>
    public static class RFIDScannerConst
    {

        //External functions into RFID Scanner
        public const String RFID_FUNC_DISABLE_TAG = "disableTag";
        public const String RFID_FUNC_FIRST_TAG = "firstTag";
        public const String RFID_FUNC_LOCK_TAG = "lockTag";
        public const String RFID_FUNC_NEXT_TAG = "nextTag";
        public const String RFID_FUNC_PREVIOUS_TAG = "previousTag";
        public const String RFID_FUNC_READ_TAGS = "readTags";
        public const String RFID_FUNC_START_READ_TAGS = "startReadTags";
        public const String RFID_FUNC_STOP_READ_TAGS = "stopReadTags";
        public const String RFID_FUNC_WRITE_TAG_DATA = "writeTagData";
        public const String RFID_FUNC_WRITE_TAG_ID = "writeTagId";

        //parameters for RFID Scanner methods
        public const String RFID_PARAM_OPEN_NAME = "openName";
        public const String RFID_PARAM_RETURN = "return";
        public const String RFID_PARAM_PROTOCOL_MASK = "protocolMask";
        public const String RFID_PARAM_TAG_ID = "tagID";
        public const String RFID_PARAM_TAG_COUNT = "tagCount";
        public const String RFID_PARAM_OUTPUT_ID = "OutputID";
        public const String RFID_PARAM_TIMEOUT = "timeout";
        public const String RFID_PARAM_PASSWORD = "password";
        /// <summary>
        /// The keys from cmd through password are spelled exactly like the parameters of
        /// IRFIDScanner.startReadTags, and password is also the only parameter of stopReadTags.
        /// Renaming a parameter or a key breaks that match.
        /// </summary>
        public const String RFID_PARAM_CMD = "cmd";
        public const String RFID_PARAM_FILTER_ID = "filterId";
        public const String RFID_PARAM_FILTER_MASK = "filterMask";
        public const String RFID_PARAM_START = "start";
        public const String RFID_PARAM_LENGTH = "length";
        public const String RFID_PARAM_USER_DATA = "userData";
        public const String RFID_PARAM_SOURCE_ID = "sourceId";
        public const String RFID_PARAM_DEST_ID = "destId";

        //Properties for RFID Scanner
        public const String RFID_PROP_CLAIMED = "Claimed";
        /// <summary>
        /// Property keys are capitalized and have no get prefix, which is the form
        /// IUPOSDevice.getProperty says its names take. The function and parameter keys above are
        /// lower-case instead.
        /// </summary>
        public const String RFID_PROP_DEVICE_ENABLED = "DeviceEnabled";
        public const String RFID_PROP_CAP_CONTINUOUS_READ = "CapContinuousRead";
        public const String RFID_PROP_CAP_DISABLE_TAG = "CapDisableTag";
        public const String RFID_PROP_CAP_LOCK_TAG = "CapLockTag";
        public const String RFID_PROP_CAP_MULTIPLE_PROTOCOLS = "CapMultipleProtocols";
        /// <summary>
        /// CapReadTimer is the capability that the startReadTags and stopReadTags comments make
        /// those calls depend on, so this is the key to query before starting a timed read.
        /// </summary>
        public const String RFID_PROP_CAP_READ_TIMER = "CapReadTimer";
        public const String RFID_PROP_CAP_WRITE_TAG = "CapWriteTag";
        public const String RFID_PROP_CONTINUOUS_READ_MODE = "ContinuousReadMode";
        public const String RFID_PROP_CURRENT_TAG_ID = "CurrentTagID";
        public const String RFID_PROP_CURRENT_TAG_PROTOCOL = "CurrentTagProtocol";
        public const String RFID_PROP_CURRENT_TAG_USER_DATA = "CurrentTagUserData";
        public const String RFID_PROP_PROTOCOL_MASK = "ProtocolMask";
        public const String RFID_PROP_READ_TIMER_INTERVAL = "ReadTimerInterval";
        public const String RFID_PROP_TAG_COUNT = "TagCount";

        //Properties: CapWriteTag
        public const int
            RFID_CWT_NONE = 0,
            RFID_CWT_ID = 1,
            RFID_CWT_USERDATA = 2,
            RFID_CWT_ALL = 3;

        // Properties: ProtocolMask; Properties: CurrentTagProtocol
        public const int
            RFID_PR_EPC0 = 0x0001,
            RFID_PR_0PLUS = 0x0002,
            RFID_PR_EPC1 = 0x0004,
            RFID_PR_EPC1G2 = 0x0008,
            RFID_PR_EPC2 = 0x0010,
            RFID_PR_ISO14443A = 0x1000,
            RFID_PR_ISO14443B = 0x2000,
            RFID_PR_ISO15693 = 0x3000,
            RFID_PR_ISO180006B = 0x4000,
            RFID_PR_OTHER = 0x01000000,
            RFID_PR_ALL = 0x40000000;


        //Properties: ReadTimerInterval; Parameters: cmd, readTags
        public const int
            RFID_RT_ID = 0x10,
            RFID_RT_FULLUSERDATA = 0x01,
            RFID_RT_PARTIALUSERDATA = 0x02,
            RFID_RT_ID_FULLUSERDATA = 0x11,
            RFID_RT_ID_PARTIALUSERDATA = 0x12;
    }

    /// <summary>
    /// The cmd argument of startReadTags takes an RFID_RT_ value, and each combined value is a
    /// bitwise OR of single flags. For example, RFID_RT_ID_FULLUSERDATA 0x11 is RFID_RT_ID 0x10 OR
    /// RFID_RT_FULLUSERDATA 0x01. DataEvent uses the generic EventHandler, so handlers receive the
    /// sender and a DataEventArgs.
    /// </summary>
    public interface IRFIDScanner : IUPOSDevice
    {
        //Methods

        /// <summary>
        /// Enables or disables the device.
        /// </summary>
        void setEnabled(bool isToEnable);

        /// <summary>
        /// Starts continuous tag reading using a timer.
        /// Honored only if CapReadTimer is set to true.
        /// </summary>
        void startReadTags(int cmd, String filterId, String filterMask, int start, int length, String password);

        /// <summary>
        /// Stops continuous tag reading using a timer.
        /// Honored only if CapReadTimer is set to true.
        /// </summary>
        void stopReadTags(String password);

        /// <summary>
        /// Data Event is used for passing the read tag data to Application
        /// </summary>
        event System.EventHandler<DataEventArgs> DataEvent;
    }
}
