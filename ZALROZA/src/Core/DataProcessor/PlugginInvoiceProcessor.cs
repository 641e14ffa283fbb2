/*
 * Asks an IExternalInvoiceProcessor, resolved from SimpleIocContainer, for an invoice's XML and
 * parses that text with the inherited ProcessData.
 */
using ZALROZA.Core.Pluggin;
using System.IO;
using System.Xml;

namespace ZALROZA.Core.DataProcessor
{
    class PlugginInvoiceProcessor : Standard
    {
        IExternalInvoiceProcessor invoiceProc = null;
        public PlugginInvoiceProcessor()
        {
            this.invoiceProc = SimpleIocContainer.Instance.Resolve<IExternalInvoiceProcessor>();
        }
        public override Invoice ProcessInvoice(string invoiceIdentifier)
        {
            using (XmlTextReader xr = new XmlTextReader(new StringReader(invoiceProc.ProcessInvoice(invoiceIdentifier))))
            {
                // Setting XmlResolver to null keeps the reader from loading external DTDs or
                // entities.
                xr.XmlResolver = null;
                return base.ProcessData(xr);
            }
        }
    }
}
