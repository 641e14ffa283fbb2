/*
 * Base for invoice parsers. Subclasses supply ProcessData(XmlReader), while the base turns strings
 * or files into readers and can take the invoice number from the file name.
 */
namespace ZALROZA.Core.DataProcessor
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using System.Xml.XPath;

    using ZALROZA.Core.Configuration;

    internal abstract class DataProcessor : IDataProcessor
    {
        protected abstract Invoice ProcessData(XmlReader xr);

        protected virtual Invoice ProcessData(string data)
        {
            // XmlResolver is null, so external resources referenced by the text are not resolved.
            using (XmlReader xr = new XmlTextReader(new StringReader(data)) { XmlResolver = null })
            {
                return ProcessData(xr);
            }
        }
        
        public virtual Invoice ProcessInvoice(string invoiceIdentifier)
        {
            using (XmlReader xr = Utilities.GetTransactionDataFileXml(invoiceIdentifier))
            {
                var invoice = this.ProcessData(xr);

                // A file name split on '_' into at least three parts joins parts 1 and 2:
                // "A_123_456.xml" gives Number "123456". Errors are logged and the parsed invoice
                // is still returned.
                if (SettingManager.Instance.Local.ReadBarCodeFromFileName)
                {
                    try
                    {
                        // take invoice id from filename 
                        var fileParts = Path.GetFileNameWithoutExtension(invoiceIdentifier)?.Split('_');
                        if (fileParts != null && fileParts.Length >= 3)
                        {
                            invoice.Number = fileParts[1] + fileParts[2];
                        }
                    }
                    catch (Exception e)
                    {
                        ZalrozaLogger.Instance.LogMessage("Cannot get invoice id from filename");
                        ZalrozaLogger.Instance.LogException(e);
                    }
                }

                return invoice;
            }
        }

        public virtual IEnumerable<Invoice> ProcessInvoices(IEnumerable<string> invoiceIdentifiers)
        {
            // ToList makes this eager, so the first exception aborts the whole batch.
            return invoiceIdentifiers.Select(ProcessInvoice).ToList();
        }
    }
}
