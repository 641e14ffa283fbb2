/*
 * Reads a fixed-width text export. The first line is a CL1 customer header, the second a CL2
 * address header, and each later line a FAT line item; each record is recognised by its prefix and
 * exact length. ProcessData passes the invoice through FetchFirstHeader, FetchSecondHeader and
 * FetchInvoiceLine in that order, then calls RefreshAmounts. A line whose prefix or length does
 * not match is skipped silently, not rejected. ProcessInvoice reads the file as UTF-8; the
 * XmlReader overload is not supported.
 */
namespace ZALROZA.Core.DataProcessor
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Xml;
    using System.Xml.XPath;

    using ZALROZA.Core.Configuration;
    using ZALROZA.Core.DataAccess;

    /// <summary>
    /// Allows to read DGI TaxFat data using Ticket ID    
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class DGTaxFat : DataProcessor
    {

        // Filter Constants
        private static readonly string LINE1_PREFFIX = "CL1";
        private static readonly string LINE2_PREFFIX = "CL2";
        private static readonly string LINE_ITEM_PREFFIX = "FAT";
        /// <summary>
        /// Splits sub-fields inside one fixed-width block, for example last and first name in the
        /// CL1 name block.
        /// </summary>
        private static char SEPARATOR = ';';

        /// <summary>
        /// Processes the ticket.
        /// </summary>
        /// <param name="xr">The xr.</param>
        /// <returns></returns>
        protected override Invoice ProcessData(XmlReader xr)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Processes the data.
        /// </summary>
        /// <param name="data">The data.</param>
        /// <returns></returns>
        protected override Invoice ProcessData(string data)
        {
            try
            {
                string txtLine;
                using (StringReader sr = new StringReader(data))
                {
                    var fileLines = new List<string>();
                    while ((txtLine = sr.ReadLine()) != null)
                    {
                        fileLines.Add(txtLine);
                    }

                    // With at least three lines, ElementAtOrDefault(1) below always returns a
                    // line.
                    if (fileLines.Count < 3)
                    {
                        throw new ZalrozaException("A valid invoice file should have at 3 Lines", ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID, string.Empty);
                    }

                    // Start to Fetch informations

                    // We fetch invoice informations
                    var invoice = new Invoice();

                    // Extracting Customer First/Last name and address line 1
                    invoice = this.FetchFirstHeader(fileLines.First(), invoice);

                    // Extracting Customer alpha2 iso code address line 2,3,4 and nationality                    
                    invoice = this.FetchSecondHeader(fileLines.ElementAtOrDefault(1), invoice);

                    // Every line from the third onward is offered as a line item. Lines that are
                    // not 88-character FAT records add nothing.
                    foreach (var fileLine in fileLines.Skip(2))
                    {
                        invoice = this.FetchInvoiceLine(fileLine, invoice);
                    }

                    // Calcul totals
                    invoice.RefreshAmounts(true);
                    return invoice;
                }
            }
            catch (Exception ex)
            {
                // A ZalrozaException keeps its own code. Any other exception is wrapped with
                // TRANSACTION_DATA_XMLINVALID.
                if (ex is ZalrozaException) throw ex as ZalrozaException;
                throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID);
            }
        }

        /// <summary>
        /// Expects a 153-character CL1 record. Positions 3 to 52 hold last;first. The blocks at 53
        /// to 102 and 103 to 152 are trimmed and joined with a space into AddressLine1.
        /// </summary>
        private Invoice FetchFirstHeader(string line, Invoice invoice)
        {
            if (line.StartsWith(LINE1_PREFFIX, StringComparison.Ordinal) && line.Length == 153)
            {
                invoice.Customer = invoice.Customer ?? new Customer();
                var userValues = line.Substring(3, 50).TrimEnd().Split(SEPARATOR);
                invoice.Customer.LastName = (userValues.Length > 0) ? userValues[0] : string.Empty;
                invoice.Customer.FirstName = (userValues.Length > 1) ? userValues[1] : string.Empty;

                invoice.Customer.AddressLine1 = string.Format("{0} {1}", line.Substring(53, 50).TrimEnd(), line.Substring(103, 50).TrimEnd()).TrimEnd();
            }

            return invoice;
        }

        private Invoice FetchSecondHeader(string line, Invoice invoice)
        {
            if (line.StartsWith(LINE2_PREFFIX, StringComparison.Ordinal) && line.Length == 153)
            {
                invoice.Customer = invoice.Customer ?? new Customer();

                // The first 50-character block holds up to three semicolon-separated parts, stored
                // as AddressLine4, AddressLine2 and AddressLine3 in that order. Missing parts
                // become empty.
                var addrValues = line.Substring(3, 50).TrimEnd().Split(SEPARATOR);
                invoice.Customer.AddressLine4 = (addrValues.Length > 0) ? addrValues[0] : string.Empty;
                invoice.Customer.AddressLine2 = (addrValues.Length > 1) ? addrValues[1] : string.Empty;
                invoice.Customer.AddressLine3 = (addrValues.Length > 2) ? addrValues[2] : string.Empty;
                // The second block begins with an alpha-2 code that sets both CountryOfOrigin and
                // Nationality; both are null if no configured country matches. The third block is
                // the passport number.
                var countryAlpha2 = line.Substring(53, 50).TrimEnd().Split(SEPARATOR)[0];
                invoice.Customer.CountryOfOrigin = SettingManager.Instance.CountryList.Countries.Where(c => c.Alpha2 == countryAlpha2).FirstOrDefault();
                invoice.Customer.Nationality = invoice.Customer.CountryOfOrigin;
                invoice.Customer.PassportNumber = line.Substring(103, 50).TrimEnd();
            }

            return invoice;
        }

        private Invoice FetchInvoiceLine(string line, Invoice invoice)
        {
            // FAT layout: 0-2 prefix, 3-12 invoice number, 13-18 date as yyMMdd, 19-68
            // description, 69-71 quantity, 72-76 VAT rate in hundredths, 77-87 gross in
            // hundredths.
            if (line.StartsWith(LINE_ITEM_PREFFIX, StringComparison.Ordinal) && line.Length == 88)
            {
                var invoiceNumber = line.Substring(3, 10);
                var invoiceDate = line.Substring(13, 6);


                // Only the first accepted FAT line sets the numbers, date and bar code. The bar
                // code is characters 0 to 18, prefix included.
                if (string.IsNullOrEmpty(invoice.BarCode))
                {
                    invoice.Number = invoiceNumber;
                    invoice.FiscalNumber = invoiceNumber;
                    invoice.BarCode = line.Substring(0, 19);
                    invoice.InvoiceDateTime = Utilities.ParseDatetime(invoiceDate, "", "yyMMdd");
                }

                // Items are numbered 1, 2, 3 in the order that accepted FAT lines appear.
                var ct = invoice.LineItems.Count + 1;
                // A field that fails IsNumeric becomes zero. A rate field of 550 gives 5.50
                // percent.
                var item = new LineItem
                {
                    Number = ct,
                    Description = line.Substring(19, 50).TrimEnd(),
                    Quantity = line.Substring(69, 3).TrimEnd().IsNumeric() ? int.Parse(line.Substring(69, 3).TrimEnd()) : 0,
                    VatRate = line.Substring(72, 5).TrimEnd().IsNumeric() ? int.Parse(line.Substring(72, 5).TrimEnd()) / (decimal)100 : decimal.Zero,
                    GrossAmount = line.Substring(77, 11).TrimEnd().IsNumeric() ? int.Parse(line.Substring(77, 11).TrimEnd()) / (decimal)100 : decimal.Zero
                };

                // For example, 30.00 gross over quantity 3 gives 10.00. A zero quantity gives zero
                // instead of dividing.
                item.IndividualItemValue = item.Quantity != 0 ? item.GrossAmount / item.Quantity : decimal.Zero;
                // The same split as in the other readers: for 120.00 at 20%, NetAmount receives
                // 100.00 and VatAmount receives 20.00.
                item.VatAmount = decimal.Round(item.GrossAmount - (item.GrossAmount / (decimal.One + (item.VatRate / 100))), 2);
                item.NetAmount = decimal.Round(item.GrossAmount / (decimal.One + (item.VatRate / 100)), 2);
                // A line with zero or negative quantity stays on the invoice but is not eligible.
                item.Eligible = item.Quantity > 0;
                invoice.LineItems.Add(item);
            }

            return invoice;

        }

        /// <summary>
        /// Processes the invoice.
        /// </summary>
        /// <param name="invoiceIdentifier">The invoice identifier.</param>
        /// <returns></returns>
        public override Invoice ProcessInvoice(string invoiceIdentifier)
        {
            // The file is parsed as text, so the base class step that takes the invoice number
            // from the file name does not run.
            var data = File.ReadAllText(invoiceIdentifier, Encoding.UTF8); /*Get UTF8 to encode French and arabic */
            return this.ProcessData(data);
        }

        /// <summary>
        /// Processes the invoices.
        /// </summary>
        /// <param name="invoiceIdentifiers">The invoice identifiers.</param>
        /// <returns></returns>
        public override IEnumerable<Invoice> ProcessInvoices(IEnumerable<string> invoiceIdentifiers)
        {
            // The first failing file propagates, and no partial list is returned.
            var result = new List<Invoice>();
            foreach (var invoiceIdentifier in invoiceIdentifiers)
            {
                result.Add(this.ProcessInvoice(invoiceIdentifier));
            }

            return result;
        }

    }
}
