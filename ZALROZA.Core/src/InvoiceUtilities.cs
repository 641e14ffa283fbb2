using ZALROZA.Core.Configuration;
using System;

namespace ZALROZA.Core
{
    public class InvoiceUtilities
    {
        /// <summary>
        /// Formats the invoice barcode based as per the settings.(send it to the client on global settings)
        /// </summary>
        /// <param name="barcode">The barcode.</param>
        /// <returns></returns>
        public static string FormatInvoiceBarcode(string barcode)
        {
            // The optional parts are added in fixed order: year, then merchant ID, then the
            // barcode.
            string sInv = string.Empty;

            if (SettingManager.Instance.Local.AddCurrentYearToInvoiceBarcode)
                sInv += DateTime.Now.Year.ToString();
            if (SettingManager.Instance.Local.AddStoreNumberToInvoiceBarcode)
                sInv += SettingManager.Instance.Local.MerchandID;
            return sInv += barcode;
        }

        public static string GetArsInvoiceNumber(string invoiceNo,string FiscalInvoiceNumber="")
        {
            string sInv = string.Empty;           
            // The Portugal fiscal form is used only when forced, a fiscal number is given and the
            // transaction format is Two; otherwise the invoice number is returned unchanged.
            if(SettingManager.Instance.Local.ForcePortugalFiscalNo && !string.IsNullOrEmpty(FiscalInvoiceNumber))
            {
                if (SettingManager.Instance.Country.TransactionFormat == (int)DocumentFormatType.Two)
                {
                    return GetArsPortugalFiscalNo(FiscalInvoiceNumber);
                }            
            }
            return sInv += invoiceNo;
        }

        /*
        Invoice / Voucher Documento na Exportação / Comunicação aos invoice_no field no invoice.xml e comm.xml Italia Formatar  
        Invoice / Voucher Número fiscal na Exportação / Comunicação ao doc_no field no voucher.xml e invoice.xml Portugal Formatar 
        Fiscal Invoice Number  SCONTR.FISC.034/2013 SCONTR.FISCAL.     034  /2013
        Italia Formatar no Invoice Number field no comm.xml AD 20032015 034       
        Fiscal Invoice Number  FISC.123/2014               FISC.    123   /2014
        Portugal Formatar no Invoice Number field no comm.xml AD 20032015 123     
        Fiscal Invoice Number 034/2013               NNN/2014
        Italia Formatar no Invoice Number field no comm.xml TH 20032015 034
        Fiscal Invoice Number 034/2013         0000000034/2014
        Portugal Formatar no Invoice Number field no comm.xml TH 20032015 0000000034
        Invoice Number on SATH screen Number 34/2012         NNNNNNNNN/YYYY
        Italia Formatar no Invoice Number field no invoice.xml AA aa 20022015 34/2015 YYYYNNNN/NNNN
        Portugal Formatar no Invoice Number field no invoice.xml AA aa 20022015 0000000034 YYYYNNNN/0000NNNN
        */
        /// <summary>
        /// Gets the ars portugal fiscal no.(13 or 15 digit starting with 0 based on number)
        /// </summary>
        /// <param name="fiscalnumber">The fiscalnumber.</param>
        /// <returns></returns>
        private static string GetArsPortugalFiscalNo(string fiscalnumber)
        {
            string sInv = string.Empty;
            // Without "FISC." the whole number is used. E.g. "SCONTR.FISC.034" gives
            // "34/" plus the current year.
            int pos = fiscalnumber.LastIndexOf("FISC.", StringComparison.InvariantCultureIgnoreCase);
            if (pos > -1)
                pos += 5;//length of FISC. prefix to be added
            else
                pos = 0;
            //convert fiscal noo to number and than to string to trip of prefix zeros
            return string.Format("{0}/{1}", Int64.Parse(fiscalnumber.Substring(pos).Trim()).ToString(),DateTime.Now.Year);
        }

        /// <summary>
        /// Gets the italian fiscal number (prefix + 3-4 digit- no zero less than 3 based on fiscal number leading zero to the  number)
        /// </summary>
        /// <param name="fiscalnumber">The fiscalnumber.</param>
        /// <returns></returns>
        public static string GetItalianFiscalNumber(string fiscalnumber)
        {
            string sInv = string.Empty;
            // Returns the text from the last "SCONTR.FISC." onward, or the input unchanged when it
            // is absent.
            int pos = fiscalnumber.LastIndexOf("SCONTR.FISC.", StringComparison.InvariantCultureIgnoreCase);
            if (pos > -1)
                return fiscalnumber.Substring(pos).Trim();
            else
                return fiscalnumber;

        }
    }
}
