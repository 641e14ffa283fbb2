/*
 * Collects invoices for a voucher, one invoice number at a time. The number typed into the box,
 * submitted by the search button or by Enter, is resolved either to a transaction file on disk or
 * to a number for the external database. The invoice is then loaded and checked against the
 * country and local settings. Each accepted invoice is appended to InvoicesToAdd, announced
 * through TicketScannedCompleted and counted in the summary label. ExistingBarcode stops the same
 * barcode from being added twice.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ZALROZA.Controls;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.UI;

namespace ZALROZA
{
    public partial class Frm_AddInvoice : BaseForm
    {
        public Frm_AddInvoice(TaxFreeOption opt)
        {
            InitializeComponent();
            this.Options = opt;
            InvoicesToAdd = new List<Invoice>();
            ExistingBarcode = new List<string>();
            // The file-name rule comes from the country settings, so the typed invoice number is
            // turned into a file name the same way for every search on this form.
            Fno = new TransactionFileNameOption(Settings.Country.TransactionFileNameoption);
        }

        /// <summary>
        /// Counts only the invoices accepted on this form instance, so the summary label ignores
        /// any entries that were already in InvoicesToAdd when the form opened.
        /// </summary>
        int invAdded = 0;
        TransactionFileNameOption Fno;

        public  List<Invoice> InvoicesToAdd { get; set; }

        /// <summary>
        /// The list is public and settable, so a caller can preload barcodes to block invoices that
        /// were already taken elsewhere.
        /// </summary>
        public List<string> ExistingBarcode { get; set; }

        internal event EventHandler<InvoiceEventArg> TicketScannedCompleted;

        #region Evènements/Evènement levés par la Dll
        internal void onTicketScannedCompleted(InvoiceEventArg te)
        {
            if (TicketScannedCompleted != null)
                TicketScannedCompleted(this, te);
        }
        #endregion Evènements/Evènement levés par la Dll

        #region Evènements
        private void btnSearchInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                String codeBarreValue = null;

                // When this country setting is on, the search is refused once InvoicesToAdd holds
                // at least one invoice, which keeps the voucher to a single invoice.
                if (Settings.Country.EnableCIVA
                    && (this.InvoicesToAdd != null && this.InvoicesToAdd.Count >= 1))
                {
                    MessageBoxHelper.ShowWarningMessage(FormStrings.ZALROZAMessage_MaxOneInvoicePerVoucher);
                    return;
                }

                Invoice currentInvoice = null;
                if (Options.TransactionFormat != TransactionFileFormat.EXTERNAL_DB)
                {
                    //Build file name
                    codeBarreValue = Settings.GetTransactionDataFullPath( 
                        this.Fno.GetFileName(this.txtInvoiceNumber.Text), false, "");

                    //Check that a TX file exists
                    if (!File.Exists(codeBarreValue))
                    {
                        MessageBoxHelper.ShowWarningMessage(FormStrings.PM_InvoiceNotFound);
                        return;
                    }

                    //Load the invoice (load in constructor)
                    currentInvoice = TransactionDataProcessor.CreateInvoice(codeBarreValue, Options.TransactionFormat);
                }
                else
                {
                    //Build file name
                    codeBarreValue = Settings.GetTransactionDataFullPath(
                        this.Fno.GetFileName(this.txtInvoiceNumber.Text), false, "");

                    //Check that a integer exists and is >0 and getFile name without extension for extra DB types
                    int invoiceNumber;
                    // The number is parsed from the built file name without its extension. For
                    // example, a path ending in 00123.xyz gives 123. A name that doesn't parse
                    // leaves 0, which the next check rejects.
                    int.TryParse(Path.GetFileNameWithoutExtension(codeBarreValue), out invoiceNumber);
                    if (invoiceNumber <= 0)
                    {
                        MessageBoxHelper.ShowWarningMessage(FormStrings.PM_NoInvoiceLoaded);
                        this.txtInvoiceNumber.SelectAll();
                        return;
                    }

                    currentInvoice = TransactionDataProcessor.CreateInvoice(invoiceNumber.ToString(), TransactionFileFormat.EXTERNAL_DB);
                }

                if (currentInvoice != null)
                {
                    if (Settings.Local.RefuseReceiptFromPreviousDay)
                    {
                        // Only the calendar dates are compared: an invoice from yesterday at 23:59
                        // is refused, while any time today, or a later date, passes.
                        if (currentInvoice.InvoiceDateTime.Date < DateTime.Today.Date)
                        {
                            MessageBoxHelper.ShowWarningMessage(FormStrings.PM_NotEligibleInvoiceDate);
                            this.txtInvoiceNumber.SelectAll();
                            return;
                        }
                    }
                    
                    // The barcode is recorded only after the event has been raised, so a handler
                    // that throws leaves the barcode unrecorded even though the invoice is already
                    // in the list.
                    if (!this.ExistingBarcode.Contains(currentInvoice.BarCode))
                    {
                        if (currentInvoice.NumberOfLineItems > 0)
                        { //add the current ticket to results collection
                            this.InvoicesToAdd.Add(currentInvoice);
                            this.onTicketScannedCompleted(new InvoiceEventArg(currentInvoice));

                            this.UpdateAddedInvoice();

                            this.ExistingBarcode.Add(currentInvoice.BarCode);

                            this.txtInvoiceNumber.Text = string.Empty;
                        }
                        else
                        {
                            MessageBoxHelper.ShowWarningMessage(FormStrings.PM_InvoiceWithNoLine);
                            this.txtInvoiceNumber.SelectAll();
                        }
                    }
                    else
                    {
                        MessageBoxHelper.ShowWarningMessage(FormStrings.PM_InvoiceAlreadyAdded);
                        this.txtInvoiceNumber.SelectAll();
                    }
                }
                else
                {
                    MessageBoxHelper.ShowWarningMessage(FormStrings.PM_NoInvoiceLoaded);
                    this.txtInvoiceNumber.SelectAll();
                }
            }
            catch (ZalrozaException exc)
            {
                // Other codes of this exception type fall through without a message.
                if (exc.ZalrozaError == ZalrozaErrorCode.INVOICE_CONTAINS_REFUNDED_ITEMS)
                {
                    MessageBoxHelper.ShowWarningMessage(Settings.Local.RefundedInvoiceBreakMessage);
                }
            }
            catch (Exception exc)
            {
                ZalrozaLogger.Instance.LogException(exc);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            
            //scan one and only one.
            if (Settings.Country.CloseTicketWindowAfterScan)
            {
                // The early returns inside the try (voucher limit, file not found, bad number,
                // previous-day date) skip this close. Duplicate, empty or unloaded invoices and
                // caught exceptions still reach it.
                this.Close();
                return;
            }
        }
       
        private void btnFinish_Click(object sender, EventArgs e)
        {
            // The designer also sets this button as CancelButton with a DialogResult of OK, so
            // Escape closes the form the same way.
            this.Close();
        }
        #endregion Evènements

        #region UI upadte
        private void UpdateAddedInvoice()
        {
            this.invAdded++;
            this.lblScanSummary.Text = String.Format(FormStrings.PM_InvoiceScanSummary, this.invAdded);
        }
        #endregion UI upadte 

        private void txtInvoiceNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // Character 13 is the carriage return sent by Enter, or by a scanner that ends its
                // input with Enter.
                btnSearchInvoice_Click(sender, new EventArgs());
            }
        } 
    }
}
