using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BelleTor.DeviceService.Definitions;
using BelleTor.DeviceService.Definitions.DTO;
using DeviceServiceResponse = BelleTor.DeviceService.Definitions.DTO.DeviceServiceResponse;

namespace BelleTor.DeviceService.ClientLib
{
    /// <summary>
    ///  lineDisplay Service Object.
    /// </summary>
    /// 
    public class LineDisplay : ILineDisplay, IDeviceListItem
    {
        /// <summary>
        ///  Device ID
        /// </summary>
        /// 
        public string DeviceID { get; private set; }

        /// <summary>
        /// Every command goes through this object, which supplies the client ID, runs the command
        /// and turns a failed response into an exception.
        /// </summary>
        private IDeviceCommonObject m_DeviceCommon = null;
        private string m_className = null;

        private EventHandler<DirectIOEventArgs> m_OnDirectIO;

        private EventHandler<StatusUpdateEventArgs> m_OnStatusUpdateEvent;


        /// <summary>
        /// Nothing is sent to the service here. The first command carries deviceID together with
        /// the client ID of deviceCommon.
        /// </summary>
        public LineDisplay(string deviceID, IDeviceCommonObject deviceCommon)
        {
            DeviceID = deviceID;
            m_DeviceCommon = deviceCommon;
        }


        /// <summary>
        /// Entry point for events pushed by the device service. Only StatusUpdateEventArgs is
        /// forwarded. Any other argument type, DirectIOEventArgs included, throws.
        /// </summary>
        public void handleEvent(EventArgs args)
        {
            // The check is on the exact runtime type, so a subclass of StatusUpdateEventArgs also
            // ends in the else branch and throws.
            if (args.GetType() == typeof(StatusUpdateEventArgs))
            {
                // With no subscriber the status update is dropped without notice. It is not queued
                // for a later subscriber.
                if (m_OnStatusUpdateEvent != null)
                {
                    try
                    {
                        // The handlers run on a thread-pool thread, so handleEvent
                        // returns without waiting and the handlers must not assume the caller's
                        // thread. The task is never awaited.
                        EventHandler<StatusUpdateEventArgs> handler = m_OnStatusUpdateEvent;
                        StatusUpdateEventArgs statusArgs = (StatusUpdateEventArgs)args;
                        Task.Run(() => handler(this, statusArgs));
                    }
                    catch (Exception ex)
                    {
                        // A failure while starting the asynchronous call is only logged, so the
                        // service's event dispatch is never interrupted by this client. Exceptions
                        // thrown later inside a handler are not caught here.
                        Logger.Error(ex, ClassName, "handleEvent");
                    }
                }
            }
            else
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// <para>Enables or disables the Device. Disable Devices  queue events when they occur.</para>
        /// <para>setEnabled(true) = IsEnabled=true=ClaimedExclusive;</para>
        /// <para>setEnabled(false) IsEnabled=false=ClaimedShared;</para>
        /// <para>Device  can be either in ClaimedShared or ClaimedExclusive state.If</para>
        /// <para>the device is ClaimedShared  then it can be disabled by one or other </para>
        /// <para>applications using the device, but isToEnable=true allows only that </para>
        /// <para>applications which disabled it for using the device can re-enable</para>
        /// </summary>
        /// <param name="isToEnable">
        ///  Whether to enable or disable the device
        /// </param>
        ///
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void setEnabled(bool isToEnable)
        {
            // bool.ToString() sends "True" or "False", with a leading capital. The service has to
            // parse that form.
            Dictionary<string, string> CommandParams = new Dictionary<string, string> { { "enabled", isToEnable.ToString() } };
            // Every method follows the same steps: build WebCommand(client, device, command name,
            // parameters), execute it, and throw if result is false. The command name strings must
            // match what the service dispatches on.
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "setEnabled", CommandParams);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                // The exception is built from the failed response, so callers see the service's
                // error rather than a false return value.
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// Exchanges device-dependent information between an application and a Device.
        /// </summary>
        /// <param name="command">
        ///  Device dependent command code
        /// </param>
        /// <param name="data">
        ///  Device dependent data
        /// </param>
        /// <param name="obj">
        /// Device dependent data
        /// </param>
        /// <returns>
        /// DirectIOData : return both, data returned and object.
        /// Input Command, Data &amp; Object Send back in Output.
        /// </returns>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public DirectIOData directIO(Int32 command, Int32 data, String obj)
        {
            // Both locals are only filled through the TryGetValue out parameters below.
            string strData = "0", strObj = string.Empty;

            // obj is stored as given and may be null. Dictionary values accept null, unlike keys.
            Dictionary<string, string> CommandParams = new Dictionary<string, string>
            {
                { "command", command.ToString() },
                { "data", data.ToString() },
                { "obj", obj }
            };

            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "directIO", CommandParams);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }

