/*
 * Converts a fixed-width text invoice file into an Invoice, with optional trailing columns for
 * tourist document, nationality, birth date, passport expiry, article code and payment method.
 * ProcessInvoice reads the file as UTF-8. ProcessData passes line one to FetchFirstHeader, line
 * two to FetchSecondHeader and every further line to FetchInvoiceLine, each mutating and returning
 * the same Invoice, and then calls RefreshAmounts once. Lines with the wrong prefix or too short a
 * length are skipped without error, and payment amounts are summed per payment method as items are
 * read.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.DataAccess;

namespace ZALROZA.Core.DataProcessor
{
    class DGTaxFatV3 : DataProcessor
    {
        #region private members

        static readonly string LINE1_PREFFIX = "CL1";
        static readonly string LINE2_PREFFIX = "CL2";
        static readonly string LINE_ITEM_PREFFIX = "FAT";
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

                    // Three lines are the minimum for two headers and one item. Empty input throws
                    // below.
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
                // A ZalrozaException keeps its own error code. Any other exception is wrapped with
                // TRANSACTION_DATA_XMLINVALID and kept as the inner exception.
                if (e is ZalrozaException)
                    throw e as ZalrozaException;
                throw new ZalrozaException(e.Message, e, ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID);
            }
        }

        #endregion

        #region Public Methods  //definition /implementation de l interafce IDataProcessor

        public override Invoice ProcessInvoice(string invoiceIdentifier /*documentName*/)
        {
            // File errors occur before ProcessData's try block and are not wrapped.
            var data = File.ReadAllText(invoiceIdentifier, Encoding.UTF8);
            return ProcessData(data);
        }

        public override IEnumerable<Invoice> ProcessInvoices(IEnumerable<string> invoiceIdentifiers)
        {
            List<Invoice> inv = new List<Invoice>();
            // Processing stops at the first file that throws, and earlier results are discarded.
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
            // The line must be exactly 153 characters: a prefix and three 50-character fields.
            // Longer CL1 lines are ignored, unlike CL2 here.
            if (line.StartsWith(LINE1_PREFFIX, StringComparison.Ordinal) && line.Length == 153)
            {
                invoice.Customer = invoice.Customer ?? new Customer();

                // The last name comes before the semicolon and the first name after it. A missing
                // part becomes empty.
                var names = line.Substring(3, 50).TrimEnd().Split(SEPARATOR);
                invoice.Customer.LastName = names.Length > 0 ? names[0] : string.Empty;
                invoice.Customer.FirstName = names.Length > 1 ? names[1] : string.Empty;
                invoice.Customer.AddressLine1 = (line.Substring(53, 50).TrimEnd() + " " + line.Substring(103, 50).TrimEnd()).TrimEnd();
            }
            return invoice;
        }

        private Invoice FetchSecondHeader(string line, Invoice invoice)
        {
            // The base 153 characters are required. The tourist document, nationality and dates
            // beyond them are read only if present.
            if (line.StartsWith(LINE2_PREFFIX, StringComparison.Ordinal) && line.Length >= 153)
            {
                invoice.Customer = invoice.Customer ?? new Customer();

                var addresses = line.Substring(3, 50).TrimEnd().Split(SEPARATOR);
                invoice.Customer.AddressLine4 = addresses.Length > 0 ? addresses[0] : string.Empty;
                invoice.Customer.AddressLine2 = addresses.Length > 1 ? addresses[1] : string.Empty;
                invoice.Customer.AddressLine3 = addresses.Length > 2 ? addresses[2] : string.Empty;

                // The country code is the first semicolon part of columns 53–102, matched exactly
                // against Alpha2. No match gives null.
                string countryAlpha2 = line.Substring(53, 50).TrimEnd().Split(SEPARATOR)[0];
                invoice.Customer.CountryOfOrigin = SettingManager.Instance.CountryList.Countries.Where(c => (c.Alpha2 == countryAlpha2)).FirstOrDefault();
                invoice.Customer.Nationality = invoice.Customer.CountryOfOrigin;
                // The passport number fills columns 103–152 and is right-trimmed.
                invoice.Customer.PassportNumber = line.Substring(103, 50).TrimEnd();

                if (line.Length >= 155)
                {
                    invoice.Customer.TouristDocument = line.Substring(153, 2).TrimEnd();
                }

                // A non-blank nationality code at 155–156 replaces the country-of-origin default,
                // even when the lookup finds nothing and yields null.
                if (line.Length >= 157)
                {
                    countryAlpha2 = line.Substring(155, 2).TrimEnd();
                    if (!string.IsNullOrWhiteSpace(countryAlpha2))
                    {
                        invoice.Customer.Nationality = SettingManager.Instance.CountryList.Countries.Where(c => (c.Alpha2 == countryAlpha2)).FirstOrDefault();
                    }
                }


                // The birth date at 205–210 and the passport expiry at 211–216 are yyMMdd. An
                // unparsable value leaves the property as it was.
                if (line.Length >= 211 && DateTime.TryParseExact(line.Substring(205, 6), "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dob))
                {
                    invoice.Customer.DateOfBirth = dob;
                }

                if (line.Length >= 217 && DateTime.TryParseExact(line.Substring(211, 6), "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dop))
                {
                    invoice.Customer.PassportExpirationDate = dop;
                }


            }

            return invoice;
        }

        private Invoice FetchInvoiceLine(string line, Invoice invoice)
        {
            // The base 88 characters are required. The article code at 88–90 and the payment
            // method at 91–96 are optional.
            if (line.StartsWith(LINE_ITEM_PREFFIX, StringComparison.Ordinal) && line.Length >= 88)
            {
                string invoiceNumber = line.Substring(3, 10);
                string invoiceDate = line.Substring(13, 6);
                // The invoice-level number, barcode and date come only from the first accepted FAT
                // line, while BarCode is still empty.
                if (string.IsNullOrEmpty(invoice.BarCode))
                {
                    invoice.Number = invoiceNumber;
                    invoice.FiscalNumber = invoiceNumber;
                    invoice.BarCode = line.Substring(0, 19);
                    invoice.InvoiceDateTime = Utilities.ParseDatetime(invoiceDate, "", "yyMMdd");
                }

                // Line numbers count accepted FAT lines from 1, so skipped lines leave no gaps.
                var lineNumber = invoice.LineItems.Count + 1;
                // Amounts are in hundredths: a VAT field of "2000" gives 20.00 and a gross of
                // "2400" gives 24.00.
                LineItem lineItem = new LineItem
                {
                    Number = lineNumber,
                    Description = line.Substring(19, 50).TrimEnd(),
                    Quantity = (line.Substring(69, 3).TrimEnd()).IsNumeric() ? int.Parse(line.Substring(69, 3).TrimEnd()) : 0,
                    VatRate = (line.Substring(72, 5).TrimEnd()).IsNumeric() ? (decimal)int.Parse(line.Substring(72, 5).TrimEnd()) / 100 : 0,
                    GrossAmount = (line.Substring(77, 11).TrimEnd()).IsNumeric() ? (decimal)int.Parse(line.Substring(77, 11).TrimEnd()) / 100 : 0
                };

                if (line.Length >= 91)
                {
                    // One three-character code fills both ArticleCode and FamilyCode.
                    string articleCode = line.Substring(88, 3).TrimEnd();
                    lineItem.ArticleCode = articleCode;
                    lineItem.FamilyCode = articleCode;
                }

                // Gross amounts are grouped by method, so lines of 10.00 and 5.00 under method 2
                // yield one PaymentDetail of 15.00. An unparsable method column leaves payments
                // untouched.
                if (line.Length >= 97 && int.TryParse(line.Substring(91, 6).TrimEnd(), out int paymentMethod))
                {
                    PaymentDetail pd = null;
                    if (invoice.PaymentDetails == null)
                    {
                        invoice.PaymentDetails = new List<PaymentDetail>();
                    }
                    else
                    {
                        pd = invoice.PaymentDetails.FirstOrDefault(p => p.Method == paymentMethod);
                    }
                    if (pd == null)
                    {
                        pd = new PaymentDetail() { Method = paymentMethod };
                        invoice.PaymentDetails.Add(pd);
                    }

                    pd.Amount += lineItem.GrossAmount;
                }

                // With zero quantity, the unit value is not assigned and keeps whatever LineItem
                // starts it at.
                if (lineItem.Quantity != 0)
                    lineItem.IndividualItemValue = lineItem.GrossAmount / lineItem.Quantity;
                // Net is gross / (1 + rate/100), so 24.00 at 20.00 gives 20.00 net and 4.00 VAT.
                // Each is rounded to two places half-to-even.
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
