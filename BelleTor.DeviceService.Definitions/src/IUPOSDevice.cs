using System;
using System.Collections.Generic;

namespace BelleTor.DeviceService.Definitions
{
    /// <summary>
    /// Common UPOS constants. Standard errors are UPOSERR (100) plus an offset, e.g. UPOS_E_TIMEOUT
    /// = 100 + 12 = 112. Device-specific extended codes start above UPOSERREXT (200).
    /// </summary>
    public static class UposConst
    {
        // General Error Exceptions 

        /// <summary>
        /// Base value of the UPOS error codes.
        /// </summary>
        public const int UPOSERR = 100;

        /// <summary>
        /// Base value of the extended error codes.
        /// </summary>
        public const int UPOSERREXT = 200;

        /// <summary>
        /// SUCCESS: Indiactes successful operation.
        /// </summary>
        public const Int32 UPOS_SUCCESS = 0;  /* SUCCESS */

        /// <summary>
        /// Condition: Required device service not yet opened.
        /// Effect: None.
        /// </summary>
        public const Int32 UPOS_E_CLOSED = (UPOSERR + 1); /* 101 */

        /// <summary>
        /// condition: Device service already claimed by another application.
        /// effect: none.
        /// </summary>
        public const Int32 UPOS_E_CLAIMED = (UPOSERR + 2); /* 102 */

        /// <summary>
        /// Condition: Device service not yet claimed for exclusive use. Returned by methods or properties
        /// that require exclusive access in a multi-processing environment.
        /// Effect: None.
        /// </summary>
        public const Int32 UPOS_E_NOTCLAIMED = (UPOSERR + 3); /* 103 */

        /// <summary>
        /// Condition: A device service object not yet instantiated.
        /// Effect: None.
        /// </summary>
        public const Int32 UPOS_E_NOSERVICE = (UPOSERR + 4); /* 104 */

        /// <summary>
        /// Condition: Device Enabled property not yet set to TRUE.
        /// Effect: None.
        /// </summary>
        public const Int32 UPOS_E_DISABLED = (UPOSERR + 5); /* 105 */

        /// <summary>
        /// Condition: Undefined property, method argument value or property value in the Direct IO
        /// Effect: None.
        /// </summary>
        public const Int32 UPOS_E_ILLEGAL = (UPOSERR + 6); /* 106 */

        /// <summary>
        /// Condition: Physical device not present or turned off.
        /// Effect: May prevent further access to device.
        /// </summary>
        public const Int32 UPOS_E_NOHARDWARE = (UPOSERR + 7); /* 107 */

        /// <summary>
        /// Condition: Communications lost with direct model device.
        /// Effect: This can be a temporary or prolonged loss depending on the communication medium. 
        /// Normally, this return code is accompanied by an Output Error Event where  the ErrorStatus reports the outcome of the communication attempt.
        /// </summary>
        public const Int32 UPOS_E_OFFLINE = (UPOSERR + 8); /* 108 */

        /// <summary>
        /// Condition: A file name or directory path does not exist.
        /// Effect: None.
        /// </summary>
        public const Int32 UPOS_E_NOEXIST = (UPOSERR + 9); /* 109 */

        /// <summary>
        /// Condition: Specified file or directory already exists.
        /// Effect: None.
        /// </summary>
        public const Int32 UPOS_E_EXISTS = (UPOSERR + 10); /* 110 */

        /// <summary>
        /// Condition: Failed.
        /// Effect: Variable.
        /// </summary>
        public const Int32 UPOS_E_FAILURE = (UPOSERR + 11); /* 111 */

        /// <summary>
        /// Condition: Operation timed out.
        /// Effect: Variable. Normally in cases where hardware has been specified, hardware is no longer operational.
        /// </summary>
        public const Int32 UPOS_E_TIMEOUT = (UPOSERR + 12); /* 112 */

        /// <summary>
        /// Condition: A device service method or property cannot be executed because the device service is temporarily busy with another task.
        /// Effect: None.
        /// </summary>
        public const Int32 UPOS_E_BUSY = (UPOSERR + 13); /* 113 */

        /// <summary>
        /// Condition: An extended interface method has failed due to an error.
        /// Effect: Variable.
        /// </summary>
        public const Int32 UPOS_E_EXTENDED = (UPOSERR + 14); /* 114 */

        /// <summary>
        /// Condition: Attempted use of a deprecated method.
        /// Effect: None.
        /// </summary>
        public const Int32 UPOS_E_DEPRECATED = (UPOSERR + 15); /* 115 */

