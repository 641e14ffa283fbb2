/*
 * Turns a pipe-delimited Cylande store export into an Invoice. The first line is the header and
 * supplies the bar code, date, gross total, customer and operator. Lines starting with TL become
 * line items, lines starting with PL become payments, and any other line is ignored. Money and
 * rate fields arrive as whole numbers in hundredths and are divided by 100. ProcessInvoice reads a
 * file as code page 1252 and hands the text to ProcessData; the XmlReader overload is not
 * supported.
 */
namespace ZALROZA.Core.DataProcessor
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml;

    using ZALROZA.Core.Configuration;
    using ZALROZA.Core.Pluggin;

    /// <summary>
    /// Allows to read Cylande Store data format    
    /// </summary>    
    internal class CylandeWinStore : DataProcessor
    {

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
            // Any other exception raised while parsing, such as a FormatException from
            // decimal.Parse or int.Parse, is rethrown as a ZalrozaException with
            // TRANSACTION_DATA_XMLINVALID. ZalrozaExceptions thrown below keep their own code.
            try
            {
                string lineAsString;
                using (var sr = new StringReader(data))
                {
                    var lines = new List<string>();
                    while ((lineAsString = sr.ReadLine()) != null)
                    {
                        lines.Add(lineAsString);
                    }

                    // Only the line count is checked. A header plus one more line of any kind
                    // passes, so a file with no TL lines still yields an invoice with no items.
                    if (lines.Count < 2)
                    {
                        throw new ZalrozaException("A valid invoice file should have at leat a HL and TL Lines", ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID, string.Empty);
                    }

                    var invoice = new Invoice();

                    // Get Invoice level data
                    string[] parts;
                    parts = lines.First().Split('|');

                    // Fields 0 to 19 are read unconditionally below, so twenty values are
                    // required. Fields 23 to 25 are optional and each has its own length check.
                    if (parts.Length < 20)
                    {
                        throw new ZalrozaException("The HL Line should have 20 values at least", ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID, string.Empty);
                    }

                    // Every HL is removed from field 0, so HL000123 gives 000123. That value is
                    // also used as the invoice number.
                    invoice.BarCode = parts[0].Replace("HL", "");
                    invoice.InvoiceDateTime = Utilities.ParseDatetime(parts[1], parts[13], "yyyyMMdd HHmmss");
                    invoice.Number = invoice.BarCode;
                    invoice.NumberOfLineItems = 0;
                    // Field 15 is the gross total in hundredths, so 12550 becomes 125.50.
                    invoice.GrossAmount = decimal.Parse(parts[15]) / new decimal(100);

                    invoice.Customer = new Customer();
                    invoice.Customer.ID = parts[8];
                    invoice.Customer.LastName = parts[9];
                    invoice.Customer.FirstName = parts[10];
                    invoice.Customer.AddressLine1 = parts[18];

                    // Passport
                    invoice.Customer.PassportNumber = (parts.Length > 23) ? parts[23] : "";

                    // Country
                    if (parts.Length > 24)
                    {
                        invoice.Customer.CountryOfOrigin = new Core.Configuration.Country();
                        int isoCountryCode;

                        // Field 24 is matched as a numeric ISO code against the configured country
                        // list. If it is not an integer, the empty Country created above stays. If
                        // no entry matches, FirstOrDefault sets CountryOfOrigin to null.
                        if (int.TryParse(parts[24], out isoCountryCode))
                        {
                            invoice.Customer.CountryOfOrigin = SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == isoCountryCode).FirstOrDefault();
                        }

                    }


                    // Date of birth  
                    DateTime dateOfBirth;
                    // DateOfBirth is set only when field 25 exists and parses exactly as yyyyMMdd.
                    // Otherwise it keeps the Customer default.
                    if (parts.Length > 25 && !string.IsNullOrWhiteSpace(parts[25]) && DateTime.TryParseExact(parts[25], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateOfBirth))
                    {
                        invoice.Customer.DateOfBirth = dateOfBirth;
                    }

                    invoice.OperatorDetails = new Operator();
                    invoice.OperatorDetails.ID = parts[2];
                    invoice.OperatorDetails.Name = parts[3];
                    invoice.OperatorDetails.FirstName = parts[4];

                    foreach (string lineItemPart in lines.Where(l => l.StartsWith("TL")))
                    {

                        var args = lineItemPart.Split('|');

                        // A single TL line with fewer than 24 fields aborts the whole invoice.
                        if (args.Length < 24)
                        {
                            throw new ZalrozaException("The TL Line should have 24 values at least", ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID, string.Empty);
                        }
                        
                        // Line item line
                        LineItem li = new LineItem();

                        li.Number = int.Parse(args[1]);
                        li.Description = args[5];
                        li.IndividualItemValue = decimal.Parse(args[12]) / new decimal(100);
                        // The rate is also in hundredths, so 2000 becomes 20.00. The formulas
                        // below treat that as a percentage by dividing by 100 again.
                        li.VatRate = decimal.Parse(args[10]) / new decimal(100);
                        li.GrossAmount = decimal.Parse(args[13]) / new decimal(100);
                        // For gross 120.00 at 20%, gross / 1.20 = 100.00, so NetAmount receives
                        // 100.00 and VatAmount receives 20.00, each rounded to two decimals.
                        li.NetAmount = decimal.Round(li.GrossAmount / (decimal.One + (li.VatRate / 100)), 2);
                        li.VatAmount = decimal.Round(li.GrossAmount - (li.GrossAmount / (decimal.One + (li.VatRate / 100))), 2);
                        li.Quantity = int.Parse(args[14]);
                        li.HasExtraInformation = true;
                        li.ArticleCode = args[3];
                        li.DepartmentID = args[2];
                        li.DepartmentName = args[4];

                        #region Refund
                        // Only Achat lines are eligible, added and counted. A Remboursement line
                        // throws unless AllowRefundedInvoice is set. When refunds are allowed,
                        // such a line is parsed but dropped, like any other type.
                        li.Eligible = int.Parse(args[7]) == (int)ZalrozaCore.Common.PIItemType.Achat;

                        // Refunded items are not allowed then stop process
                        if (int.Parse(args[7]) == (int)ZalrozaCore.Common.PIItemType.Remboursement && !SettingManager.Instance.Local.AllowRefundedInvoice)
                        {
                            throw new ZalrozaException("Refunded invoice are not allowed", ZalrozaErrorCode.INVOICE_CONTAINS_REFUNDED_ITEMS, string.Empty);
                        }

                        // Countable Line Item
                        if (int.Parse(args[7]) == (int)ZalrozaCore.Common.PIItemType.Achat)
                        {
                            invoice.LineItems.Add(li);
                            invoice.NumberOfLineItems++;
                        }

                        #endregion
                    }

                    // Field 2 is the till payment code and field 4 is the amount in hundredths.
                    foreach (string paymentPart in lines.Where(l => l.StartsWith("PL")))
                    {
                        var parsArg = paymentPart.Split('|');

                        if (parsArg.Length < 10)
                        {
                            throw new ZalrozaException("The PL Line should have 10 values at least", ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID, string.Empty);
                        }

                        PaymentDetail pmd = new PaymentDetail();

                        string payMethod = SettingManager.Instance.PISettings.MapPaymentType(parsArg[2]);

                        int ipayMethod;
                        // The code is translated through the configured payment mapping. A mapped
                        // result that is not an integer sets Method to 0.
                        pmd.Method = int.TryParse(payMethod, out ipayMethod) ? ipayMethod : 0;
                        pmd.Amount = decimal.Parse(parsArg[4]) / (new decimal(100));

                        invoice.PaymentDetails.Add(pmd);
                    }

                    // This runs only after every item and payment has been attached.
                    invoice.RefreshAmounts(true);

                    return invoice;
                }
            }

            catch (Exception ex)
            {
                if (ex is ZalrozaException) throw ex as ZalrozaException;
                throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID);
            }
        }

        /// <summary>
        /// Processes the invoice.
        /// </summary>
        /// <param name="invoiceIdentifier">The invoice identifier.</param>
        /// <returns></returns>
        public override Invoice ProcessInvoice(string invoiceIdentifier)
        {
            // The file is parsed as text rather than XML, so the base class step that takes the
            // invoice number from the file name does not run here.
            var data = File.ReadAllText(invoiceIdentifier, System.Text.Encoding.GetEncoding(1252)); // Get ANSI Encoding;
            return this.ProcessData(data);
        }

        /// <summary>
        /// Processes the invoices.
        /// </summary>
        /// <param name="invoiceIdentifiers">The invoice identifiers.</param>
        /// <returns></returns>
        public override IEnumerable<Invoice> ProcessInvoices(IEnumerable<string> invoiceIdentifiers)
        {
            // Files are processed in the given order. The first failure propagates, and no partial
            // list is returned.
            var result = new List<Invoice>();
            foreach (var invoiceIdentifier in invoiceIdentifiers)
            {
                result.Add(this.ProcessInvoice(invoiceIdentifier));
            }

            return result;
        }
    }
}
