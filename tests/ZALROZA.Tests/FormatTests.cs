/*
 * Reads each supported transaction format end to end, the way the program does. For each format,
 * the test sets the country's format and writes a sample into the TaxFree folder. It then lets
 * CoreSettings.Parse register that format's reader and builds the Voucher with
 * TransactionDataProcessor. The shared assertion holds each reader to one invoice with a gross of
 * 360.00. That is 240.00 for one bag plus 120.00 for two scarves, which at 20 % splits into 300.00
 * net and 60.00 VAT. Every test goes through Read, which changes process-wide settings and the IoC
 * container and resets both in its finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.DataProcessor;
using ZALROZA.Core.Pluggin;
using ZALROZA.Core.Pluggin.ExternalInvoice;

namespace ZALROZA.Tests
{
    /// <summary>
    /// Each transaction format read as the program joins it: the country's TransactionFormat, the argument
    /// line (which registers the format's reader) and TransactionDataProcessor, on the samples in Samples/.
    /// Every sample holds a leather bag (240.00) and two silk scarves (120.00), both at 20 %.
    /// </summary>
    [Collection("Core")]
    public class FormatTests
    {
        /// <summary>
        /// Loads a sample as text so a test can edit it with Replace or Remove before writing it,
        /// and so build faulty input.
        /// </summary>
        private static string Sample(string name) =>
            File.ReadAllText(Path.Combine(PiConfigFixture.Repo, "tests", "ZALROZA.Tests", "Samples", name));

        /// <summary>Writes the content as <paramref name="file"/> in the TaxFree folder and reads the arguments' files.</summary>
        private static Voucher Read(TransactionFileFormat format, string file, string content, params string[] args)
        {
            // Read works on the process-wide SettingManager, so every change made here is seen by
            // any other code that runs in the same process.
            var sm = SettingManager.Instance;
            var path = Path.Combine(CoreSettings.Folder, file);
            // The file name may carry a subfolder, as the date folder in the four-argument test
            // does, so that folder is created first.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, content);
            // An existing product list is kept as is, and a null one becomes an empty list.
            sm.PISettings.Products = sm.PISettings.Products ?? new List<Product>();
            sm.Country.TransactionFormat = (int)format;
            // The old reader is removed first so that Parse registers the one for the format set
            // just above rather than keeping a reader from an earlier test.
            SimpleIocContainer.Instance.UnRegister<IDataProcessor>();
            try
            {
                // With no arguments, the file is named with "-FileName:" and its own name.
                // Otherwise the caller's arguments must lead Parse to the file that was just
                // written.
                var o = CoreSettings.Parse(args.Length > 0 ? args : new[] { "-FileName:" + file });
                return TransactionDataProcessor.CreateVoucherDataFromFiles(o.TransactionFileNames, o.TransactionFormat);
            }
            finally
            {
                // Runs even when reading throws, so the error tests leave the STANDARD format and
                // no registered reader behind them.
                sm.Country.TransactionFormat = (int)TransactionFileFormat.STANDARD;
                SimpleIocContainer.Instance.UnRegister<IDataProcessor>();
            }
        }

        /// <summary>
        /// Checks the figures every sample shares. The amounts and quantities are compared in
        /// order, so a reader that reorders the items fails. It returns the single invoice so the
        /// caller can check fields that only its format carries.
        /// </summary>
        private static Invoice AssertBagAndScarves(Voucher voucher, string number)
        {
            var inv = Assert.Single(voucher.Invoices);
            Assert.Equal(number, inv.Number);
            // The second line has 120.00 gross for quantity 2, so GrossAmount is the line total
            // and not a unit price.
            Assert.Equal(new[] { 240m, 120m }, inv.LineItems.Select(l => l.GrossAmount));
            Assert.Equal(new[] { 1, 2 }, inv.LineItems.Select(l => l.Quantity));
            Assert.All(inv.LineItems, l => Assert.Equal(20m, l.VatRate));
            Assert.Equal(360m, inv.GrossAmount);
            return inv;
        }

        private static ZalrozaErrorCode ErrorOf(Action read)
        {
            // Record.Exception returns null when nothing is thrown, so IsType fails both when no
            // error is raised and when the exception is of a derived or other type.
            return Assert.IsType<ZalrozaException>(Record.Exception(read)).ZalrozaError;
        }

        [Fact]
        public void WincorFileNamedFromItsFourArgumentsIsReadInTheStandardLayout()
        {
            // The four positional arguments stand in for the -FileName option. The file is written
            // under the name and date folder they are expected to build.
            var voucher = Read(TransactionFileFormat.WINCOR, Path.Combine("20240514", "1001_02_0003_20240514.xml"), Sample("wincor.xml"),
                "1001", "02", "0003", "20240514");
            var inv = AssertBagAndScarves(voucher, "0001234");
            // 60.00 is 20 % of the 300.00 net behind the 360.00 gross.
            Assert.Equal(60m, inv.VatAmount);
            Assert.Equal("7", inv.OperatorDetails.ID);
        }

        [Fact]
        public void StandardFilesRefundOptionBecomesTheVouchersRefundOption()
        {
            // The sample gets a refund_option element added just before its closing root tag, so
            // the rest of the document stays valid.
            var voucher = Read(TransactionFileFormat.STANDARD, "standard.xml",
                Sample("wincor.xml").Replace("</taxfree_transaction_data>", "<refund_option>0802</refund_option></taxfree_transaction_data>"));
            // Code "0802" is expected to map to the CASH_AIRPORT method.
            Assert.Equal("0802", voucher.RefundOption.RefundCode);
            Assert.Equal(RefundMethod.CASH_AIRPORT, voucher.RefundOption.Method);

            // Code "0901" together with bank_details is expected to carry the IBAN and BIC onto
            // the refund option unchanged.
            var transfer = Read(TransactionFileFormat.STANDARD, "standard.xml", Sample("wincor.xml").Replace("</taxfree_transaction_data>",
                "<refund_option>0901</refund_option><refund_details><bank_details><iban>FR7630006000011234567890189</iban><bic>AGRIFRPP</bic></bank_details></refund_details></taxfree_transaction_data>"));
            Assert.Equal("FR7630006000011234567890189", transfer.RefundOption.Iban);
            Assert.Equal("AGRIFRPP", transfer.RefundOption.Bic);
        }

        [Fact]
        public void ArsTaxFreeDocumentIsRead()
        {
            var inv = AssertBagAndScarves(Read(TransactionFileFormat.ARS_TAXFREE, "ars.xml", Sample("ars_taxfree.xml")), "0001234");
            // The net amounts are the gross ones without 20 % VAT: 240.00 / 1.2 = 200.00 and
            // 120.00 / 1.2 = 100.00.
            Assert.Equal(new[] { 200m, 100m }, inv.LineItems.Select(l => l.NetAmount));
            Assert.Equal(60m, inv.VatAmount);
            Assert.Equal("Smith", inv.Customer.LastName);
            Assert.Equal("X1234567", inv.Customer.PassportNumber);
        }

        [Fact]
        public void NewArsTaxFreeDocumentIsReadWithItalianNumbers()
        {
            var inv = AssertBagAndScarves(Read(TransactionFileFormat.ARS_TAXFREE_V2, "ars2.xml", Sample("ars_taxfree_v2.xml")), "0001234");
            Assert.Equal(60m, inv.VatAmount);
            Assert.Equal("0042-0001", inv.FiscalNumber);
            Assert.Equal(new DateTime(1980, 1, 1), inv.Customer.DateOfBirth);
            // Method is compared by casting to the PaymentMethod enum.
            Assert.Equal(PaymentMethod.Card, (PaymentMethod)inv.PaymentDetails.Single().Method);
        }

        [Fact]
        public void CylandeHeaderItemAndPaymentLinesAreRead()
        {
            // The "-FileName:cylande" argument has no extension while the written file is
            // "cylande.txt", so the reader is expected to find the file from the bare name.
            var inv = AssertBagAndScarves(Read(TransactionFileFormat.CYLANDE, "cylande.txt", Sample("cylande.txt"), "-FileName:cylande"), "2024051400017");
            Assert.Equal(new DateTime(2024, 5, 14, 10, 32, 0), inv.InvoiceDateTime);
            Assert.Equal("Martin", inv.OperatorDetails.Name);
            // The single payment line carries the whole 360.00 gross.
            Assert.Equal(360m, inv.PaymentDetails.Single().Amount);
        }

        [Fact]
        public void DgTaxFatFixedWidthFilesAreReadInEachVersion()
        {
            var v1 = AssertBagAndScarves(Read(TransactionFileFormat.DG_TAXFAT, "dg1.txt", Sample("dg_taxfat.txt"), "-FileName:dg1"), "0000001234");
            Assert.Equal("Smith", v1.Customer.LastName);
            Assert.Equal("X1234567", v1.Customer.PassportNumber);

            // The second version splits the payment over two lines. They are checked in order as
            // method 4 for 240.00 and method 1 for 120.00.
            var v2 = AssertBagAndScarves(Read(TransactionFileFormat.DG_TAXFAT_V2, "dg2.txt", Sample("dg_taxfat_v2.txt"), "-FileName:dg2"), "0000001234");
            Assert.Equal("PP", v2.Customer.TouristDocument);
            Assert.Equal(new DateTime(1980, 1, 1), v2.Customer.DateOfBirth);
            Assert.Equal(new[] { 4, 1 }, v2.PaymentDetails.Select(p => p.Method));
            Assert.Equal(new[] { 240m, 120m }, v2.PaymentDetails.Select(p => p.Amount));

            var v3 = AssertBagAndScarves(Read(TransactionFileFormat.DG_TAXFAT_V3, "dg3.txt", Sample("dg_taxfat_v3.txt"), "-FileName:dg3"), "0000001234");
            Assert.Equal(new DateTime(2028, 12, 31), v3.Customer.PassportExpirationDate);
            // All three versions derive the same net amounts, 200.00 and 100.00, from the same
            // gross lines.
            Assert.All(new[] { v1, v2, v3 }, inv => Assert.Equal(new[] { 200m, 100m }, inv.LineItems.Select(l => l.NetAmount)));
        }

        /// <summary>Needs the SQL Server stand-in on 127.0.0.1:14330 with Samples/external_db.sql (build-and-test.sh starts it).</summary>
        [Fact]
        public void ExternalDbTicketIsReadFromTheTicketDatabase()
        {
            var db = SettingManager.Instance.Local.TicketDatabaseSettings;
            // The reader takes its ticket from this connection and query, not from the written
            // file, so the file is left empty and only its name carries the ticket id.
            db.ConnectionString = "Data Source=127.0.0.1,14330;Initial Catalog=Tickets;User ID=sa;Password=any;Encrypt=false";
            db.SqlQuery = "SELECT TicketXml FROM Ticket WHERE IDTicket = @IdTicket";

            // The id read from the file name "1001" becomes the invoice number.
            var inv = AssertBagAndScarves(Read(TransactionFileFormat.EXTERNAL_DB, "1001.txt", "", "-FileName:1001"), "1001");
            Assert.Equal(new[] { 200m, 100m }, inv.LineItems.Select(l => l.NetAmount));
            Assert.Equal(PaymentMethod.ChargeCard, (PaymentMethod)inv.PaymentDetails.Single().Method);
            Assert.Equal(360m, inv.PaymentDetails.Single().Amount);

            // Ticket 1002 holds a refunded item, so this reader raises the same error the file
            // readers raise for negative lines.
            Assert.Equal(ZalrozaErrorCode.INVOICE_CONTAINS_REFUNDED_ITEMS,
                ErrorOf(() => Read(TransactionFileFormat.EXTERNAL_DB, "1002.txt", "", "-FileName:1002")));
        }

        /// <summary>Without a registered IExternalInvoiceProcessor the reader cannot be made; the program's plug-in
        /// registration gives it from the plug-in in the config's Pluggins folder.</summary>
        [Fact]
        public void FromPlugginNeedsARegisteredExternalInvoiceProcessor()
        {
            // Before any plug-in is registered, resolving the reader fails with the container's
            // message.
            var ex = Record.Exception(() => Read(TransactionFileFormat.FROM_PLUGGIN, "plugin.xml", Sample("wincor.xml")));
            // The message is accepted either on the thrown exception or on its inner one.
            Assert.Equal("Cannot Resolve this type", (ex.InnerException ?? ex).Message);

            var sm = SettingManager.Instance;
            // Both values are kept so the finally block can restore them for the tests that
            // follow.
            var (previousFolder, previousPluggins) = (SettingManager.CONFIG_FOLDER_PATH, sm.Local.Pluggins);
            SettingManager.CONFIG_FOLDER_PATH = Path.Combine(CoreSettings.Folder, "config");
            Directory.CreateDirectory(Path.Combine(SettingManager.CONFIG_FOLDER_PATH, "Pluggins"));
            // The assembly holding FolderInvoiceProcessor is copied under the name the plug-in
            // entry gives. Overwrite is set so the copy also works when the file is already there.
            File.Copy(typeof(FolderInvoiceProcessor).Assembly.Location,
                Path.Combine(SettingManager.CONFIG_FOLDER_PATH, "Pluggins", "ZALROZA.Core.Pluggin.ExternalInvoice.dll"), true);
            sm.Local.Pluggins = new List<Pluggin> { new Pluggin { Name = "ExternalInvoiceProcessor", Enable = true,
                Assembly = "ZALROZA.Core.Pluggin.ExternalInvoice", Type = typeof(FolderInvoiceProcessor).FullName,
                PlugginType = typeof(IExternalInvoiceProcessor).FullName } };
            try
            {
                // RegisterPlugginsTypes is private and static on Program, so it is found and
                // called through reflection. If it were renamed, GetMethod would return null and
                // Invoke would throw.
                typeof(Program).GetMethod("RegisterPlugginsTypes", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
                AssertBagAndScarves(Read(TransactionFileFormat.FROM_PLUGGIN, "plugin.xml", Sample("wincor.xml")), "0001234");
            }
            finally
            {
                // The processor is unregistered so that later tests get the unregistered behaviour
                // again.
                SimpleIocContainer.Instance.UnRegister<IExternalInvoiceProcessor>();
                (SettingManager.CONFIG_FOLDER_PATH, sm.Local.Pluggins) = (previousFolder, previousPluggins);
            }
        }

        [Fact]
        public void EachReaderRejectsTheMalformedInputItChecksFor()
        {
            var noHeader = Sample("wincor.xml");
            // Cuts from the start of transaction_header up to, but not including, operator_info,
            // so the header block is gone and the rest stays well-formed.
            noHeader = noHeader.Remove(noHeader.IndexOf("<transaction_header>"), noHeader.IndexOf("<operator_info>") - noHeader.IndexOf("<transaction_header>"));
            Assert.Equal(ZalrozaErrorCode.MISSING_MANDATORY_DATA, ErrorOf(() => Read(TransactionFileFormat.STANDARD, "bad.xml", noHeader)));

            // Making the second line negative turns it into a refunded item.
            var refunded = Sample("wincor.xml").Replace("<item_gross_amount>120.00", "<item_gross_amount>-120.00");
            Assert.Equal(ZalrozaErrorCode.INVOICE_CONTAINS_REFUNDED_ITEMS, ErrorOf(() => Read(TransactionFileFormat.WINCOR, "bad.xml", refunded)));

            var ars = Sample("ars_taxfree.xml");
            // Adding 6, the length of "</key>", makes the removal take the closing tag as well.
            var arsNoKey = ars.Remove(ars.IndexOf("<key>"), ars.IndexOf("</key>") + 6 - ars.IndexOf("<key>"));
            Assert.Equal(ZalrozaErrorCode.MISSING_MANDATORY_DATA, ErrorOf(() => Read(TransactionFileFormat.ARS_TAXFREE, "bad.xml", arsNoKey)));

            var ars2 = Sample("ars_taxfree_v2.xml").Replace("<SaleTicketNumber>0001234</SaleTicketNumber>", "");
            Assert.Equal(ZalrozaErrorCode.MISSING_MANDATORY_DATA, ErrorOf(() => Read(TransactionFileFormat.ARS_TAXFREE_V2, "bad.xml", ars2)));

            // Shortens the line by dropping its trailing empty fields, so it has fewer fields than
            // the reader requires.
            var shortTl = Sample("cylande.txt").Replace("|2000||6000|12000|2|||||||||", "|2000||6000|12000|2");
            Assert.Equal(ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID, ErrorOf(() => Read(TransactionFileFormat.CYLANDE, "bad.txt", shortTl, "-FileName:bad")));

            foreach (var format in new[] { TransactionFileFormat.DG_TAXFAT, TransactionFileFormat.DG_TAXFAT_V2, TransactionFileFormat.DG_TAXFAT_V3 })
            {
                // Keeps only the first two lines of the first version's sample, leaving no item
                // lines. The same cut file is given to each of the three versions.
                var headersOnly = string.Join("\r\n", Sample("dg_taxfat.txt").Split(new[] { "\r\n" }, StringSplitOptions.None).Take(2));
                Assert.Equal(ZalrozaErrorCode.TRANSACTION_DATA_XMLINVALID, ErrorOf(() => Read(format, "bad.txt", headersOnly, "-FileName:bad")));
            }
        }
    }
}