        // Extended error codes for statistics and firmware
        public const Int32 UPOS_ESTATS_ERROR = 280;
        /// <summary>
        /// The statistics and firmware codes 280 to 282 sit in the extended range above 200.
        /// </summary>
        public const Int32 UPOS_EFIRMWARE_BAD_FILE = 281;
        public const Int32 UPOS_ESTATS_DEPENDENCY = 282;

        // Bar Code Types
        public const int UPOS_BC_NONE = 0;
        /// <summary>
        /// Bar code types for UPOS_BC_: none is 0, nibble is 1, decimal is 2.
        /// </summary>
        public const int UPOS_BC_NIBBLE = 1;
        public const int UPOS_BC_DECIMAL = 2;

        // Capacities
        public const int UPOS_CH_INTERNAL = 1;
        /// <summary>
        /// Capability levels for UPOS_CH_ run from 1 to 3 and those for UPOS_PR_ from 0 to 2. The
        /// two groups overlap in value.
        /// </summary>
        public const int UPOS_CH_EXTERNAL = 2;
        public const int UPOS_CH_INTERACTIVE = 3;
        public const int UPOS_PR_NONE = 0;
        public const int UPOS_PR_STANDARD = 1;
        public const int UPOS_PR_ADVANCED = 2;

        /// <summary>
        /// Values of PowerNotify.
        /// </summary>
        public const Int32 UPOS_PN_DISABLED = 0;
        public const Int32 UPOS_PN_ENABLED = 1;

        /// <summary>
        /// PowerState Values
        /// </summary>
        public const Int32 UPOS_PS_UNKNOWN = 2000;
        /// <summary>
        /// PowerState values share numbers with the StatusUpdate power codes (2001 to 2004), so a
        /// power status update can be compared directly with PowerState.
        /// </summary>
        public const Int32 UPOS_PS_ONLINE = 2001;
        public const Int32 UPOS_PS_OFF = 2002;
        public const Int32 UPOS_PS_OFFLINE = 2003;
        public const Int32 UPOS_PS_OFF_OFFLINE = 2004;

        /// <summary>
        /// Values of Compare Firmware Version.
        /// </summary>
        public const Int32 UPOS_CFV_FIRMWARE_OLDER = 1;
        /// <summary>
        /// Compare-firmware results are numbered from 1, so 0 is not a valid result.
        /// </summary>
        public const Int32 UPOS_CFV_FIRMWARE_SAME = 2;
        public const Int32 UPOS_CFV_FIRMWARE_NEWER = 3;
        public const Int32 UPOS_CFV_FIRMWARE_DIFFERENT = 4;
        public const Int32 UPOS_CFV_FIRMWARE_UNKNOWN = 5;

        /// <summary>
        /// UPOS_EL_ values 1 to 3 name which side an error came from: output, input, or input data.
        /// </summary>
        public const Int32 UPOS_EL_OUTPUT = 1;
        public const Int32 UPOS_EL_INPUT = 2;
        public const Int32 UPOS_EL_INPUT_DATA = 3;

        /// <summary>
        /// Values of ErrorResponse.
        /// </summary>
        public const Int32 UPOS_ER_RETRY = 11;
        /// <summary>
        /// ErrorResponse values start at 11 and do not collide with the UPOS_EL_ values.
        /// </summary>
        public const Int32 UPOS_ER_CLEAR = 12;
        public const Int32 UPOS_ER_CONTINUEINPUT = 13;

        #region /* SATUTS UPDATE EVENTS */

        /// <summary>
        /// Values of StatusUpdate.
        /// </summary>

        public const Int32 UPOS_SUE_POWER_ONLINE = 2001;
        /// <summary>
        /// UPOS_SUE_POWER_ codes equal the UPOS_PS_ values with the same suffix.
        /// </summary>
        public const Int32 UPOS_SUE_POWER_OFF = 2002;
        public const Int32 UPOS_SUE_POWER_OFFLINE = 2003;
        public const Int32 UPOS_SUE_POWER_OFF_OFFLINE = 2004;

        /// <summary>
        /// Firmware update progress starts at 2100. The completion and failure codes, 2200 to 2205,
        /// form a separate band.
        /// </summary>
        public const Int32 UPOS_SUE_UF_PROGRESS = 2100;
        public const Int32 UPOS_SUE_UF_COMPLETE = 2200;
        public const Int32 UPOS_SUE_UF_FAILED_DEV_OK = 2201;
        public const Int32 UPOS_SUE_UF_FAILED_DEV_UNRECOVERABLE = 2202;
        public const Int32 UPOS_SUE_UF_FAILED_DEV_NEEDS_FIRMWARE = 2203;
        public const Int32 UPOS_SUE_UF_FAILED_DEV_UNKNOWN = 2204;
        public const Int32 UPOS_SUE_UF_COMPLETE_DEV_NOT_RESTORED = 2205;


