/*
 * Turns a pipe-delimited text export into an Invoice. The first line is an HL header, lines
 * starting with TL become line items, and lines starting with PL become payments. ProcessInvoice
 * reads the file as code page 1252 text and hands it to ProcessData(string), bypassing the base
 * class's XML reader and its file-name barcode option. Money fields are integers in hundredths.
 * Every failure leaves as a ZalrozaException, with other errors wrapped under
 * TRANSACTION_DATA_XMLINVALID.
 */
using System;
using System.Linq;

using ZALROZA.Core.Configuration;

namespace ZALROZA.Core.DataProcessor
{
    internal class CylandeWinStore : DataProcessor
    {
        /// <summary>
        /// Only the text format is handled. Because ProcessData(string) and ProcessInvoice are
        /// overridden, the base class does not route here.
        /// </summary>
        protected override Invoice ProcessData(System.Xml.XmlReader xr)
        {
            throw new NotSupportedException();
        }

        protected override Invoice ProcessData(string data)
        {
            try
            {
                using (var sr = new System.IO.StringReader(data))
                {
                    string line;
                    var invoiceData = new System.Collections.Generic.List<string>();
                    while ((line = sr.ReadLine()) != null)
                    {
                        invoiceData.Add(line);
                    }

                    // Two lines are required, but their prefixes are not checked here. A shorter
                    // file falls through to the exception after this block.
                    if (invoiceData.Count >= 2)
                    {
                        var invoice = new Invoice();

                        // get the hl line
                        var sHl = invoiceData.First().Split('|');
                        if (sHl.Length >= 20)
                        {
                            // Field 0 is the HL tag plus the barcode. The barcode left after
                            // removing "HL" also serves as the invoice number.
                            invoice.BarCode = sHl[0].Replace("HL", "");
                            // Field 1 holds the date and field 13 the time, combined under the
                            // yyyyMMdd HHmmss format.
                            invoice.InvoiceDateTime = Utilities.ParseDatetime(sHl[1], sHl[13], "yyyyMMdd HHmmss");
                            invoice.Number = invoice.BarCode;
                            invoice.NumberOfLineItems = 0;
                            // Amounts are in hundredths: a field of 12345 gives 123.45.
                            invoice.GrossAmount = decimal.Parse(sHl[15]) / 100;
                            invoice.Customer = new Customer();
                            invoice.Customer.ID = sHl[8];
                            invoice.Customer.LastName = sHl[9];
                            invoice.Customer.FirstName = sHl[10];
                            invoice.Customer.AddressLine1 = sHl[18];
                            // Only 20 fields are required, so optional fields 23 to 25 are each
                            // guarded by a length check.
                            invoice.Customer.PassportNumber = sHl.Length > 23 ? sHl[23] : "";
                            if (sHl.Length > 24)
                            {
                                int isoCountryCode;
                                // An empty Country is set first. A numeric field 24 replaces it
                                // with the Iso match, which is null when nothing matches. A
                                // non-numeric field keeps the empty Country.
                                invoice.Customer.CountryOfOrigin = new Country();
                                if (int.TryParse(sHl[24], out isoCountryCode))
                                {
                                    invoice.Customer.CountryOfOrigin =
                                        SettingManager.Instance.CountryList.Countries.Where(ct => ct.Iso == isoCountryCode).FirstOrDefault();
                                }
                            }

                            if (sHl.Length > 25 && !string.IsNullOrWhiteSpace(sHl[25]))
                            {
                                DateTime dateOfBirth;
                                // An empty or malformed value leaves DateOfBirth unset.
                                if (DateTime.TryParseExact(sHl[25], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dateOfBirth))
                                {
                                    invoice.Customer.DateOfBirth = dateOfBirth;
                                }
                            }

                            invoice.OperatorDetails = new Operator();
                            invoice.OperatorDetails.ID = sHl[2];
                            invoice.OperatorDetails.Name = sHl[3];
                            invoice.OperatorDetails.FirstName = sHl[4];
                        }
                        else
                        {
                            throw new ZalrozaException("The HL Line should have 20 values at least", ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID, "");
                        }

                        // go for the TL line
                        foreach (var tl in invoiceData.Where(l => l.StartsWith("TL")))
                        {
                            var sTl = tl.Split('|');
                            if (sTl.Length >= 24)
                            {
                                var li = new LineItem();
                                li.Number = int.Parse(sTl[1]);
                                li.Description = sTl[5];
                                li.IndividualItemValue = decimal.Parse(sTl[12]) / 100;
                                // The rate is in hundredths too, so 2000 means 20.00.
                                li.VatRate = decimal.Parse(sTl[10]) / 100;
                                li.GrossAmount = decimal.Parse(sTl[13]) / 100;
                                // Net and VAT are back-calculated from the gross, each rounded to
                                // two places. Gross 12.00 at rate 20.00 gives 12.00 / 1.20 = 10.00
                                // net and 2.00 VAT.
                                li.NetAmount = decimal.Round(li.GrossAmount / (1.00M + (li.VatRate / 100)), 2);
                                li.VatAmount = decimal.Round(li.GrossAmount - (li.GrossAmount / (1.00M + (li.VatRate / 100))), 2);
                                li.Quantity = int.Parse(sTl[14]);
                                li.HasExtraInformation = true;
                                li.ArticleCode = sTl[3];
                                li.DepartmentID = sTl[2];
                                li.DepartmentName = sTl[4];
                                // Field 7 is a status. A value of 1 makes the line eligible and
                                // adds it. A value of 2 aborts the invoice unless
                                // AllowRefundedInvoice is set. Any other value, or an allowed 2,
                                // drops the line.
                                li.Eligible = int.Parse(sTl[7]) == 1;
                                if (int.Parse(sTl[7]) == 2 && !SettingManager.Instance.Local.AllowRefundedInvoice)
                                {
                                    throw new ZalrozaException("Refunded invoice are not allowed", ZalrozaErrorCode.INVOICE_CONTAINS_REFUNDED_ITEMS, "");
                                }

                                if (int.Parse(sTl[7]) == 1)
                                {
                                    invoice.LineItems.Add(li);
                                    // Counts added lines, not units.
                                    invoice.NumberOfLineItems++;
                                }
                            }
                            else
                            {
                                throw new ZalrozaException("The TL Line should have 24 values at least", ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID, "");
                            }
                        }

                        // go for the PL line
                        foreach (var pl in invoiceData.Where(l => l.StartsWith("PL")))
                        {
                            var sPl = pl.Split('|');
                            if (sPl.Length >= 10)
                            {
                                var pd = new PaymentDetail();
                                int iPdType;
                                
                                var pdm = SettingManager.Instance.PISettings.MapPaymentType(sPl[2]);
                                // Field 2 is mapped through the payment settings, and a mapped
                                // value that is not an integer becomes method 0.
                                pd.Method = int.TryParse(pdm, out iPdType) ? iPdType : 0;
                                pd.Amount = decimal.Parse(sPl[4]) / 100;
                                invoice.PaymentDetails.Add(pd);
                            }
                            else
                            {
                                throw new ZalrozaException("The PL Line should have 10 values at least", ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID, "");
                            }
                        }

                        invoice.RefreshAmounts(true);

                        return invoice;
                    }

                    throw new ZalrozaException("A valid invoice file should have at leat a HL and TL Lines", ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID, "");
                }
            }
            catch (Exception ex)
            {
                // ZalrozaException passes through with its error code; rethrowing with throw ex
                // resets its stack trace.
                if (ex is ZalrozaException)
                {
                    throw ex as ZalrozaException;
                }

                // Parse errors, such as a FormatException from int.Parse or decimal.Parse, become
                // a ZalrozaException with the original as inner exception.
                throw new ZalrozaException(ex.Message, ex, ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID);
            }
        }

        public override Invoice ProcessInvoice(string invoiceIdentifier)
        {
            // The identifier is treated as a file path and decoded with code page 1252.
            var data = System.IO.File.ReadAllText(invoiceIdentifier, System.Text.Encoding.GetEncoding(1252));
            return ProcessData(data);
        }

        public override System.Collections.Generic.IEnumerable<Invoice> ProcessInvoices(System.Collections.Generic.IEnumerable<string> invoiceIdentifiers)
        {
            var invoices = new System.Collections.Generic.List<Invoice>();
            foreach (var f in invoiceIdentifiers)
            {
                // Files are processed in order, and the first failure propagates, so no partial
                // list is returned.
                invoices.Add(ProcessInvoice(f));
            }

            return invoices;
        }
    }
}
