/*
 * Parses a fixed-width text invoice file into an Invoice. ProcessInvoice reads the file as UTF-8
 * and passes the text to ProcessData. ProcessData sends the first line to FetchFirstHeader, the
 * second to FetchSecondHeader and each later line to FetchInvoiceLine, all of which fill one
 * shared Invoice, and then it calls RefreshAmounts. A helper silently skips a line whose prefix or
 * length does not match, so a bad record leaves fields unset rather than failing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.DataAccess;

namespace ZALROZA.Core.DataProcessor
{
    class DGTaxFat : DataProcessor
    {
        #region private members

        static readonly string LINE1_PREFFIX = "CL1";
        static readonly string LINE2_PREFFIX = "CL2";
        static readonly string LINE_ITEM_PREFFIX = "FAT";
        /// <summary>
        /// Splits sub-values packed into one 50-character field, such as "LAST;FIRST".
        /// </summary>
        static char SEPARATOR = ';';

        #endregion

        #region ctor

        #endregion

        #region Protected Methods

        protected override Invoice ProcessData(System.Xml.XmlReader xr)
        {
            throw new NotImplementedException();
        }

        protected override Invoice ProcessData(string data)
        {
            try
            {
                using (var reader = new StringReader(data))
                {
                    string line;
                    List<string> lines = new List<string>();
                    while ((line = reader.ReadLine()) != null)
                    {
                        lines.Add(line);
                    }

                    // An empty string gives zero lines and reaches the exception below. Only the
                    // line count is checked here, so header lines that do not match still yield an
                    // invoice.
                    if (lines.Count >= 3)
                    {
                        Invoice inv = new Invoice();
                        inv = FetchFirstHeader(lines.First(), inv);
                        inv = FetchSecondHeader(lines.ElementAtOrDefault(1), inv);

                        foreach (string invoiceLine in lines.Skip(2))
                        {
                            inv = FetchInvoiceLine(invoiceLine, inv);
                        }

                        inv.RefreshAmounts(true);
                        return inv;
                    }

                    throw new ZalrozaException($"A valid invoice file should have at 3 Lines", ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID, "");
                }
            } catch (Exception e)
            {
                // A ZalrozaException passes through with its own code. Anything else, such as an
                // out-of-range int.Parse, is wrapped with the TRANSACTION_DATA_XMLINVALID code.
                if (e is ZalrozaException)
                    throw e as ZalrozaException;
                throw new ZalrozaException(e.Message, e, ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID);
            }
        }

        #endregion

        #region Public Methods  //definition /implementation de l interafce IDataProcessor

        public override Invoice ProcessInvoice(string invoiceIdentifier /*documentName*/)
        {
            // The file is read outside ProcessData's try block, so a missing file raises the I/O
            // exception unwrapped.
            var data = File.ReadAllText(invoiceIdentifier, Encoding.UTF8);
            return ProcessData(data);
        }

        public override IEnumerable<Invoice> ProcessInvoices(IEnumerable<string> invoiceIdentifiers)
        {
            List<Invoice> inv = new List<Invoice>();
            // Invoices are parsed eagerly. The first failing file throws out of the loop, and no
            // partial list is returned.
            foreach (var identifier in invoiceIdentifiers)
            {
                inv.Add(ProcessInvoice(identifier));
            }
            return inv;
        }

        #endregion

        #region helpers
        private Invoice FetchFirstHeader(string line, Invoice invoice)
        {
            // Three prefix characters plus three 50-character fields (3–52, 53–102, 103–152) make
            // exactly 153.
            if (line.StartsWith(LINE1_PREFFIX, StringComparison.Ordinal) && line.Length == 153)
            {
                invoice.Customer = invoice.Customer ?? new Customer();

                // Split returns at least one element, so LastName is always set, possibly to an
                // empty string. Parts after the second are ignored.
                var names = line.Substring(3, 50).TrimEnd().Split(SEPARATOR);
                invoice.Customer.LastName = names.Length > 0 ? names[0] : string.Empty;
                invoice.Customer.FirstName = names.Length > 1 ? names[1] : string.Empty;
                // The outer TrimEnd drops the joining space when the second part is blank.
                invoice.Customer.AddressLine1 = (line.Substring(53, 50).TrimEnd() + " " + line.Substring(103, 50).TrimEnd()).TrimEnd();
            }
            return invoice;
        }

        private Invoice FetchSecondHeader(string line, Invoice invoice)
        {
            if (line.StartsWith(LINE2_PREFFIX, StringComparison.Ordinal) && line.Length == 153)
            {
                invoice.Customer = invoice.Customer ?? new Customer();

                var addresses = line.Substring(3, 50).TrimEnd().Split(SEPARATOR);
                invoice.Customer.AddressLine4 = addresses.Length > 0 ? addresses[0] : string.Empty;
                invoice.Customer.AddressLine2 = addresses.Length > 1 ? addresses[1] : string.Empty;
                invoice.Customer.AddressLine3 = addresses.Length > 2 ? addresses[2] : string.Empty;

                string countryAlpha2 = line.Substring(53, 50).TrimEnd().Split(SEPARATOR)[0];
                // An unmatched or blank code leaves both CountryOfOrigin and Nationality null.
                invoice.Customer.CountryOfOrigin = SettingManager.Instance.CountryList.Countries.Where(c => (c.Alpha2 == countryAlpha2)).FirstOrDefault();
                invoice.Customer.Nationality = invoice.Customer.CountryOfOrigin;
                invoice.Customer.PassportNumber = line.Substring(103, 50).TrimEnd();
            }
            return invoice;
        }

        private Invoice FetchInvoiceLine(string line, Invoice invoice)
        {
            // The layout is prefix 0–2, invoice number 3–12, yyMMdd date 13–18, description 19–68,
            // quantity 69–71, VAT rate 72–76 and gross 77–87, 88 characters in all.
            if (line.StartsWith(LINE_ITEM_PREFFIX, StringComparison.Ordinal) && line.Length == 88)
            {
                string invoiceNumber = line.Substring(3, 10);
                string invoiceDate = line.Substring(13, 6);
                // Only the first accepted FAT line sets the number, the barcode (its first 19
                // characters) and the date.
                if (string.IsNullOrEmpty(invoice.BarCode))
                {
                    invoice.Number = invoiceNumber;
                    invoice.FiscalNumber = invoiceNumber;
                    invoice.BarCode = line.Substring(0, 19);
                    invoice.InvoiceDateTime = Utilities.ParseDatetime(invoiceDate, "", "yyMMdd");
                }

                var lineNumber = invoice.LineItems.Count + 1;
                // Rate and gross are in hundredths: "2000" gives 20.00 and "1250" gives 12.50. A
                // field failing IsNumeric becomes 0.
                LineItem lineItem = new LineItem
                {
                    Number = lineNumber,
                    Description = line.Substring(19, 50).TrimEnd(),
                    Quantity = (line.Substring(69, 3).TrimEnd()).IsNumeric() ? int.Parse(line.Substring(69, 3).TrimEnd()) : 0,
                    VatRate = (line.Substring(72, 5).TrimEnd()).IsNumeric() ? (decimal)int.Parse(line.Substring(72, 5).TrimEnd()) / 100 : 0,
                    GrossAmount = (line.Substring(77, 11).TrimEnd()).IsNumeric() ? (decimal)int.Parse(line.Substring(77, 11).TrimEnd()) / 100 : 0
                };
                lineItem.IndividualItemValue = lineItem.Quantity != 0 ? lineItem.GrossAmount / lineItem.Quantity : 0;
                // Gross 12.00 at rate 20.00 gives 10.00 net and 2.00 VAT. Each is rounded
                // separately with decimal.Round's half-to-even default.
                lineItem.NetAmount = decimal.Round(lineItem.GrossAmount / (decimal.One + lineItem.VatRate / 100), 2);
                lineItem.VatAmount = decimal.Round(lineItem.GrossAmount - (lineItem.GrossAmount / (decimal.One + lineItem.VatRate / 100)), 2);
                lineItem.Eligible = lineItem.Quantity > 0;

                invoice.LineItems.Add(lineItem);

            }
            return invoice;
        }
        #endregion
    }
}
