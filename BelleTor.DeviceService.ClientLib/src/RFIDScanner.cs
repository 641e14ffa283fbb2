using System;
using System.Collections.Generic;
using BelleTor.DeviceService.Definitions.DTO;
using BelleTor.DeviceService.Definitions;
using DeviceServiceResponse = BelleTor.DeviceService.Definitions.DTO.DeviceServiceResponse;

namespace BelleTor.DeviceService.ClientLib
{
    /// <summary>
    /// RFID tag reader wrapper. Failures go through the local getException, which maps UPOS errors
    /// to UposException and everything else to DeviceServiceException.
    /// </summary>
    public class RFIDScanner : IRFIDScanner, IDeviceListItem
    {
        private EventHandler<DirectIOEventArgs> m_OnDirectIO = null;

        private EventHandler<DataEventArgs> m_OnDataEvent = null;
        private EventHandler<StatusUpdateEventArgs> m_OnStatusUpdateEvent = null;

        private IDeviceCommonObject m_DeviceCommon = null;

        public RFIDScanner(string deviceID, IDeviceCommonObject deviceCommon)
        {
            DeviceID = deviceID;
            m_DeviceCommon = deviceCommon;
        }

        public event EventHandler<DataEventArgs> DataEvent
        {
            add
            {
                m_OnDataEvent += value;
            }
            remove
            {
                m_OnDataEvent -= value;
            }
        }
        public string DeviceID { get; private set; }

