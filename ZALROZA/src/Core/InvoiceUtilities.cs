/*
 * Formats invoice barcodes and fiscal invoice numbers from local and country settings in
 * SettingManager.Instance and the current year.
 */
using ZALROZA.Core.Configuration;
using System;

namespace ZALROZA.Core
{
    public class InvoiceUtilities
    {
        /// <summary>
        /// The prefix order is year, then merchant ID: with both flags on, barcode "123" becomes
        /// the four-digit current year, then the merchant ID, then "123".
        /// </summary>
        public static string FormatInvoiceBarcode(string barcode)
        {
            string prefix = string.Empty;

            if (SettingManager.Instance.Local.AddCurrentYearToInvoiceBarcode)
            {
                prefix += DateTime.Now.Year.ToString();
            }

            if (SettingManager.Instance.Local.AddStoreNumberToInvoiceBarcode)
            {
                prefix += SettingManager.Instance.Local.MerchandID;
            }

            return prefix + barcode;
        }

        public static string GetArsInvoiceNumber(
            string invoiceNo, string FiscalInvoiceNumber = "")
        {
            string invoiceNumber = string.Empty;

            // All three conditions must hold for the Portugal fiscal format; otherwise invoiceNo
            // comes back as given, with null becoming an empty string.
            if (SettingManager.Instance.Local.ForcePortugalFiscalNo
                    && !string.IsNullOrEmpty(FiscalInvoiceNumber)
                    && SettingManager.Instance.Country.TransactionFormat == 2)
            {
                return GetArsPortugalFiscalNo(FiscalInvoiceNumber);
            }

            return invoiceNumber + invoiceNo;
        }

        private static string GetArsPortugalFiscalNo(string  fiscalnumber)
        {
            // Takes the text after the last "FISC." (any case), or the whole string if it is
            // absent, and parses it as a long. For example, "FISC. 0042" gives "42/" plus the
            // current year. Non-numeric text or values beyond the long range throw.
            var index = fiscalnumber.LastIndexOf("FISC.", StringComparison.InvariantCultureIgnoreCase);

            if (index > -1)
                index = index + 5;
            else
                index = 0;

            return string.Format("{0}/{1}", 
                long.Parse(fiscalnumber.Substring(index).Trim()).ToString(), 
                DateTime.Now.Year);
        }

        public static string GetItalianFiscalNumber(string fiscalnumber)
        {
            // The result keeps the marker itself: "X SCONTR.FISC. 12 " gives "SCONTR.FISC. 12".
            // Without the marker, the input is returned untrimmed, and a null input throws
            // NullReferenceException.
            var index = fiscalnumber.LastIndexOf("SCONTR.FISC.", StringComparison.InvariantCultureIgnoreCase);

            if (index > -1)
                return fiscalnumber.Substring(index).Trim();

            return fiscalnumber;
        }
    }
}
