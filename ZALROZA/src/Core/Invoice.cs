/*
 * Holds an invoice with its line items and payments, and keeps its totals, eligibility and
 * discounts in line with those items. RefreshAmounts adds up the totals from the items that are
 * not refunded and marks items with unlisted VAT rates as not eligible. UpdateDiscountAmount
 * spreads the invoice discount over those same items. InsertInvoice checks the invoice through
 * IsValid, sends it to FenviRiaAPI as XML, and on success stamps AddedDatetime and IsAddedPI,
 * which makes later inserts fail validation. Refunded items are left out of all totals and
 * discounts.
 */
using ZALROZA.Core.Configuration;
using Microsoft.Win32;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using ZALROZA.Core.PI;

namespace ZALROZA.Core
{
    public class Invoice
    {
        public long? Id { get; set; }

        public TransactionType Type { get; set; }

        public string BarCode { get; set; }

        public string Number { get; set; }

        public string ControlCode { get; set; }

        public DateTime InvoiceDateTime { get; set; }

        public DateTime AddedDatetime { get; set; }

        public int NumberOfLineItems { get; set; }

        public decimal NetAmount { get; set; }

        public decimal GrossAmount { get; set; }

        public decimal VatAmount { get; set; }

        public decimal DiscountAmount { get; set; }

        public bool DiscountAmountIsPercentage { get; set; }

        public bool IsDiscounted { get; set; }

        public string FiscalNumber { get; set; }

        public string FiscalRegisterNumber { get; set; }

        public Operator OperatorDetails { get; set; }

        public Customer Customer { get; set; }

        public List<LineItem> LineItems { get; set; }

        public List<PaymentDetail> PaymentDetails { get; set; }

        public List<Invoice> OriginalInvoices { get; set; }

        public Refund Refund { get; set; }

        public Voucher Voucher { get; set; }

        public bool IsAddedPI { get; set; }

        /// <summary>
        /// Reading this property calls IsValid, which may add a default payment to PaymentDetails.
        /// </summary>
        public bool CandAddInvoice { get { return IsValid(); } }

        public string FormatedDate { get { return InvoiceDateTime.ToString("dd-MM-yy"); } }

        /// <summary>
        /// Shows the eligible, non-refunded quantity, taken as absolute values, against
        /// NumberOfLineItems. For example, an eligible item of 2 and an ineligible item of 1 give
        /// "2/3" once RefreshAmounts has run.
        /// </summary>
        public string ElligibleQuantity
        {
            get
            {
                return string.Format("{0}/{1}",
                    LineItems.Where(li => li.Eligible && !li.IsRefundedItem).Select(l => Math.Abs(l.Quantity)).Sum(),
                    NumberOfLineItems.ToString());
            }
        }

        /// <summary>
        /// Both amounts are formatted as currency in the current culture, and the eligible part
        /// uses the absolute gross value of each item.
        /// </summary>
        public string ElligibleAmount
        {
            get
            {
                return string.Format("{0}/{1}",
                    LineItems
                    .Where(li => li.Eligible && !li.IsRefundedItem).Select(l => Math.Abs(l.GrossAmount)).Sum()
                    .ToString("c"), GrossAmount.ToString("c"));
            }
        }

        public Invoice()
        {
            Type = ZALROZA.Core.TransactionType.Sale;
            LineItems = new List<LineItem>();
            PaymentDetails = new List<PaymentDetail>();
            OriginalInvoices = new List<Invoice>();
            IsAddedPI = false;
            NetAmount = 0;
            GrossAmount = 0;
            VatAmount = 0;
        }

        /// <summary>
        /// An invoice is valid only when it has a BarCode and a Number and has not been added yet.
        /// If there are no payments, the check also adds one with Method 1 for the full
        /// GrossAmount, even when it returns false.
        /// </summary>
        private bool IsValid()
        {
            bool valid = (!string.IsNullOrEmpty(BarCode) && !string.IsNullOrEmpty(Number)) &&
                         (AddedDatetime == default(DateTime) && !IsAddedPI);

            //If PaymentDetails is not added then add the full amount
            if (PaymentDetails.Count < 1)
                PaymentDetails.Add(new PaymentDetail() { Method = 1, Amount = GrossAmount });

            return valid;
        }

        /// <summary>
        /// When the invoice fails IsValid, this throws INSERT_INVOICE_ERROR. A second call after a
        /// successful insert therefore throws as well.
        /// </summary>
        public bool InsertInvoice()
        {
            if (IsValid())
            {
                bool isResponseOK = false;
                try
                {
                    // Any failure while building the fiscal number is only logged, so the insert
                    // still goes ahead with the current Number.
                    try
                    {
                        if (Configuration.SettingManager.Instance.Local.Country_Code == "620" && Configuration.SettingManager.Instance.Country.TransactionFormat == 2) // Portugal
                            Number = Utilities.GetPortugalFiscalNo(FiscalNumber);
                    }
                    catch (Exception ex)
                    {
                        ZalrozaLogger.Instance.LogException(ex);
                    }

                    isResponseOK = FenviRiaAPI.Instance.InsertInvoice(PiWebMethodHelper.GetInsertInvoiceRequestXml(this).OuterXml);
                    // Number is replaced by BarCode once the API call returns, whether the result
                    // is true or false. It is not replaced when the call throws.
                    Number = this.BarCode;
                }
                catch (ZalrozaException pi)
                {
                    // An "already exists" error counts as success unless
                    // BreakIfInvoiceAlreadyExist is set. Every other error is thrown again.
                    if (!Core.Configuration.SettingManager.Instance.Local.BreakIfInvoiceAlreadyExist && pi.ZalrozaError == ZalrozaErrorCode.INSERT_INVOICE_INVOICE_ALREADY_EXIST)
                        isResponseOK = true;
                    else throw pi;
                }

                if (isResponseOK)
                {
                    AddedDatetime = DateTime.Now;
                    IsAddedPI = isResponseOK;
                }

                return isResponseOK;
            }

            else
            {
                throw new ZalrozaException("Unable to proccess to the insert invoice. Invoice data are not valid for insertion", ZalrozaErrorCode.INSERT_INVOICE_ERROR, "");
            }
        }

