using System;
using System.Collections.Generic;

namespace ZALROZA.Core.DataProcessor
{
    /// <summary>
    /// Data precessor interface
    /// </summary>
    interface IDataProcessor
    {
        /// <summary>
        /// Generate an invoice xml string from input data source
        /// </summary>
        /// <param name="invoiceIdentifier"></param>
        /// <returns></returns>
        Invoice ProcessInvoice(string invoiceIdentifier);

        /// <summary>
        /// Generate invoice xml string list from input data source
        /// </summary>
        /// <param name="invoiceIdentifiers"></param>
        /// <returns></returns>
        IEnumerable<Invoice> ProcessInvoices(IEnumerable<String> invoiceIdentifiers);
    }
}
