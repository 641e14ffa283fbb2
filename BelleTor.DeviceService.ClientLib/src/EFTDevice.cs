/*
 * Forwards calls for one device, named by DeviceID, to a shared IDeviceCommonObject that supplies
 * the client ID and executes commands. Each operation packs its arguments into a string dictionary
 * and wraps it in a WebCommand with the client ID, device ID and a command name. It sends the
 * command through executeDeviceCommand, then either throws EFTException when the response result
 * is false or reads values from the response parameters. Incoming events are pushed in through
 * handleEvent, which starts each EFTEvent subscriber asynchronously.
 */
using System;
using System.Collections.Generic;
using BelleTor.DeviceService.Definitions.DTO;
using BelleTor.DeviceService.Definitions;
using DeviceServiceResponse = BelleTor.DeviceService.Definitions.DTO.DeviceServiceResponse;

namespace BelleTor.DeviceService.ClientLib
{
    public class EFTDevice : IEFT, IDeviceListItem
    {
        /// <summary>
        /// Every command depends on this object for ClientID and execution; the constructor does
        /// not check it, so a null value fails with NullReferenceException at the first command
        /// rather than at construction.
        /// </summary>
        private IDeviceCommonObject m_DeviceCommon = null;

        public EFTDevice(string deviceID, IDeviceCommonObject deviceCommon)
        {
            DeviceID = deviceID;
            m_DeviceCommon = deviceCommon;
        }

        #region Properties
        public string DeviceID { get; private set; }
        #endregion Properties

        #region Events
        /// <summary>
        /// Backing delegates for the explicit add and remove accessors below; subscribing and
        /// unsubscribing combine and remove handlers with += and -=.
        /// </summary>
        EventHandler<EFTEventArgs> m_OnEFTEvent = null;
        EventHandler<DirectIOEventArgs> m_OnDirectIO = null;

        public event EventHandler<EFTEventArgs> EFTEvent
        {
            add
            {
                m_OnEFTEvent += value;
            }
            remove
            {
                m_OnEFTEvent -= value;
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

        /// <summary>
        /// The type test is an exact match, so a subclass of EFTEventArgs falls to the else branch
        /// and throws NotImplementedException, and a null argument throws NullReferenceException at
        /// GetType. The catch only covers errors raised while starting handlers, because EndInvoke
        /// is never called to collect errors from the handlers themselves.
        /// </summary>
        public void handleEvent(EventArgs args)
        {
            if (args.GetType() == typeof(EFTEventArgs))
            {
                if (m_OnEFTEvent != null)
                {
                    try
                    {
                        // BeginInvoke needs a single-target delegate, so each handler is started on its own.
                        foreach (EventHandler<EFTEventArgs> handler in m_OnEFTEvent.GetInvocationList())
                            handler.BeginInvoke(this, (EFTEventArgs)args, null, null);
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


        #region Interface Implementation
        /// <summary>
        /// Passing 0 means the Timeout1 parameter is left out of the command entirely.
        /// </summary>
        public void InitialRequest(string workstationID, string message, out string transactionID)
        {
            InitialRequest(workstationID, message, 0, out transactionID);
        }

        public void InitialRequest(string workstationID, string message, TimeSpan timeout, out string transactionID)
        {
            // The cast truncates fractional milliseconds, so 1.5 seconds becomes 1500, while 0.9
            // ms becomes 0 and, like any negative span, sends no timeout.
            InitialRequest(workstationID, message, (long)timeout.TotalMilliseconds, out transactionID);
        }

        public void InitialRequest(string workstationID, string message, long timeout, out string transactionID)
        {
            // The out parameter must be assigned before the method can throw or return, and it
            // stays null if the reply carries no transaction ID.
            transactionID = null;
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            parameters.Add(DeviceServiceConstants.WorkstationID, workstationID);
            parameters.Add(DeviceServiceConstants.Message, message);
            if (timeout > 0)
                parameters.Add(DeviceServiceConstants.Timeout1, timeout.ToString());            

            WebCommand command = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "initialRequest", parameters);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(command);

            // A missing errorCode becomes -1, so the caller gets EFTException(-1, errorMessage); a
            // non-numeric code makes Int32.Parse throw FormatException instead. The same pattern
            // repeats in every command below.
            if (response.result == false)
            {
                string errorCode;
                if (response.parameters.TryGetValue("errorCode", out errorCode) == false)
                {
                    errorCode = "-1";
                }
                throw new EFTException(Int32.Parse(errorCode), response.errorMessage);
            }

            // TryGetValue leaves transactionID null when the key is absent, so success does not
            // guarantee an ID.
            response.parameters.TryGetValue(DeviceServiceConstants.TransActionID, out transactionID);
        }

        public void AbortRequest(string transactionID, string message)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            parameters.Add(DeviceServiceConstants.TransActionID, transactionID);
            parameters.Add(DeviceServiceConstants.Message, message);

            WebCommand command = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "abortRequest", parameters);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(command);

            if (response.result == false)
            {
                string errorCode;
                if (response.parameters.TryGetValue("errorCode", out errorCode) == false)
                {
                    errorCode = "-1";
                }
                throw new EFTException(Int32.Parse(errorCode), response.errorMessage);
            }
        }

        public IDictionary<string, string> GetTemplates(IList<string> templateIDs)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();
            // Each requested ID becomes a key with an empty value; a duplicate ID makes
            // Dictionary.Add throw ArgumentException before anything is sent, and a null list
            // throws NullReferenceException.
            for (int i = 0; i < templateIDs.Count; i++)
            {
                parameters.Add(templateIDs[i], "");
            }

            WebCommand command = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "getTemplates", parameters);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(command);

            if (response.result == false)
            {
                string errorCode;
                if (response.parameters.TryGetValue("errorCode", out errorCode) == false)
                {
                    errorCode = "-1";
                }
                throw new EFTException(Int32.Parse(errorCode), response.errorMessage);
            }

            // The caller receives the response's own parameter dictionary, whatever keys the
            // service returned.
            return response.parameters;
        }

        /// <summary>
        /// Sends a reply for a step of an existing transaction, identified by both the transaction
        /// ID and the sequence ID.
        /// </summary>
        public void DeviceResponse(string transactionID, string sequenceID, string message)
        {
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            parameters.Add(DeviceServiceConstants.TransActionID, transactionID);
            parameters.Add(DeviceServiceConstants.SequenceID, sequenceID);
            parameters.Add(DeviceServiceConstants.Message, message);

            WebCommand command = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "deviceResponse", parameters);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(command);

            if (response.result == false)
            {
                string errorCode;
                if (response.parameters.TryGetValue("errorCode", out errorCode) == false)
                {
                    errorCode = "-1";
                }
                throw new EFTException(Int32.Parse(errorCode), response.errorMessage);
            }
        }

        public IDictionary<string, string> GetDeviceInfo()
        {
            // No arguments are needed; the command name alone selects the query.
            Dictionary<string, string> parameters = new Dictionary<string, string>();

            WebCommand command = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "getDeviceInfo", parameters);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(command);

            if (response.result == false)
            {
                string errorCode;
                if (response.parameters.TryGetValue("errorCode", out errorCode) == false)
                {
                    errorCode = "-1";
                }
                throw new EFTException(Int32.Parse(errorCode), response.errorMessage);
            }

            return response.parameters;
        }
        #endregion Interface Implementation

        #region helpers
        /// <summary>
        /// Cached on first use, so the reflection lookup runs once per instance; GetType gives the
        /// runtime type name that handleEvent passes to Logger.Error.
        /// </summary>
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