        #region Events
        /// <summary>
        /// Only StatusUpdateEventArgs, DataEventArgs and DirectIOEventArgs are dispatched, matched by exact type;
        /// anything else throws NotImplementedException. Handlers run asynchronously, so their
        /// exceptions are not caught here.
        /// </summary>
        public void handleEvent(EventArgs args)
        {
            if (args.GetType() == typeof(StatusUpdateEventArgs))
            {
                if (m_OnStatusUpdateEvent != null)
                {
                    try
                    {
                        foreach (EventHandler<StatusUpdateEventArgs> handler in m_OnStatusUpdateEvent.GetInvocationList())
                        {
                            handler.BeginInvoke(this, (StatusUpdateEventArgs)args, null, null);
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Error(e, ClassName, "handleEvent");
                    }
                }
            }
            else if (args.GetType() == typeof(DataEventArgs))
            {
                if (m_OnDataEvent != null)
                {
                    try
                    {
                        foreach (EventHandler<DataEventArgs> handler in m_OnDataEvent.GetInvocationList())
                        {
                            handler.BeginInvoke(this, (DataEventArgs)args, null, null);
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Error(e, ClassName, "handleEvent");
                    }
                }
            }
            else if (args.GetType() == typeof(DirectIOEventArgs))
            {
                if (m_OnDirectIO != null)
                {
                    try
                    {
                        foreach (EventHandler<DirectIOEventArgs> handler in m_OnDirectIO.GetInvocationList())
                        {
                            handler.BeginInvoke(this, (DirectIOEventArgs)args, null, null);
                        }
                    }
                    catch (Exception e)
                    {
                        Logger.Error(e, ClassName, "handleEvent");
                    }
                }
            }
            else
            {
                throw new NotImplementedException();
            }
        }
        #endregion Events

        /// <summary>
        /// On success a missing Data value leaves returnData null and Int32.Parse throws
        /// ArgumentNullException; the "0" initial value is replaced by TryGetValue either way.
        /// </summary>
        public DirectIOData directIO(int command, int data, string obj)
        {
            string returnData = "0";
            string returnObj = string.Empty;

            WebCommand cmd = createNewWebCommand(eCommand.DirectIO);

            cmd.parameters.Add(DeviceServiceConstants.Command, command.ToString());
            cmd.parameters.Add(DeviceServiceConstants.Data, data.ToString());
            cmd.parameters.Add("obj", obj);

            DeviceServiceResponse response = executeDeviceCommand(cmd);

            response.parameters.TryGetValue(DeviceServiceConstants.Data, out returnData);
            response.parameters.TryGetValue("obj", out returnObj);

            return new DirectIOData(Int32.Parse(returnData ?? "0"), returnObj);
        }

        /// <summary>
        /// Returns null when the service omits the health text, since TryGetValue overwrites the
        /// empty default.
        /// </summary>
        public string checkHealth(int level)
        {
            string result = string.Empty;

            WebCommand cmd = createNewWebCommand(eCommand.CheckHealth);
            cmd.parameters.Add(DeviceServiceConstants.Level, level.ToString());
            DeviceServiceResponse response = executeDeviceCommand(cmd);
            response.parameters.TryGetValue(DeviceServiceConstants.CheckHealthText, out result);
            return result;
        }

        /// <summary>
        /// Uses the shared connection's exception mapping rather than the local getException, so
        /// error types can differ from the helper-based methods.
        /// </summary>
        public void reInitialize()
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            WebCommand command = new WebCommand(m_DeviceCommon.ClientID, DeviceID, eCommand.ReInitialize, parameters);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(command);

            if (response.result == false)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        public event EventHandler<DirectIOEventArgs> DirectIOEvent
        {
            add
            {
                m_OnDirectIO += value;
            }
            remove
            {
                m_OnDirectIO -= value;
            }
        }
        public event EventHandler<StatusUpdateEventArgs> StatusUpdateEvent
        {
            add
            {
                m_OnStatusUpdateEvent += value;
            }
            remove
            {
                m_OnStatusUpdateEvent -= value;
            }
        }

        #region IUPOSDevice
        /// <summary>
        /// A failed call throws; on success the response's own parameter dictionary is returned.
        /// </summary>
        public Dictionary<string, string> getCapabilities()
        {
            WebCommand cmd = createNewWebCommand(eCommand.GetCapabilities);
            DeviceServiceResponse response = executeDeviceCommand(cmd);
            return response.parameters;
        }

        public string getProperty(string name)
        {
            string result = null;

            Dictionary<string, string> parameters = new Dictionary<string, string>();

            WebCommand command = new WebCommand(m_DeviceCommon.ClientID, DeviceID, eCommand.GetProperty, parameters);
            command.parameters.Add(DeviceServiceConstants.Name, name);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(command);

            if (response.result == false)
            {
                throw m_DeviceCommon.getException(response);
            }

            response.parameters.TryGetValue(DeviceServiceConstants.Value, out result);
            return result;
        }

        public void setProperty(string name, string value)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            WebCommand command = new WebCommand(m_DeviceCommon.ClientID, DeviceID, eCommand.SetProperty, parameters);
            command.parameters.Add(DeviceServiceConstants.Name, name);
            command.parameters.Add(DeviceServiceConstants.Value, value);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(command);

            if (response.result == false)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        public void setEnabled(bool isToEnable)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            parameters.Add(DeviceServiceConstants.Enabled, isToEnable.ToString());

            WebCommand command = new WebCommand(m_DeviceCommon.ClientID, DeviceID, eCommand.SetEnabled, parameters);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(command);

            if (response.result == false)
            {
                throw m_DeviceCommon.getException(response);
            }
        }
        #endregion IUPOSDevice

        #region Helper methods

        /// <summary>
        /// Starts a command with an empty, writable parameter dictionary that callers fill in
        /// before sending.
        /// </summary>
        protected WebCommand createNewWebCommand(string method)
        {
            WebCommand cmd = new WebCommand(m_DeviceCommon.ClientID, DeviceID, method, new Dictionary<string, string>());
            return cmd;
        }

        /// <summary>
        /// Every helper-based call goes through here, so a false result always becomes an exception
        /// and callers only see successful responses.
        /// </summary>
        protected DeviceServiceResponse executeDeviceCommand(WebCommand command)
        {
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(command);

            if (response.result == false)
            {
                throw getException(response);
            }
            else
            {
                return response;
            }
        }

        protected Exception getException(DeviceServiceResponse response)
        {
            string exceptionType = string.Empty;
            string errorMessage = response.errorMessage;
            response.parameters.TryGetValue(DeviceServiceConstants.ExceptionType, out exceptionType);

            // Only the UPOS exception type carries numeric codes; any other or missing type
            // becomes DeviceServiceException with the message alone.
            switch (exceptionType)
            {
                case DeviceServiceConstants.UposException:
                    string errorCode = "0";
                    string errorCodeExt = "0";
                    // Missing codes leave null, not "0", since TryGetValue resets the out value,
                    // so Int32.Parse then throws ArgumentNullException.
                    response.parameters.TryGetValue(DeviceServiceConstants.ErrorCode, out errorCode);
                    response.parameters.TryGetValue(DeviceServiceConstants.ErrorCodeExtended, out errorCodeExt);
                    return new UposException(Int32.Parse(errorCode), Int32.Parse(errorCodeExt), errorMessage);
            }

            return new DeviceServiceException(errorMessage);
        }

        #endregion Helper methods

        #region helpers
        private string m_className = null;
        private string ClassName
        {
            get
            {
                if (m_className == null)
                {
                    m_className = GetType().FullName;
                }
                return m_className;
            }
        }
        #endregion helpers

        /// <summary>
        /// Parameters go over as strings; start and length use the current culture's integer
        /// formatting.
        /// </summary>
        public void startReadTags(int cmd, string filterId, string filterMask, int start, int length, string password)
        {
            WebCommand command = createNewWebCommand(eCommand.StartReadTags);
            command.parameters.Add(DeviceServiceConstants.Cmd, cmd.ToString());
            command.parameters.Add(DeviceServiceConstants.FilterId, filterId);
            command.parameters.Add(DeviceServiceConstants.FilterMask, filterMask);
            command.parameters.Add(DeviceServiceConstants.Start, start.ToString());
            command.parameters.Add(DeviceServiceConstants.Length, length.ToString());
            command.parameters.Add(DeviceServiceConstants.Password, password);
            DeviceServiceResponse response = executeDeviceCommand(command);
        }

        public void stopReadTags(string password)
        {
            WebCommand command = createNewWebCommand(eCommand.StopReadTags);            
            command.parameters.Add(DeviceServiceConstants.Password, password);
            DeviceServiceResponse response = executeDeviceCommand(command);
        }

        /// <summary>
        /// Sent as the readTags command, with an added timeout parameter that startReadTags
        /// does not send.
        /// </summary>
        public void readTags(int cmd, string filterId, string filterMask, int start, int length, int timeout, string password)
        {
            WebCommand command = createNewWebCommand(RFIDScannerConst.RFID_FUNC_READ_TAGS);
            command.parameters.Add(DeviceServiceConstants.Cmd, cmd.ToString());
            command.parameters.Add(DeviceServiceConstants.FilterId, filterId);
            command.parameters.Add(DeviceServiceConstants.FilterMask, filterMask);
            command.parameters.Add(DeviceServiceConstants.Start, start.ToString());
            command.parameters.Add(DeviceServiceConstants.Length, length.ToString());
            command.parameters.Add(DeviceServiceConstants.Timeout, timeout.ToString());
            command.parameters.Add(DeviceServiceConstants.Password, password);
            DeviceServiceResponse response = executeDeviceCommand(command);
        }
    }
}