        /// <summary>
        /// Value of timeout
        /// </summary>
        public const Int32 UPOS_FOREVER = -1;

        /// <summary>
        /// State values for the UPOS_S_ group run from 1 to 4. 0 is not a state.
        /// </summary>
        public const Int32 UPOS_S_CLOSED = 1;
        public const Int32 UPOS_S_IDLE = 2;
        public const Int32 UPOS_S_BUSY = 3;
        public const Int32 UPOS_S_ERROR = 4;

        /* UPOS_S_IDLE is the normal device operational state when the device is enabled. */

        /* UPOS_S_BUSY is the state when the device is doing some I/O. */

        /* UPOS_S_CLOSED is the state when the device is not yet opened. */

        /* UPOS_S_ERROR is the state when the device service detected a device hardware error. */
        #endregion

        public const String UPOS_CFG_OPEN_NAME = "openName";
        /// <summary>
        /// Configuration keys: "openName" names the device; "properties" holds its property
        /// settings.
        /// </summary>
        public const String UPOS_CFG_PROPERTIES = "properties";
        //----------------------------------------------------------------
        // External functions into a device service class
        public const String DEV_FUNC_DIRECT_IO = "directIO";
        /// <summary>
        /// Function names for generic dispatch. Each matches its IUPOSDevice method name exactly,
        /// except getState and getDeviceServiceDescription, which have no matching member here.
        /// </summary>
        public const String DEV_FUNC_GET_DEVICE_SERVICE_DESCRIPTION = "getDeviceServiceDescription";
        public const String DEV_FUNC_GET_CAPABILITIES = "getCapabilities";
        public const String DEV_FUNC_GET_PROPERTY = "getProperty";
        public const String DEV_FUNC_GET_STATE = "getState";
        public const String DEV_FUNC_SET_ENABLED = "setEnabled";
        public const String DEV_FUNC_SET_PROPERTY = "setProperty";

        // Parameters for service methods
        public const String DEV_PARAM_ENABLED = "enabled";
        /// <summary>
        /// DEV_PARAM_COMMAND, DEV_PARAM_DATA and DEV_PARAM_OBJ are the three argument names of
        /// directIO.
        /// </summary>
        public const String DEV_PARAM_COMMAND = "command";
        public const String DEV_PARAM_DATA = "data";
        public const String DEV_PARAM_OBJ = "obj";
        public const String DEV_PARAM_NAME = "name";
        public const String DEV_PARAM_VALUE = "value";
        // Return values for service methods
        public const String DEV_RET_STATE = "state";
        /// <summary>
        /// The error code and the extended error code are reported separately. The extended one is
        /// meaningful when the error code is UPOS_E_EXTENDED (114).
        /// </summary>
        public const String DEV_RET_ERROR_CODE = "errorCode";
        public const String DEV_RET_ERROR_CODE_EXTENDED = "errorCodeExtended";
        // Use any of the above to report the corresponding return value
        public const String DEV_RET_OBJ = "obj";
        /// <summary>
        /// DEV_RET_OBJ and DEV_PARAM_OBJ share the text "obj", and DEV_RET_VALUE and
        /// DEV_PARAM_VALUE share "value", so one key serves both directions.
        /// </summary>
        public const String DEV_RET_VALUE = "value";
        // Exceptions
        public const String DEV_EX_UPOS = "uposException";
    }

    /// <summary>
    /// Base contract shared by every device interface here. getProperty and setProperty pass all
    /// values as strings, so the caller converts types.
    /// </summary>
    public interface IUPOSDevice : IDevice
    {
        //***********************************************************************
        //METHODS:


        /// <summary>
        /// Device specific commands (passed as integers) into this API.
        /// Data can be exchanged using the 'data' and 'obj' parameters.
        /// </summary>
        DirectIOData directIO(Int32 command, Int32 data, String obj);
        /// <summary>
        /// Gets a property. The names are the same as the JavaPOS interface, but there is no 'get' prefix.
        /// </summary>
        String getProperty(String name);

        /// <summary>
        /// Sets a property by its name.
        /// </summary>
        void setProperty(String name, String value);

        /// <summary>
        /// Returns the capabilities of the device as name/value pairs.
        /// </summary>
        Dictionary<String, String> getCapabilities();

        //***********************************************************************
        //EVENTS:

        /// <summary>
        /// Informs the application about a change of the device status.
        /// </summary>
        event System.EventHandler<StatusUpdateEventArgs> StatusUpdateEvent;

        /// <summary>
        /// Passes device specific information to the application.
        /// </summary>
        event System.EventHandler<DirectIOEventArgs> DirectIOEvent;


    }
}
