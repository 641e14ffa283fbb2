/*
 * Gets invoice XML from an external plug-in, resolved once from SimpleIocContainer in the
 * constructor. ProcessInvoice passes the identifier to the plug-in and parses the returned string
 * with the XML reading inherited from Standard.
 */
using System.IO;
using System.Xml;
using ZALROZA.Core.Pluggin;

namespace ZALROZA.Core.DataProcessor
{
    internal class PlugginInvoiceProcessor : Standard
    {
        private IExternalInvoiceProcessor invoiceProc = null;

        public PlugginInvoiceProcessor()
        {
            invoiceProc = SimpleIocContainer.Instance.Resolve<IExternalInvoiceProcessor>();
        }
        public override Invoice ProcessInvoice(string invoiceIdentifier)
        {

            var ticketXml = invoiceProc.ProcessInvoice(invoiceIdentifier);

            using (var xmlTextReader = new XmlTextReader(new StringReader(ticketXml)) { XmlResolver = null })
            {
                return this.ProcessData(xmlTextReader);
            }
        }
    }
}
