using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI;

namespace ZALROZA.Core
{
    /// <summary>
    /// An invoice with its lines, payments and parent invoices; totals are derived from
    /// non-refunded lines by RefreshAmounts.
    /// </summary>
    public class Invoice
    {
        /// <summary>
        /// Gets or sets the id. (DB Key column for this invoice)
        /// </summary>
        public Int64? Id { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public TransactionType Type { get; set; }

        /// <summary>
        /// After a successful insert, Number is overwritten with this value.
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// Gets or sets the number.
        /// </summary>
        /// <value>
        /// The number.
        /// </value>
        public string Number { get; set; }
        /// <summary>
        /// Gets or sets the control code.
        /// </summary>
        /// <value>
        /// The control code.
        /// </value>
        public string ControlCode { get; set; }
        /// <summary>
        /// Gets or sets the added datetime.
        /// </summary>
        /// <value>
        /// The added datetime.
        /// </value>
        public DateTime InvoiceDateTime { get; set; }
        /// <summary>
        /// Gets or sets the added datetime by PI
        /// </summary>
        public DateTime AddedDatetime { get; set; }
        /// <summary>
        /// Gets or sets the number of line items.
        /// </summary>
        /// <value>
        /// The number of line items.
        /// </value>
        public int NumberOfLineItems { get; set; }
        /// <summary>
        /// Gets or sets the net amount.
        /// </summary>
        /// <value>
        /// The net amount.
        /// </value>
        public decimal NetAmount { get; set; }
        /// <summary>
        /// Gets or sets the gross amount.
        /// </summary>
        /// <value>
        /// The gross amount.
        /// </value>
        public decimal GrossAmount { get; set; }
        /// <summary>
        /// Gets or sets the vat amount.
        /// </summary>
        /// <value>
        /// The vat amount.
        /// </value>
        public decimal VatAmount { get; set; }
        /// <summary>
        /// Gets or sets the discount amount.
        /// </summary>
        /// <value>
        /// The discount amount.
        /// </value>
        public decimal DiscountAmount { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [discount amount is percentage].
        /// </summary>
        /// <value>
        /// <c>true</c> if [discount amount is percentage]; otherwise, <c>false</c>.
        /// </value>
        public bool DiscountAmountIsPercentage { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is discounted.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is discounted; otherwise, <c>false</c>.
        /// </value>
        public bool IsDiscounted { get; set; }
        /// <summary>
        /// Gets or sets the fiscal number.
        /// </summary>
        /// <value>
        /// The fiscal number.
        /// </value>
        public string FiscalNumber { get; set; }
        /// <summary>
        /// Gets or sets the fiscal register number.
        /// </summary>
        /// <value>
        /// The fiscal register number.
        /// </value>
        public string FiscalRegisterNumber { get; set; }
        /// <summary>
        /// Gets or sets the operator details.
        /// </summary>
        /// <value>
        /// The operator details.
        /// </value>
        public Operator OperatorDetails { get; set; }
        /// <summary>
        /// Gets or sets the customer.
        /// </summary>
        /// <value>
        /// The customer.
        /// </value>
        public Customer Customer { get; set; }

        /// <summary>
        /// Gets or sets the line items.
        /// </summary>
        /// <value>
        /// The line items.
        /// </value>
        public List<LineItem> LineItems { get; set; }
        /// <summary>
        /// Gets or sets the payment details.
        /// </summary>
        /// <value>
        /// The payment details.
        /// </value>
        public List<PaymentDetail> PaymentDetails { get; set; }
        /// <summary>
        /// The parent invoices, used for the invoice before a refund
        /// </summary>
        public List<Invoice> OriginalInvoices { get; set; }
        /// <summary>
        /// Gets or sets the refund.
        /// </summary>
        /// <value>
        /// The refund.
        /// </value>
        public Refund Refund { get; set; }
        /// <summary>
        /// Gets or sets the voucher for this invoice refund
        /// </summary>
        /// <value>
        /// The voucher.
        /// </value>
        public Voucher Voucher { get; set; }

        /// <summary>
        /// Set by InsertInvoice on success; while true the invoice cannot be inserted again.
        /// </summary>
        public bool IsAddedPI { get; set; }

        /// <summary>
        /// Calling this property runs IsValid and so may add a default payment detail.
        /// </summary>
        public bool CandAddInvoice { get { return IsValid(); } }

        /// <summary>
        /// for the country format of date:dd-mm-yyyy
        /// </summary>
        public string FormatedDate { get { return InvoiceDateTime.ToString("dd-MM-yy"); } }

        /// <summary>
        /// Shows "eligible quantity/NumberOfLineItems", e.g. "3/5"; absolute values are taken so
        /// negative quantities count as positive.
        /// </summary>
        public string ElligibleQuantity
        {
            get
            {
                return string.Format("{0}/{1}",
                        this.LineItems.Where(li => li.Eligible && !li.IsRefundedItem).Select(l => Math.Abs(l.Quantity)).Sum(),
                        this.NumberOfLineItems.ToString());
            }
        }

        /// <summary>
        /// Shows eligible gross against invoice gross in the current culture's currency format; it
        /// reads LineItems and throws if that list has been set to null.
        /// </summary>
        public string ElligibleAmount
        {
            get
            {
                return string.Format("{0}/{1}",
                        this.LineItems.Where(li => li.Eligible && !li.IsRefundedItem).Select(l => Math.Abs(l.GrossAmount)).Sum().ToString("c"),
                        this.GrossAmount.ToString("c"));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Invoice"/> class.
        /// </summary>
        public Invoice()
        {
            // New invoices default to a sale with empty, non-null collections, which the totals
            // and discount code rely on.
            this.Type = TransactionType.Sale;
            this.LineItems = new List<LineItem>();
            this.PaymentDetails = new List<PaymentDetail>();
            this.OriginalInvoices = new List<Invoice>();
            this.IsAddedPI = false;
            this.NetAmount = decimal.Zero;
            this.GrossAmount = decimal.Zero;
            this.VatAmount = decimal.Zero;
        }

        /// <summary>
        /// Determines whether [is valid] or not
        /// </summary>
        private bool IsValid()
        {
            bool result = true;

            result = result && !string.IsNullOrEmpty(this.BarCode) &&
                               !string.IsNullOrEmpty(this.Number);

            // An invoice is insertable only once: a set AddedDatetime or IsAddedPI makes it
            // invalid, which blocks a second insert after a success.
            result = result && this.AddedDatetime == default(DateTime) && !this.IsAddedPI;
            
            // Reading CandAddInvoice or calling IsValid has a side effect: with no payments, a
            // cash payment for the current GrossAmount is added, even when the invoice is
            // otherwise invalid.
            if (this.PaymentDetails.Count < 1)
            {
                this.PaymentDetails.Add(new PaymentDetail
                {
                    Method = (short)PaymentType.Cash,//mostly case:cash invoice
                    Amount = this.GrossAmount
                });
            }
            return result;
        }

        /// <summary>
        /// Inserts the invoice.
        /// </summary>
        /// <returns></returns>
        public bool InsertInvoice()
        {
            // IsValid also runs before this, so its default cash payment is added before the
            // request XML is built.
            if (IsValid())
            {
                bool invoiceIsInserted = false;
                try
                {
                    try
                    {
                        //check if any custom value required for Portugal Country
                        if (SettingManager.Instance.Local.Country_Code == "620" // Portugal
                            && SettingManager.Instance.Country.TransactionFormat == (int)DocumentFormatType.Two)
                        {
                            // For Portugal with transaction format Two, Number is replaced by the
                            // reformatted fiscal number only for the request; a failure here is
                            // logged and the original Number is sent.
                            this.Number = ZALROZA.Core.Utilities.GetPortugalFiscalNo(this.FiscalNumber);
                        }
                    }
                    catch (Exception ex)
                    {
                        ZalrozaLogger.Instance.LogException(ex);
                    }

                    // Number is set back to BarCode only when this call returns without throwing;
                    // after an exception Number may keep the Portugal fiscal form.
                    invoiceIsInserted = FenviRiaAPI.Instance.InsertInvoice(PiWebMethodHelper.GetInsertInvoiceRequestXml(this).OuterXml);

                    //Reset Barcode format in Invoice Number on success
                    this.Number = this.BarCode;
                }
                catch (ZalrozaException pe)
                {
                    // When the setting allows it, an "already exists" error from the service
                    // counts as a successful insert, so a retried send marks the invoice as added
                    // instead of failing.
                    if (!SettingManager.Instance.Local.BreakIfInvoiceAlreadyExist && (pe.ZalrozaError == ZalrozaErrorCode.INSERT_INVOICE_INVOICE_ALREADY_EXIST))//for business rule,don't break insert invoice if already inserted
                        invoiceIsInserted = true;
                    else
                        throw pe;//pass it to the client
                }

                if (invoiceIsInserted)
                {
                    // These two fields are what IsValid checks, so setting them makes any further
                    // insert throw.
                    this.AddedDatetime = DateTime.Now;
                    this.IsAddedPI = invoiceIsInserted;
                }
                return invoiceIsInserted;
            }
            else
                throw new ZalrozaException("Unable to proccess to the insert invoice. Invoice data are not valid for insertion", ZalrozaErrorCode.INSERT_INVOICE_ERROR, "");
        }

        public void RefreshAmounts(bool updateEligibility = true)
        {
            // Refunded lines are left out of all four totals; NumberOfLineItems sums quantities,
            // not the count of lines.
            this.NumberOfLineItems = this.LineItems.Where(l => !l.IsRefundedItem).Sum(li => li.Quantity);
            this.NetAmount = this.LineItems.Where(l => !l.IsRefundedItem).Sum(l => l.NetAmount);
            this.GrossAmount = this.LineItems.Where(l => !l.IsRefundedItem).Sum(l => l.GrossAmount);
            this.VatAmount = this.LineItems.Where(l => !l.IsRefundedItem).Sum(l => l.VatAmount);

            if (updateEligibility)
            {
                // Lines whose VatRate is not in the configured list are marked ineligible; lines
                // already ineligible stay so, and none is made eligible here.
                if(!SettingManager.Instance.PISettings.VatRates.IsEmpty())
                    this.LineItems.Where(l => !SettingManager.Instance.PISettings.VatRates.Any(v => v == l.VatRate)).ToList().ForEach(l => l.Eligible = false);
            }

            //just in case if any items has empty product..set this to dummy product
            if(updateEligibility)
            {
                var products = SettingManager.Instance.PISettings.Products;
                if(products != null && products.Count > 0)
                {
                    // Only the first product flagged IsDefault is used; without one, empty family
                    // codes stay empty.
                    var productCode = products.Where(p => p.IsDefault).Select(p => p.Code).FirstOrDefault();
                    if(!string.IsNullOrWhiteSpace(productCode))
                    {
                        foreach (var l in this.LineItems)
                        {
                            if(string.IsNullOrWhiteSpace(l.FamilyCode))
                            {
                                l.FamilyCode = productCode; // set default value
                            }
                        }
                    }
                }
            }
            
        }
        /// <summary>
        /// Updates the discount amount.
        /// </summary>
        public void UpdateDiscountAmount()
        {
            if (!this.DiscountAmountIsPercentage)
            {
                // With no non-refunded lines this divides by zero and throws. The fixed amount is
                // split evenly, e.g. 10.00 over 3 lines gives 3.3333... per line, unrounded.
                decimal discountPerLine = this.DiscountAmount / this.LineItems.Where(l => !l.IsRefundedItem).ToList().Count;

                foreach (var l in this.LineItems.Where(l => !l.IsRefundedItem))
                {
                    // Adds to any discount already on the line, so calling this twice applies the
                    // discount twice.
                    l.DiscountAmount += discountPerLine;
                    l.GrossAmount -= discountPerLine;
                }

            }
            else
            {
                foreach (var l in this.LineItems.Where(l => !l.IsRefundedItem))
                {
                    // DiscountAmount is a percentage here, e.g. 10 on a 25.00 line takes 2.50 off;
                    // each line is rounded to two places, so the line total can differ from the
                    // rounded invoice total by a cent.
                    l.DiscountAmount = l.DiscountAmount + decimal.Round(l.GrossAmount * (this.DiscountAmount / 100), 2);
                    // The rounded value is computed again from the unchanged GrossAmount, so it
                    // matches the amount added to DiscountAmount on the line above.
                    l.GrossAmount = l.GrossAmount - decimal.Round(l.GrossAmount * (this.DiscountAmount / 100), 2);
                }
            }
        }

    }
}
