/*
 * Client-side proxy for one document printer, identified by its device ID. Each operation builds a
 * WebCommand from the client ID held by the shared device-common object, the device ID, an
 * operation name and a string dictionary of parameters. It then sends the command through
 * executeDeviceCommand, which turns any failed response into an exception supplied by that same
 * object. Incoming events reach handleEvent and are passed on to subscribers of
 * DocumentPrinterEvent.
 */
using System;
using System.Collections.Generic;
using BelleTor.DeviceService.Definitions;
using BelleTor.DeviceService.Definitions.DTO;
using DeviceServiceResponse = BelleTor.DeviceService.Definitions.DTO.DeviceServiceResponse;

namespace BelleTor.DeviceService.ClientLib
{
    public class DocumentPrinter : IDocumentPrinter, IDeviceListItem
    {
        public string DeviceID { get; private set; }
        /// <summary>
        /// Every command reads ClientID from deviceCommon and is sent through it, so it has to be
        /// set for any operation to work.
        /// </summary>
        public DocumentPrinter(string deviceID, IDeviceCommonObject deviceCommon)
        {
            this.DeviceID = deviceID;
            this.m_DeviceCommon = deviceCommon;
        }

        #region IDevice Member

        public void handleEvent(EventArgs args)
        {
            // The exact runtime type is compared, so arguments of a type derived from
            // DocumentPrinterEventArgs are ignored.
            if (args.GetType() == typeof(DocumentPrinterEventArgs))
            {
                // With no subscribers the event is silently dropped.
                if (m_OnDocumentPrinterEvent != null)
                {
                    try
                    {
                        // BeginInvoke runs each handler on a thread-pool thread, so handleEvent
                        // returns without waiting for subscribers. An exception thrown inside a
                        // handler is not caught by this catch block.
                        foreach (EventHandler<DocumentPrinterEventArgs> handler in m_OnDocumentPrinterEvent.GetInvocationList())
                            handler.BeginInvoke(this, (DocumentPrinterEventArgs)args, null, null);
                    }
                    catch (Exception ex)
                    {
                        // Failures are only logged and never rethrown, so the caller of
                        // handleEvent is not affected by dispatch problems.
                        Logger.Error(ex, ClassName, "handleEvent");
                    }
                }
            }
        }

        #endregion

        public Dictionary<string, string> getAttributes()
        {
            // The operation name alone selects the query, so the parameter dictionary is empty.
            // The reply's parameters are returned as they come.
            WebCommand command = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "getAttributes", new Dictionary<string, string>());
            DeviceServiceResponse response = executeDeviceCommand(command);
            return response.parameters;
        }

        public Dictionary<string, string> getSupportedMediaTypes()
        {
            WebCommand command = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "getSupportedMediaTypes", new Dictionary<string, string>());
            DeviceServiceResponse response = executeDeviceCommand(command);
            return response.parameters;
        }

        public void printDocument(string url, string mediaType, Dictionary<string, string> attributes)
        {
            // A null attributes argument is replaced so the command has a dictionary to carry url
            // and mediaType.
            if (attributes == null)
                attributes = new Dictionary<string, string>();

            WebCommand command = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "printDocument", attributes);
            command.parameters.Add("url", (string)url);
            command.parameters.Add("mediaType", (string)mediaType);
            // The response is not used; a failure reaches the caller only as the exception thrown
            // by executeDeviceCommand.
            DeviceServiceResponse response = executeDeviceCommand(command);
        }

        public void printMemoryDocument(string data, string mediaType, Dictionary<string, string> attributes)
        {

            if (attributes == null)
                attributes = new Dictionary<string, string>();

            WebCommand command = new WebCommand(m_DeviceCommon.ClientID, DeviceID, "printMemoryDocument", attributes);
            // The document content travels inline as a string parameter instead of being fetched
            // from a URL as in printDocument.
            command.parameters.Add("data", (string)data);
            command.parameters.Add("mediaType", (string)mediaType);
            DeviceServiceResponse response = executeDeviceCommand(command);
        }

        public event EventHandler<BelleTor.DeviceService.Definitions.DocumentPrinterEventArgs> DocumentPrinterEvent
        {
            add { m_OnDocumentPrinterEvent += value; }
            remove { m_OnDocumentPrinterEvent -= value; }
        }
        /// <summary>
        /// handleEvent reads this field, so the event accessors above are the only way to
        /// subscribe.
        /// </summary>
        private EventHandler<DocumentPrinterEventArgs> m_OnDocumentPrinterEvent;

        private IDeviceCommonObject m_DeviceCommon = null;

        /// <summary>
        /// Calls an command for the device via the m_DeviceCommon 
        /// </summary>
        /// <param name="command">Command to be executed</param>
        /// <returns></returns>
        protected DeviceServiceResponse executeDeviceCommand(WebCommand command)
        {
            DeviceServiceResponse ret = m_DeviceCommon.executeDeviceCommand(command);
            // Because a false result always throws, callers of this method only ever receive
            // successful responses.
            if (!ret.result)
            {
                throw m_DeviceCommon.getException(ret);
            }
            return ret;
        }
        private string ClassName
        {
            get
            {
                // The name is computed once and cached. GetType gives the runtime type, so a
                // subclass logs under its own name.
                if (m_className == null)
                {
                    m_className = this.GetType().FullName;
                }
                return m_className;
            }
        }

        private string m_className = null;
    }

}
