using System;
using System.Collections.Generic;
using BelleTor.DeviceService.Definitions;
using BelleTor.DeviceService.Definitions.DTO;
using DeviceServiceResponse = BelleTor.DeviceService.Definitions.DTO.DeviceServiceResponse;


namespace BelleTor.DeviceService.ClientLib
{
    /// <summary>
    /// posPrinter Service Object.
    /// </summary>
    /// 
    public class POSPrinter : IPOSPrinter, IDeviceListItem
    {
        /// <summary>
        /// Device ID.
        /// </summary>
        public string DeviceID { get; private set; }

        private EventHandler<DirectIOEventArgs> m_OnDirectIO;

        private EventHandler<StatusUpdateEventArgs> m_OnStatusUpdateEvent;

        private IDeviceCommonObject m_DeviceCommon = null;

        private string m_className = null;

        /// <summary>
        /// Only stores the values. Commands are sent later, using deviceCommon's client ID together
        /// with deviceID.
        /// </summary>
        public POSPrinter(string deviceID, IDeviceCommonObject deviceCommon)
        {
            DeviceID = deviceID;
            m_DeviceCommon = deviceCommon;
        }
        /// <summary>
        /// Forwards only status updates from the service. Any argument whose exact type is not
        /// StatusUpdateEventArgs throws NotImplementedException.
        /// </summary>
        public void handleEvent(EventArgs args)
        {
            if (args.GetType() == typeof(StatusUpdateEventArgs))
            {
                // If no handler is attached when the update arrives, it is discarded. Subscribing
                // later does not replay it.
                if (m_OnStatusUpdateEvent != null)
                {
                    try
                    {
                        // Handlers run asynchronously on the thread pool. The caller does not wait
                        // for them, and a handler must be able to run alongside later updates.
                        foreach (EventHandler<StatusUpdateEventArgs> handler in m_OnStatusUpdateEvent.GetInvocationList())
                        {
                            handler.BeginInvoke(this, (StatusUpdateEventArgs)args, null, null);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Only failures to start the asynchronous call are caught and logged.
                        // Errors inside a handler do not reach this catch.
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
            // Both locals are overwritten by the TryGetValue out parameters below.
            string strData = "0", strObj = string.Empty;

            // command and data are sent as decimal strings, so -1 is sent as "-1". obj is sent
            // unchanged and may be null.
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

            // Int32.Parse needs the service to return "data" as a plain decimal integer string; a
            // reply without it gives 0.
            response.parameters.TryGetValue("data", out strData);
            response.parameters.TryGetValue("obj", out strObj);

            // If the parse throws, the device has already executed the direct I/O command.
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
            // Replaced by TryGetValue below. A response without "checkHealthText" makes the method
            // return null.
            string checkHealthText = string.Empty;

            Dictionary<string, string> CommandParams = new Dictionary<string, string> { };

            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "checkHealth", CommandParams);
            // Added into the command's own parameter collection. A second "level" key would throw.
            webCommand.parameters.Add("level", level.ToString());
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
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
            // A missing "value" key gives null and no exception.
            response.parameters.TryGetValue("value", out value);
            return value;
        }

        /// <summary>
        /// This method  sets the property with the value given, based on the property name.
        /// </summary>
        /// <param name="name">
        /// Property name.
        /// </param>
        /// <param name="value">
        /// Value that the property will get.
        /// </param>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void setProperty(String name, String value)
        {
            Dictionary<string, string> CommandParams = new Dictionary<string, string> { };

            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "setProperty", CommandParams);
            webCommand.parameters.Add("name", name);
            // A null value is passed through to the service unchanged.
            webCommand.parameters.Add("value", value);

            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// Returns the response's own dictionary, not a copy. Callers that change it also change
        /// the response object.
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
                // Combines delegates without synchronization. Concurrent subscriptions from
                // different threads can lose a handler.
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
                // handleEvent reads this field when the service pushes a status update.
                m_OnStatusUpdateEvent += value;
            }
            remove
            {
                m_OnStatusUpdateEvent -= value;
            }
        }

        #endregion

        /// <summary>
        /// This method prints text data and control characters. The string to be printed is
        /// based on those defined in Appendix A.
        /// </summary>
        /// <param name="station">
        /// Valid Data. Station below:- PTR_S_JOURNAL, PTR_S_RECEIPT, PTR_S_SLIP.
        /// </param>
        /// <param name="data">
        /// Text data.
        /// </param>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void printNormal(Int32 station, String data)
        {
            // The station is sent as its integer code. data, including any embedded control
            // sequences, is passed unchanged for the service to interpret.
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "printNormal", new Dictionary<string, string> { { "data", data }, { "station", station.ToString() } });
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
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
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void setEnabled(bool isToEnable)
        {
            // Sent as "True" or "False", the form produced by bool.ToString().
            Dictionary<string, string> CommandParams = new Dictionary<string, string> { { "enabled", isToEnable.ToString() } };
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "setEnabled", CommandParams);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        #region os_printer
        /// <summary>
        /// This method prints a customer receipt barcode. If this capability is supported, this is
        /// the preferred method for printing barcodes on the receipt.
        /// </summary>
        /// <param name="station">
        /// Valid Data. Station below:- PTR_S_JOURNAL, PTR_S_RECEIPT, PTR_S_SLIP.
        /// </param>
        /// <param name="data">
        /// Barcode data.
        /// </param>
        /// <param name="symbology">
        /// Barcode symbology.
        /// </param>
        /// <param name="height">
        /// Barcode height.
        /// </param>
        /// <param name="width">
        /// Barcode width.
        /// </param>
        /// <param name="alignment">
        /// Barcode alignment.
        /// </param>
        /// <param name="textPosition">
        /// Barcode text position.
        /// </param>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void printBarCode(Int32 station, String data, Int32 symbology, Int32 height, Int32 width, Int32 alignment, Int32 textPosition)
        {
            // data is sent as a string unchanged, and every numeric argument is sent as a decimal
            // string. Checking symbology, size and alignment is left to the service or the
            // printer.
            Dictionary<string, string> CommandParams = new Dictionary<string, string>
            {
                {"data",data },
                {"station", station.ToString() },
                {"symbology", symbology.ToString() },
                {"height", height.ToString() },
                {"width", width.ToString() },
                {"alignment", alignment.ToString() },
                {"textPosition", textPosition.ToString() }
            };

            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "printBarCode", CommandParams);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// This method prints a bitmap that is passed as data.
        /// </summary>
        /// <param name="station">
        /// Valid Data. Station below:- PTR_S_JOURNAL, PTR_S_RECEIPT, PTR_S_SLIP.
        /// </param>
        /// <param name="data">
        /// Bitmap data.
        /// </param>
        /// <param name="type">
        /// Bitmap type.
        /// </param>
        /// <param name="width">
        /// Bitmap width.
        /// </param>
        /// <param name="alignment">
        /// Bitmap alignment.
        /// </param>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void printMemoryBitmap(Int32 station, String data, Int32 type, Int32 width, Int32 alignment)
        {
            // The bitmap content travels in the string data as given. This method does not encode,
            // decode or check its size.
            Dictionary<string, string> CommandParams = new Dictionary<string, string>
            {
                {"data",data },
                {"station", station.ToString() },
                {"type", type.ToString() },
                {"width", width.ToString() },
                {"alignment", alignment.ToString() }
            };
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "printMemoryBitmap", CommandParams);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// This method prints a bitmap file.
        /// </summary>
        /// <param name="station">
        /// Valid Data. Station below:- PTR_S_JOURNAL, PTR_S_RECEIPT, PTR_S_SLIP.
        /// </param>
        /// <param name="fileName">
        /// Filename.
        /// </param>
        /// <param name="width">
        /// Width.
        /// </param>
        /// <param name="alignment">
        /// Bitmap alignment.
        /// </param>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void printBitmap(Int32 station, String fileName, Int32 width, Int32 alignment)
        {
            // fileName is passed as a string only. The file is opened wherever the service
            // resolves the path, not by this client.
            Dictionary<string, string> CommandParams = new Dictionary<string, string>
            {
                {"station", station.ToString() },
                {"fileName",fileName },
                {"width", width.ToString() },
                {"alignment", alignment.ToString() }
            };
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "printBitmap", CommandParams);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// This method saves the supplied bitmap file data in a specified bitmap number.
        /// </summary>
        /// <param name="bitmapNumber">
        /// Bitmap number.
        /// </param>
        /// <param name="station">
        /// Valid Data. Station below:- PTR_S_JOURNAL, PTR_S_RECEIPT, PTR_S_SLIP.
        /// </param>
        /// <param name="fileName">
        /// Filename.
        /// </param>
        /// <param name="width">
        /// Width.
        /// </param>
        /// <param name="alignment">
        /// Bitmap alignment.
        /// </param>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void setBitmap(Int32 bitmapNumber, Int32 station, String fileName, Int32 width, Int32 alignment)
        {
            // The same rule applies to the path. bitmapNumber is sent unchecked, so an invalid
            // slot comes back as a failed response.
            Dictionary<string, string> CommandParams = new Dictionary<string, string>
            {
                {"bitmapNumber", bitmapNumber.ToString() },
                {"station", station.ToString() },
                {"fileName",fileName },
                {"width", width.ToString() },
                {"alignment", alignment.ToString() }
            };
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "setBitmap", CommandParams);
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// This method prints a text string as a transaction.
        /// </summary>
        /// <param name="station">
        /// Valid Data. Station below:- PTR_S_JOURNAL, PTR_S_RECEIPT, PTR_S_SLIP.
        /// </param>
        /// <param name="data">
        /// Text data.
        /// </param>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void printTransaction(Int32 station, String data)
        {
            // Sent with the same parameter keys as printNormal. Only the command name tells the
            // service to treat the text as a transaction.
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "printTransaction", new Dictionary<string, string> { { "data", data }, { "station", station.ToString() } });
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// This method begin an item insertion (validation) operation on the validation device
        /// </summary>
        /// <param name="timeout">
        /// Reading timeout
        /// </param>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void beginInsertion(int timeout)
        {
            // The timeout is sent as an integer string, and its unit and any special values are
            // defined by the service. This call returns when the service responds, which may be
            // after waiting for insertion.
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "beginInsertion", new Dictionary<string, string> { { "timeout", timeout.ToString() } });
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// This method begin an item removal operation on the validation device.
        /// </summary>
        /// <param name="timeout">
        /// Reading timeout
        /// </param>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void beginRemoval(int timeout)
        {
            // Same timeout handling as beginInsertion. A removal that does not finish within the
            // timeout is reported as a failed response.
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "beginRemoval", new Dictionary<string, string> { { "timeout", timeout.ToString() } });
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// This method changes the print side for all subsequent beginInsertion
        /// methods. It does not require a medium to be inserted at the
        /// time the method is called.
        /// Only valid on printers with more then one pick process (SlipSelection
        /// capability) on validation channel.
        /// </summary>
        /// <param name="newSide">
        /// New validation side
        /// </param>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void changePrintSide(int newSide)
        {
            // Affects only later beginInsertion calls. It is sent without checking the
            // SlipSelection capability, so an unsupported request fails on the service side.
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "changePrintSide", new Dictionary<string, string> { { "newSide", newSide.ToString() } });
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// This method ends an item insertion (validation) operation on the validation device.
        /// </summary>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void endInsertion()
        {
            // Expected to follow a successful beginInsertion. This client does not track that
            // order, so a call out of sequence fails through the service's response.
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "endInsertion");
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// This method ends an item removal operation on the validation device.
        /// </summary>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void endRemoval()
        {
            // Expected to follow beginRemoval. The order is enforced only by the service.
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "endRemoval");
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        /// <summary>
        /// This method sets the clockwise rotation of the printer depending on  rotateprint capability.
        /// </summary>
        /// <param name="station">
        /// Valid Data. Station below:- PTR_S_JOURNAL, PTR_S_RECEIPT, PTR_S_SLIP.
        /// </param>
        /// <param name="rotation">
        /// Rotate values
        /// </param>
        /// <exception cref="Exception">
        ///  Sometimes underlying exception is assigned as inner exception.
        /// </exception>
        public void rotatePrint(Int32 station, Int32 rotation)
        {
            // Rotation applies to the given station only. The rotation code is sent unchecked
            // against the printer's rotate capability.
            WebCommand webCommand = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "rotatePrint", new Dictionary<string, string> { { "station", station.ToString() }, { "rotation", rotation.ToString() } });
            DeviceServiceResponse response = m_DeviceCommon.executeDeviceCommand(webCommand);

            if (!response.result)
            {
                throw m_DeviceCommon.getException(response);
            }
        }

        #endregion
        /// <summary>
        /// Log source name, computed once from the runtime type and cached.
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
