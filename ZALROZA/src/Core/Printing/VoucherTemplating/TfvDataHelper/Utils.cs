/*
 * Prepares deserialized tax-free voucher data for templating and builds the value converters used
 * to map another model onto these classes. UpdateTaxFreeVoucherDataStructure derives the amount to
 * pay, fills in missing invoice dates and files line items under their invoices.
 * AddIndividualValueNetAmount sets a per-unit net amount on each line item. GetCustomsConversion
 * returns converters keyed by a (source type, target type) pair.
 */
using System;
using System.Globalization;
using System.Linq;

using System.Collections.Generic;


namespace ZALROZA.Core.Printing.VoucherTemplating.TfvDataHelper
{
    #region TfvDataHelpers
    internal static class Utils
    {
        public static void UpdateTaxFreeVoucherDataStructure(this TaxfreeVoucherData tfvData)
        {
            if (tfvData != null && tfvData.VoucherData != null)
            {
                // The amount to pay is the gross price minus the refund, with a missing value
                // counted as zero. For example, PriceInclVat 119.00 and Amount 19.00 give 100.00.
                tfvData.VoucherData.RefundData.AmountToPay = (tfvData?.VoucherData?.PriceInclVat ?? decimal.Zero) - (tfvData?.VoucherData?.RefundData.Amount ?? decimal.Zero);

                foreach (TaxfreeVoucherDataVoucherDataInvoices inv in tfvData?.VoucherData?.Invoices)
                {
                    // An empty TransactionDate is filled from TransactionDateTime as yyyy-MM-dd;
                    // an existing one is kept.
                    inv.TransactionDate = (string.IsNullOrEmpty(inv.TransactionDate)) ? inv.TransactionDateTime.ToString("yyyy-MM-dd") : inv.TransactionDate;
                    // Line items match an invoice when their InvoiceNumber equals the invoice's
                    // Number. If the voucher has no line items, the invoice keeps its own; if none
                    // match, the invoice gets an empty array.
                    var lineItems = tfvData.VoucherData.LineItems?.Where(li => li.InvoiceNumber == inv.Number).ToList();
                    if (lineItems != null)
                    {

                        inv.LineItems = new TaxfreeVoucherDataLineItem[lineItems.Count()];
                        for (int i = 0; i < inv.LineItems.Count(); i++)
                        {
                            inv.LineItems[i] = lineItems[i];
                        }
                    }
                }
            }
        }

        public static void AddIndividualValueNetAmount(this TaxfreeVoucherData tfvData)
        {
            if (tfvData != null && tfvData.VoucherData != null && tfvData.VoucherData.LineItems != null && tfvData.VoucherData.LineItems.Any())
            {
                foreach (TaxfreeVoucherDataLineItem lineItem in tfvData?.VoucherData?.LineItems)
                {
                    // Math.Round uses its default banker's rounding to two places, so a NetAmount
                    // of 10.00 over a Quantity of 3 gives 3.33. A zero quantity gives zero rather
                    // than dividing by zero.
                    lineItem.IndividualNetAmountValue = (lineItem.Quantity == 0) ? decimal.Zero : Math.Round(lineItem.NetAmount / lineItem.Quantity, 2);
                }
            }
        }


        /// <summary>
        /// Custom Conversion Set to Map between enterprise Model an TFV Processor Model
        /// </summary>
        public static IDictionary<Tuple<Type, Type>, Func<object, object>> GetCustomsConversion()
        {
            // A new dictionary is built on each call, so a caller's changes stay local.
            var customConversion = new Dictionary<Tuple<Type, Type>, Func<object, object>>();
            var conversionKey = Tuple.Create(typeof(string), typeof(DateTime));
            customConversion[conversionKey] = dte =>
            {
                // Only the two day-first formats parse. Anything else, including null or text in
                // yyyy-MM-dd order, becomes default(DateTime).
                return
                DateTime.TryParseExact(
                    dte?.ToString() ?? string.Empty,
                    new[] { "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss" },
                    CultureInfo.InvariantCulture,
                    DateTimeStyles.None,
                    out DateTime res)
                ? res : default(DateTime);
            };

            conversionKey = Tuple.Create(typeof(short), typeof(string));
            // A value that is not a short passes through unchanged.
            customConversion[conversionKey] = nbc => nbc is short ? ((short)nbc).ToString() : nbc;

            conversionKey = Tuple.Create(typeof(DateTime), typeof(string));
            // The output is day-first with no time, so any time of day is lost. Input that is not
            // a DateTime gives an empty string.
            customConversion[conversionKey] = sdte => (sdte is DateTime) ? ((DateTime)sdte).ToString("dd/MM/yyyy") : string.Empty;

            // The PI V3 card details hold Type and Brand as text ("CREDIT", "VISA"), these classes as
            // enums; an unknown brand becomes UNKNOWN, an unknown type the first one.
            conversionKey = Tuple.Create(typeof(string), typeof(TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetailsType));
            // Both enum parses ignore case.
            customConversion[conversionKey] = t => Enum.TryParse(t?.ToString(), true, out TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetailsType r) ? r : default(TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetailsType);
            conversionKey = Tuple.Create(typeof(string), typeof(TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetailsBrand));
            customConversion[conversionKey] = b => Enum.TryParse(b?.ToString(), true, out TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetailsBrand r) ? r : TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetailsBrand.UNKNOWN;

            return customConversion;
        }
    }
}
#endregion
