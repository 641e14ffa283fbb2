using ZALROZA.Core.Configuration;
using ZALROZA.Core.DataProcessor;
using ZALROZA.Core.PI.TransactionFiles;
using ZALROZA.Core.PI.TransactionFiles.Universal;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ZALROZA.Core
{
    /// <summary>
    /// This class deals with the processing of the universal xml transaction files
    /// </summary>
    internal class TransactionDataProcessor
    {

        /// <summary>
        /// File paths, or record keys when the format is EXTERNAL_DB; passed unchanged to the data
        /// processor.
        /// </summary>
        private IList<string> InvoiceIdentifiers { get; set; }
        /// <summary>
        /// Stored but never read here; the processor chosen comes only from the container
        /// registration.
        /// </summary>
        private TransactionFileFormat FileFormat { get; set; }

        private TransactionDataProcessor() { }

        /// <summary>
        /// Constructor, takes a list of invoice identifioers and
        /// the transaction file format
        /// </summary>
        /// <param name="invoiceIdentifiers"></param>
        /// <param name="fileFormat"></param>
        private TransactionDataProcessor(IList<string> invoiceIdentifiers, TransactionFileFormat fileFormat)
        {
            InvoiceIdentifiers = invoiceIdentifiers;
            FileFormat = fileFormat;
        }

        /// <summary>
        /// This method gets the invoice list/collection from the file identifiers.
        /// Use the data processor/file processor to read the file, the default processor 
        /// will read the transaction universal xml file and will return the invoice list
        /// </summary>
        /// <returns></returns>
        private List<Invoice> GetInvoices()
        {
            // IDataProcessor has to be registered beforehand, since an interface cannot be built
            // by constructor lookup and would throw.
            var dataProcessor = SimpleIocContainer.Instance.Resolve<IDataProcessor>();
            // ToList takes a snapshot so the result does not depend on a lazy reader staying open.
            return dataProcessor == null ? null : dataProcessor.ProcessInvoices(InvoiceIdentifiers).ToList();
        }

        /// <summary>
        /// This method creates a Voucher object from the file names. Use the data processor/file processor
        /// To get the invoice list, create a Voucher Object and add the list of file to the object
        /// </summary>
        /// <param name="fileNames"></param>
        /// <returns></returns>
        public static Voucher CreateVoucherDataFromFiles(IList<string> fileNames, TransactionFileFormat fileFormat)
        {
            // A null list throws NullReferenceException here, not ArgumentException.
            if (!(fileNames.Count > 0))
                throw new ArgumentException("No file path in the list.", "fileNames");
            var dataProcessor = new TransactionDataProcessor(fileNames, fileFormat);
            var Voucher = new Voucher();
            // A null invoice list from GetInvoices would make AddRange throw.
            Voucher.AddInvoiceToVoucher(dataProcessor.GetInvoices());

            return Voucher;
        }

        /// <summary>
        /// Create invoice object from one file
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileFormat"></param>
        /// <returns></returns>
        public static Invoice CreateInvoice(string identifier, TransactionFileFormat fileFormat)
        {
            // External database identifiers are not paths, so the file check is skipped only for
            // them.
            if (fileFormat != TransactionFileFormat.EXTERNAL_DB)
                if (!FileSystemManager.Instance.FileExists(identifier))
                    throw new FileNotFoundException(string.Format("File: {0} is not found", identifier));
            var dataProcessor = new TransactionDataProcessor(new List<string> { identifier }, fileFormat);
            // Returns null when the file yields no invoice; extra invoices in the same file are
            // dropped.
            return dataProcessor.GetInvoices().FirstOrDefault();
        }
    }
}