            // The response's "data" value must be a decimal integer string, because it is passed
            // to Int32.Parse. For example, "42" gives 42, while "0x2A" or an empty string throws
            // FormatException. A reply without "data" gives 0.
            response.parameters.TryGetValue("data", out strData);
            response.parameters.TryGetValue("obj", out strObj);

            // A failure from Int32.Parse comes after the device has already run the command, so
            // the side effect has happened even though the call throws.
            DirectIOData directIOData = new DirectIOData(Int32.Parse(strData ?? "0"), strObj);

            return directIOData;
        }

        /// <summary>
        /// This method causes the device to perform its self-test procedure 
        /// and reports on its operational status.
        /// </summary>
        /// <param name="level">
        ///  Level of checking to perform.
        /// </param>
        /// <returns>
        /// HealthCheck text value.
        /// </returns>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public String checkHealth(Int32 level)
        {
            // This value is replaced by TryGetValue below. If the key is missing the method
            // returns null, not an empty string.
            string checkHealthText = string.Empty;

            Dictionary<string, string> CommandParams = new Dictionary<string, string> { };

            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "checkHealth", CommandParams);
            // The level is added after construction, into the same parameters collection. Adding a
            // key twice would throw ArgumentException.
            webCommand.parameters.Add("level", level.ToString());
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
            // The health text is whatever the service returns, with no parsing. With no
            // "checkHealthText" key the result is null.
            response.parameters.TryGetValue("checkHealthText", out checkHealthText);
            return checkHealthText;
        }

        /// <summary>
        /// <para>Resumes normal device operations after a POS for .NET control has lost </para>
        /// <para>communication with its UnifiedPOS device, and is 
        /// receiving E_NOHARDWARE error code.</para>
        /// </summary>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void reInitialize()
        {
            Dictionary<string, string> CommandParams = new Dictionary<string, string> { };

            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "reInitialize", CommandParams);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// This method is used to get the String value for the property given
        /// </summary>
        /// <param name="name">
        /// Property name
        /// </param>
        /// <returns>
        /// String value of the given property Name
        /// </returns>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public String getProperty(String name)
        {
            String value = null;
            Dictionary<string, string> CommandParams = new Dictionary<string, string> { };

            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "getProperty", CommandParams);
            webCommand.parameters.Add("name", name);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
            // A property the service does not report comes back as null and does not raise an
            // exception. Callers must tell "absent" apart from an empty value.
            response.parameters.TryGetValue("value", out value);
            return value;
        }

        /// <summary>
        /// This method  sets the property with the value given, based on the property name.
        /// </summary>
        /// <param name="name">
        /// Property name
        /// </param>
        /// <param name="value">
        /// Value that the property will get
        /// </param>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void setProperty(String name, String value)
        {
            Dictionary<string, string> CommandParams = new Dictionary<string, string> { };

            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "setProperty", CommandParams);
            webCommand.parameters.Add("name", name);
            // value may be null. It is sent as given, and the service decides how to treat it.
            webCommand.parameters.Add("value", value);

            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// Returns the response's own parameters dictionary, not a copy. Changes made by the caller
        /// change that response object.
        /// </summary>
        public Dictionary<string, string> getCapabilities()
        {
            Dictionary<string, string> CommandParams = new Dictionary<string, string> { };

            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "getCapabilities", CommandParams);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
            return response.parameters;
        }

        #region Events
        /// <summary>
        /// Direct I/O event of the device.
        /// </summary>
        public event EventHandler<DirectIOEventArgs> DirectIOEvent
        {
            add
            {
                // The event accessors only combine delegates on the backing field. There is no
                // locking, so concurrent subscribe and unsubscribe calls can race.
                m_OnDirectIO += value;
            }
            remove
            {
                m_OnDirectIO -= value;
            }
        }

        /// <summary>
        /// The StatusUpdateEvent event occurs when device sends status transitions.
        /// </summary>
        public event EventHandler<StatusUpdateEventArgs> StatusUpdateEvent
        {
            add
            {
                // handleEvent reads this field, and StatusUpdateEvent subscribers are invoked from
                // there.
                m_OnStatusUpdateEvent += value;
            }
            remove
            {
                m_OnStatusUpdateEvent -= value;
            }
        }

        #endregion

        /// <summary>
        /// This method clears all text from the character display and switches
        /// the cursor off.
        /// </summary>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void clearText()
        {
            // This overload passes no parameter dictionary. For commands without arguments, the
            // WebCommand constructor supplies whatever the service expects.
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "clearText");
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// This method creates a new window.
        /// </summary>
        /// <param name="viewportRow">
        ///  Number of viewport top row. Starts with 0.
        /// </param>
        /// <param name="viewportColumn">
        ///  Number of viewport left column. Starts with 0.
        ///</param>
        /// <param name="viewportHeight">
        ///  Number of viewport rows. Starts with 1.
        ///</param>
        /// <param name="viewportWidth">
        ///  Number of viewport columns. Starts with 1.
        ///</param>
        /// <param name="windowHeight">
        ///   Number of text window rows. Starts with 1.
        ///</param>
        /// <param name="windowWidth">
        ///   Number of text window columns. Start with 1.
        ///</param>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void createWindow(Int32 viewportRow, Int32 viewportColumn, Int32 viewportHeight, Int32 viewportWidth, Int32 windowHeight, Int32 windowWidth)
        {
            // All six values are sent as decimal strings without range checks. Viewport position
            // and size limits are enforced by the service or the device.
            Dictionary<string, string> CommandParams = new Dictionary<string, string>
            {
                {"viewportRow", viewportRow.ToString()},
                {"viewportColumn", viewportColumn.ToString()},
                {"viewportHeight", viewportHeight.ToString()},
                {"viewportWidth", viewportWidth.ToString()},
                {"windowHeight", windowHeight.ToString()},
                { "windowWidth", windowWidth.ToString() }
            };
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "createWindow", CommandParams);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// This method destroys the current window.
        /// </summary>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void destroyWindow()
        {
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "destroyWindow");
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// This method displays a text string in the current window and advances
        /// the cursor.
        /// </summary>
        /// <param name="data">
        /// Text data.
        /// </param>
        /// <param name="attribute">
        /// Attribute.
        /// </param>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void displayText(String data, Int32 attribute)
        {
            // data may be null or empty. It is sent unchanged, and the attribute value is passed
            // as its integer code.
            Dictionary<string, string> CommandParams = new Dictionary<string, string>
            {
                {"data",data },
                {"attribute", attribute.ToString() }
            };
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "displayText", CommandParams);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// This method clears the current window, causing all previously displayed
        /// text in it to disappear, and then writes a new text in it.
        /// </summary>
        /// <param name="data">
        /// Text data.
        /// </param>
        /// <param name="attribute">
        /// Attribute.
        /// </param>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void clearAndDisplayText(String data, Int32 attribute)
        {
            Dictionary<string, string> CommandParams = new Dictionary<string, string>
            {
                {"data",data },
                {"attribute", attribute.ToString() }
            };
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "clearAndDisplayText", CommandParams);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// This method displays a text string in the current window at the specified
        /// row and column position.
        /// </summary>
        /// <param name="row">
        /// Row number.
        /// </param>
        /// <param name="column">
        /// Column number.
        /// </param>
        /// <param name="data">
        /// Text data.
        /// </param>
        /// <param name="attribute">
        /// Attribute.
        /// </param>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void displayTextAt(Int32 row, Int32 column, String data, Int32 attribute)
        {
            // Row and column are not checked against the current window here. An out-of-range
            // position comes back as a failed response and therefore an exception.
            Dictionary<string, string> CommandParams = new Dictionary<string, string>
            {
                { "row", row.ToString() },
                { "column", column.ToString() },
                { "data", data },
                { "attribute", attribute.ToString() }
            };
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "displayTextAt", CommandParams);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// Name used as the log source. GetType() gives the runtime type, so a subclass logs under
        /// its own full name. It is computed once and cached, and a race at worst computes it twice
        /// with the same result.
        /// </summary>
        private string ClassName
        {
            get
            {
                if (m_className == null)
                {
                    m_className = this.GetType().FullName;
                }
                return m_className;
            }
        }
    }
}
