using ZALROZA.Core.Configuration;
using ZALROZA.Core.DataProcessor;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZALROZA.Core
{
    /// <summary>
    /// Loads invoices through whichever IDataProcessor was registered at start-up.
    /// </summary>
    internal class TransactionDataProcessor
    {
        #region Private properties

        /// <summary>
        /// List of identifier for the invoice
        /// </summary>
        private IList<string> InvoiceIdentifiers { get; set; }

        /// <summary>
        /// The format of the source transaction-data
        /// </summary>
        private TransactionFileFormat FileFormat { get; set; }

        #endregion

        private TransactionDataProcessor()
        {
        }

        private TransactionDataProcessor(IList<string> invoiceIdentifiers, TransactionFileFormat fileFormat)
        {
            this.InvoiceIdentifiers = invoiceIdentifiers;
            this.FileFormat = fileFormat;
        }

        /// <summary>
        /// Get invoice from current DataProcessor
        /// </summary>
        /// <returns></returns>
        private List<Invoice> GetInvoices()
        {
            IDataProcessor dataProcessor = SimpleIocContainer.Instance.Resolve<IDataProcessor>();
            if (dataProcessor != null)
            {
                // Returns null when no reader is registered; callers must allow for it.
                return dataProcessor.ProcessInvoices(InvoiceIdentifiers).ToList();
            }
            return null;
        }

        /// <summary>
        /// Create a Voucher from transaction data
        /// </summary>
        /// <param name="fileNames">List of data file</param>
        /// <param name="fileFormat">The type of file to parse</param>
        /// <returns></returns>
        public static Voucher CreateVoucherDataFromFiles(IList<string> fileNames, TransactionFileFormat fileFormat)
        {
            // An empty list is rejected before any reader is resolved; a null list throws
            // NullReferenceException.
            if (fileNames.Count <= 0)
            {
                throw new ArgumentException("No file path in the list.", "fileNames");
            }

            var converter = new TransactionDataProcessor(fileNames, fileFormat);
            var voucher = new Voucher();
            voucher.AddInvoiceToVoucher(converter.GetInvoices());
            return voucher;
        }

        /// <summary>
        /// Create an Invoice from a Transaction data file
        /// </summary>
        /// <param name="identifier">The identifier of the transaction data</param>
        /// <param name="fileFormat">The type of file to parse</param>
        /// <returns>An instance of Invoice</returns>
        public static Invoice CreateInvoice(string identifier, TransactionFileFormat fileFormat)
        {
            // The external database format uses the identifier as a key rather than a path, so no
            // file check applies.
            if (fileFormat != TransactionFileFormat.EXTERNAL_DB && !FileSystemManager.Instance.FileExists(identifier))
            {
                throw new System.IO.FileNotFoundException(string.Format("File: {0} is not found", identifier));
            }

            var converter = new TransactionDataProcessor(new List<string> { identifier }, fileFormat);
            // Only the first invoice read is returned, or null if none.
            return converter.GetInvoices().FirstOrDefault();
        }
    }
}
