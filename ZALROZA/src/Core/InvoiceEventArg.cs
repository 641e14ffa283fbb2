/*
 * Event arguments carrying the scanned invoice passed to the constructor.
 */
using System;

namespace ZALROZA.Core
{
    class InvoiceEventArg : EventArgs
    {
        public Invoice ScannedInvoice { get; set; }
        public InvoiceEventArg(Invoice inv)
        {
            this.ScannedInvoice = inv;
        }
    }
}
