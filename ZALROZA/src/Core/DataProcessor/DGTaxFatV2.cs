/*
 * Parses a fixed-width text invoice file into an Invoice, reading optional trailing columns when
 * lines are longer than the base layout. ProcessInvoice reads the file as UTF-8 and passes it to
 * ProcessData. ProcessData sends line one to FetchFirstHeader, line two to FetchSecondHeader and
 * each later line to FetchInvoiceLine, all mutating one Invoice before RefreshAmounts runs. The
 * CL2 and FAT readers accept longer lines and take a tourist document, nationality, birth date,
 * article code and payment method from the extra columns, summing item gross amounts per payment
 * method.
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
    class DGTaxFatV2 : DataProcessor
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

                    // Fewer than three lines, including empty input, throws. Header prefixes are
                    // not checked here.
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
                // A ZalrozaException keeps its code; other failures are wrapped as
                // TRANSACTION_DATA_XMLINVALID.
                if (e is ZalrozaException)
                    throw e as ZalrozaException;
                throw new ZalrozaException(e.Message, e, ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID);
            }
        }

        #endregion

        #region Public Methods  //definition /implementation de l interafce IDataProcessor

        public override Invoice ProcessInvoice(string invoiceIdentifier /*documentName*/)
        {
            var data = File.ReadAllText(invoiceIdentifier, Encoding.UTF8);
            return ProcessData(data);
        }

        public override IEnumerable<Invoice> ProcessInvoices(IEnumerable<string> invoiceIdentifiers)
        {
            List<Invoice> inv = new List<Invoice>();
            // One failing file aborts the whole batch with no partial result.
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
            // CL1 must still be exactly 153 characters, unlike CL2 and FAT, which accept longer
            // lines. A longer CL1 line is skipped entirely.
            if (line.StartsWith(LINE1_PREFFIX, StringComparison.Ordinal) && line.Length == 153)
            {
                invoice.Customer = invoice.Customer ?? new Customer();

                var names = line.Substring(3, 50).TrimEnd().Split(SEPARATOR);
                invoice.Customer.LastName = names.Length > 0 ? names[0] : string.Empty;
                invoice.Customer.FirstName = names.Length > 1 ? names[1] : string.Empty;
                // Joins two 50-character address parts. The final TrimEnd removes the space when
                // the second part is blank.
                invoice.Customer.AddressLine1 = (line.Substring(53, 50).TrimEnd() + " " + line.Substring(103, 50).TrimEnd()).TrimEnd();
            }
            return invoice;
        }

        private Invoice FetchSecondHeader(string line, Invoice invoice)
        {
            // Columns 3–152 keep the base layout. Anything from 153 on is optional and is read
            // only when the line is long enough.
            if (line.StartsWith(LINE2_PREFFIX, StringComparison.Ordinal) && line.Length >= 153)
            {
                invoice.Customer = invoice.Customer ?? new Customer();

                var addresses = line.Substring(3, 50).TrimEnd().Split(SEPARATOR);
                // Parts map to AddressLine4, AddressLine2 and AddressLine3 in that order. Missing
                // parts become empty strings.
                invoice.Customer.AddressLine4 = addresses.Length > 0 ? addresses[0] : string.Empty;
                invoice.Customer.AddressLine2 = addresses.Length > 1 ? addresses[1] : string.Empty;
                invoice.Customer.AddressLine3 = addresses.Length > 2 ? addresses[2] : string.Empty;

                string countryAlpha2 = line.Substring(53, 50).TrimEnd().Split(SEPARATOR)[0];
                invoice.Customer.CountryOfOrigin = SettingManager.Instance.CountryList.Countries.Where(c => (c.Alpha2 == countryAlpha2)).FirstOrDefault();
                // Nationality defaults to the country of origin and may be overridden below.
                invoice.Customer.Nationality = invoice.Customer.CountryOfOrigin;
                invoice.Customer.PassportNumber = line.Substring(103, 50).TrimEnd();

                if (line.Length >= 155)
                {
                    invoice.Customer.TouristDocument = line.Substring(153, 2).TrimEnd();
                }

                // Columns 155–156 hold a nationality code. A blank code keeps the default, but a
                // non-blank code missing from the country list sets Nationality to null.
                if (line.Length >= 157)
                {
                    countryAlpha2 = line.Substring(155, 2).TrimEnd();
                    if (!string.IsNullOrWhiteSpace(countryAlpha2))
                    {
                        invoice.Customer.Nationality = SettingManager.Instance.CountryList.Countries.Where(c => (c.Alpha2 == countryAlpha2)).FirstOrDefault();
                    }
                }


                // Columns 157–204 are not read. The birth date at 205–210 is parsed as yyMMdd with
                // the invariant culture, and an invalid date leaves DateOfBirth unchanged instead
                // of failing.
                if (line.Length >= 211 && DateTime.TryParseExact(line.Substring(205, 6), "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dob))
                {
                    invoice.Customer.DateOfBirth = dob;
                }


            }

            return invoice;
        }

        private Invoice FetchInvoiceLine(string line, Invoice invoice)
        {
            // At least 88 characters are needed, since the base layout ends at column 87. Longer
            // lines may carry an article code at 88–90 and a payment method at 91–96.
            if (line.StartsWith(LINE_ITEM_PREFFIX, StringComparison.Ordinal) && line.Length >= 88)
            {
                string invoiceNumber = line.Substring(3, 10);
                string invoiceDate = line.Substring(13, 6);
                // Only the first accepted FAT line sets the invoice number, the barcode (first 19
                // characters) and the date.
                if (string.IsNullOrEmpty(invoice.BarCode))
                {
                    invoice.Number = invoiceNumber;
                    invoice.FiscalNumber = invoiceNumber;
                    invoice.BarCode = line.Substring(0, 19);
                    invoice.InvoiceDateTime = Utilities.ParseDatetime(invoiceDate, "", "yyMMdd");
                }

                var lineNumber = invoice.LineItems.Count + 1;
                // Rate and gross are stored in hundredths: "550" gives 5.50 and "999" gives 9.99.
                // Non-numeric fields give 0.
                LineItem lineItem = new LineItem
                {
                    Number = lineNumber,
                    Description = line.Substring(19, 50).TrimEnd(),
                    Quantity = (line.Substring(69, 3).TrimEnd()).IsNumeric() ? int.Parse(line.Substring(69, 3).TrimEnd()) : 0,
                    VatRate = (line.Substring(72, 5).TrimEnd()).IsNumeric() ? (decimal)int.Parse(line.Substring(72, 5).TrimEnd()) / 100 : 0,
                    GrossAmount = (line.Substring(77, 11).TrimEnd()).IsNumeric() ? (decimal)int.Parse(line.Substring(77, 11).TrimEnd()) / 100 : 0
                };

                // The same three characters serve as both article code and family code.
                if (line.Length >= 91)
                {
                    string articleCode= line.Substring(88, 3).TrimEnd();
                    lineItem.ArticleCode = articleCode;
                    lineItem.FamilyCode = articleCode;
                }

                // Items with the same payment method share one PaymentDetail whose Amount
                // accumulates their gross. For example, 12.50 and 7.50 under method 1 give one
                // entry of 20.00. A non-numeric method column adds nothing.
                if (line.Length >= 97 && int.TryParse(line.Substring(91, 6).TrimEnd(), out int paymentMethod))
                {
                    PaymentDetail pd = null;
                    if (invoice.PaymentDetails == null)
                    {
                        invoice.PaymentDetails = new List<PaymentDetail>();
                    } else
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

                lineItem.IndividualItemValue = lineItem.Quantity != 0 ? lineItem.GrossAmount / lineItem.Quantity : 0;
                // Gross 11.00 at 10.00 gives 10.00 net and 1.00 VAT, each rounded to two places
                // separately.
                lineItem.NetAmount = decimal.Round(lineItem.GrossAmount / (decimal.One + lineItem.VatRate / 100), 2);
                lineItem.VatAmount = decimal.Round(lineItem.GrossAmount - (lineItem.GrossAmount / (decimal.One + lineItem.VatRate / 100)), 2);
                // A zero quantity, including an unreadable one, makes the item ineligible and sets
                // its unit value to 0.
                lineItem.Eligible = lineItem.Quantity > 0;

                invoice.LineItems.Add(lineItem);

            }
            return invoice;
        }
        #endregion
    }
}