        /// <summary>
        /// NumberOfLineItems adds up quantities rather than counting items. The eligibility step
        /// only ever sets Eligible to false, and it also checks refunded items. Items without a
        /// FamilyCode get the code of the first default product, if one is set.
        /// </summary>
        public void RefreshAmounts(bool updateEligibility = true)
        {


            NumberOfLineItems = LineItems.Where(l => !l.IsRefundedItem).Sum(li => li.Quantity);
            NetAmount = LineItems.Where(l => !l.IsRefundedItem).Select(l => l.NetAmount).Sum();
            GrossAmount = LineItems.Where(l => !l.IsRefundedItem).Select(l => l.GrossAmount).Sum();
            VatAmount = LineItems.Where(l => !l.IsRefundedItem).Select(l => l.VatAmount).Sum();

            if (updateEligibility && !SettingManager.Instance.PISettings.VatRates.IsEmpty())
                LineItems.Where(l => !SettingManager.Instance.PISettings.VatRates.Any(v => v == l.VatRate)).ToList().ForEach(l => l.Eligible = false);

            if (updateEligibility)
            {
                var prods = SettingManager.Instance.PISettings.Products;
                if (prods != null && prods.Count > 0)
                {
                    var prodCode = prods.Where(p => p.IsDefault).Select(p => p.Code).FirstOrDefault();
                    if (!string.IsNullOrWhiteSpace(prodCode))
                        foreach (var item in LineItems)
                        {
                            if (string.IsNullOrWhiteSpace(item.FamilyCode))
                                item.FamilyCode = prodCode;
                        }

                }
            }
        }

        /// <summary>
        /// Each call adds the discount on top of what the items already have. The invoice totals
        /// are not recalculated, and neither are NetAmount and VatAmount of each item. For example,
        /// a flat amount of 10 over 4 items takes 2.5 from each item. A 20 percent discount on
        /// 12.345 takes 2.47, rounded to 2 decimals.
        /// </summary>
        public void UpdateDiscountAmount()
        {
            if (!DiscountAmountIsPercentage)
            {
                var count = LineItems.Where(l => !l.IsRefundedItem).ToList().Count;
                var diss = DiscountAmount / count;

                foreach (var item in LineItems.Where(l => !l.IsRefundedItem))
                {
                    item.DiscountAmount += diss;
                    item.GrossAmount -= diss;
                }
            }

            else
                foreach (var item in LineItems.Where(l => !l.IsRefundedItem))
                {
                    item.DiscountAmount += decimal.Round(item.GrossAmount * (DiscountAmount / 100), 2);
                    item.GrossAmount -= decimal.Round(item.GrossAmount * (DiscountAmount / 100), 2);
                }
        }

    }

    public class LineItem
    {
        public int Number { get; set; }

        public string Description { get; set; }

        public string DepartmentID { get; set; }

        public string DepartmentName { get; set; }

        public string MerchandiseGroup { get; set; }

        public int Quantity { get; set; }

        public int OriginalQuantity { get; set; }

        public decimal GrossAmount { get; set; }

        public decimal NetAmount { get; set; }

        public decimal VatAmount { get; set; }

        public decimal VatRate { get; set; }

        public decimal IndividualItemValue { get; set; }

        public bool Eligible { get; set; }

        public bool HasExtraInformation { get; set; }

        public string SerialNumber { get; set; }

        public string ArticleCode { get; set; }

        public string FamilyCode { get; set; }

        public string FamilyDescription { get; set; }

        public string FashionCode { get; set; }

        public string FashionDescription { get; set; }

        public string BrandCode { get; set; }

        public string BrandDescription { get; set; }

        public string ProductGroupCode { get; set; }

        public string ProductGroupDescription { get; set; }

        public string MerchandiseCategory { get; set; }

        public string MerchandiseCategoryDescription { get; set; }

        /// <summary>
        /// New line items are exportable unless this is set to false.
        /// </summary>
        public bool IsExportable { get; set; } = true;

        public decimal DiscountAmount { get; set; }

        public string VatCode { get; set; }

        public string Salesgroup { get; set; }

        public int MarkDown { get; set; } = 0;

        public bool IsRefundedItem { get; set; } = false;

        public decimal GlobalDiscountAmount { get; set; }

        public bool IsDiscounted { get; set; }

        public LineItem()
        {
            MarkDown = 0;
            Quantity = 0;
            Number = 0;
        }
    }

}
