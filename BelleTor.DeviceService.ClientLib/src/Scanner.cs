using System;
using System.Collections.Generic;
using BelleTor.DeviceService.Definitions.DTO;
using BelleTor.DeviceService.Definitions;
using DeviceServiceResponse = BelleTor.DeviceService.Definitions.DTO.DeviceServiceResponse;

namespace BelleTor.DeviceService.ClientLib
{
    /// <summary>
    /// Barcode scanner wrapper. Several methods here ignore the response result, so a failed
    /// command does not always throw.
    /// </summary>
    public class Scanner : IScanner, IDeviceListItem
    {
        private IDeviceCommonObject m_DeviceCommon = null;

        #region Constructors
        public Scanner(string deviceID, IDeviceCommonObject deviceCommon)
        {
            DeviceID = deviceID;
            m_DeviceCommon = deviceCommon;
        }
        #endregion Constructors

        #region Property
        public string DeviceID { get; private set; }

        private EventHandler<DataEventArgs> m_OnDataEvent = null;
        private EventHandler<DirectIOEventArgs> m_OnDirectIO = null;
        private EventHandler<StatusUpdateEventArgs> m_OnStatusUpdateEvent = null;

        #endregion Property

        #region Events
        /// <summary>
        /// Dispatch matches the exact event type; handlers run asynchronously through BeginInvoke,
        /// which needs exactly one target per call.
        /// </summary>
        public void handleEvent(EventArgs args)
        {
            if (args.GetType() == typeof(DataEventArgs))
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
            else if (args.GetType() == typeof(StatusUpdateEventArgs))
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
            else
            {
                throw new NotImplementedException();
            }
        }
        #endregion Events

        public DirectIOData directIO(int command, int data, string obj)
        {
            string returnData = "0";
            string returnObj = string.Empty;

            Dictionary<string, string> parameter = new Dictionary<string, string>();
            parameter.Add(DeviceServiceConstants.Command, command.ToString());
            parameter.Add(DeviceServiceConstants.Data, data.ToString());
            parameter.Add("obj", obj);

            WebCommand cmd = new WebCommand(m_DeviceCommon.ClientID, DeviceID, eCommand.DirectIO, parameter);

            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(cmd);
            if (response.result == false)
            {
                throw m_DeviceCommon.getException(response);
            }

            response.parameters.TryGetValue(DeviceServiceConstants.Data, out returnData);
            response.parameters.TryGetValue("obj", out returnObj);

            return new DirectIOData(Int32.Parse(returnData ?? "0"), returnObj);
        }

        public string checkHealth(int level)
        {
            string result = string.Empty;

            Dictionary<string, string> parameter = new Dictionary<string, string>();
            WebCommand cmd = new WebCommand(m_DeviceCommon.ClientID, DeviceID, eCommand.CheckHealth, parameter);
            cmd.parameters.Add(DeviceServiceConstants.Level, level.ToString());
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(cmd);

            // Unlike getProperty in this class, health checks throw on a failed response.
            if (response.result == false)
            {
                throw m_DeviceCommon.getException(response);
            }
            response.parameters.TryGetValue(DeviceServiceConstants.CheckHealthText, out result);
            return result;
        }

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

        public string getProperty(string name)
        {
            string result = null;

            Dictionary<string, string> parameters = new Dictionary<string, string>();

            WebCommand command = new WebCommand(m_DeviceCommon.ClientID, DeviceID, eCommand.GetProperty, parameters);
            command.parameters.Add(DeviceServiceConstants.Name, name);

            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(command);
            // Returns null when the value is missing, including when the command failed, because
            // the result is not checked.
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

        public Dictionary<string, string> getCapabilities()
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            WebCommand command = new WebCommand(m_DeviceCommon.ClientID, DeviceID, eCommand.GetCapabilities, parameters);
            // A failed call returns whatever parameters the failure response carries.
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(command);

            return response.parameters;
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

        /// <summary>
        /// Returns the response wrapped instead of throwing, so callers must inspect it themselves.
        /// A null argument throws NullReferenceException at ToString.
        /// </summary>
        public Definitions.DeviceServiceResponse setEnabled(string isToEnable)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            parameters.Add(DeviceServiceConstants.Enabled, isToEnable.ToString());

            WebCommand command = new WebCommand(m_DeviceCommon.ClientID, DeviceID, eCommand.SetEnabled, parameters);
            Definitions.DeviceServiceResponse responseH = new Definitions.DeviceServiceResponse(m_DeviceCommon.executeDeviceCommand(command));
            return responseH;
        }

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
    }
}
