/*
 * Base class for the invoice readers. A subclass supplies ProcessData for an XmlReader, and the
 * default text and file paths both feed that method. ProcessInvoice opens the transaction file
 * through Utilities and parses it. When ReadBarCodeFromFileName is set, it then replaces the
 * invoice number with parts of the file name.
 */
namespace ZALROZA.Core.DataProcessor
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml;

    using ZALROZA.Core.Configuration;

    internal abstract class DataProcessor : IDataProcessor
    {
        #region Constructors

        protected DataProcessor()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Processes the ticket.
        /// </summary>
        /// <param name="xr">The xr.</param>
        /// <returns></returns>
        protected abstract Invoice ProcessData(XmlReader xr);

        /// <summary>
        /// Processes the data.
        /// </summary>
        /// <param name="data">The data.</param>
        protected virtual Invoice ProcessData(string data)
        {
            // XmlResolver is null, so external resources referenced by the document are not
            // resolved.
            using (var xmlTextReader = new XmlTextReader(new StringReader(data)) { XmlResolver = null })
            {
                return this.ProcessData(xmlTextReader);
            }
        }

        /// <summary>
        /// Processes the invoice data.
        /// </summary>
        /// <param name="invoiceIdentifier">The invoice identifier.</param>
        /// <returns></returns>
        public virtual Invoice ProcessInvoice(string invoiceIdentifier)
        {          
            using (var xmlReader = Utilities.GetTransactionDataFileXml(invoiceIdentifier))
            {
                var invoice = this.ProcessData(xmlReader);

                if (SettingManager.Instance.Local.ReadBarCodeFromFileName)
                {
                    try
                    {
                        // For example, INV_0042_17.xml splits into INV, 0042 and 17, and Number
                        // becomes 004217. Fewer than three parts keep the parsed number. Errors
                        // are logged and the invoice is still returned.
                        var fileNameParts = Path.GetFileNameWithoutExtension(invoiceIdentifier)?.Split('_');
                        
                        if (fileNameParts != null && fileNameParts.Length >= 3 )
                        {
                            invoice.Number = string.Format("{0}{1}", fileNameParts[1], fileNameParts[2]);
                        }
                    }
                    catch(Exception ex)
                    {
                        ZalrozaLogger.Instance.LogMessage("Cannot get invoice id from filename");
                        ZalrozaLogger.Instance.LogException(ex);
                    }
                }
                
                return invoice;
            }
        }

        /// <summary>
        /// Processes the invoices.
        /// </summary>
        /// <param name="invoiceIdentifiers">The invoice identifiers.</param>
        public virtual IEnumerable<Invoice> ProcessInvoices(IEnumerable<string> invoiceIdentifiers)
        {
            // ToList runs every conversion before returning, so the first failing identifier
            // throws.
            return invoiceIdentifiers.Select(this.ProcessInvoice).ToList();
        }
        #endregion
    }
}
