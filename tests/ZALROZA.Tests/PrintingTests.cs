/*
 * Renders vouchers through the printing paths. The template parser applies filters to property
 * paths. VoucherPrintDocument renders the shipped JSON layouts and their named styles.
 * VoucherPrintTextFile writes a print-line reply as a tagged text file. The OPOS printer's output
 * is sent to a file through an environment variable. The helpers load a shipped layout and flatten
 * a document's generated pages into their text contents, so tests can assert on the lines that
 * would be printed. The OPOS test sets country settings and an environment variable and resets
 * them afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI.XSD.Classes;
using ZALROZA.Core.Printing.Thermal;
using ZALROZA.Core.Printing.VoucherTemplating;
using ZALROZA.Core.Printing.VoucherTemplating.Parser;
using ZALROZA.Core.Printing.VoucherTemplating.Schema;
using V3 = ZALROZA.Core.PI.XSD.Classes.V3;

namespace ZALROZA.Tests
{
    /// <summary>
    /// ThermalReply's figures fit together: 420.00 including VAT less 350.00 excluding it is 70.00
    /// VAT, and that less the 14.00 admin fee is the 56.00 refund.
    /// </summary>
    [Collection("Core")]
    public class PrintingTests
    {
        /// <summary>A thermal voucher reply as the PI server sends it: print lines with a two-digit format code.</summary>
        private const string ThermalReply =
            "<taxfree_voucher_data><voucher_data><voucher_number>012345000007</voucher_number><barcode_data>2500123450000071</barcode_data>" +
            "<number_of_invoices>1</number_of_invoices><price_incl_vat>420.00</price_incl_vat><price_excl_vat>350.00</price_excl_vat>" +
            "<vat_eligible_amount>420.00</vat_eligible_amount><vat_amount>70.00</vat_amount><admin_fee>14.00</admin_fee>" +
            "<refund_amount>56.00</refund_amount><topos_amount>0.00</topos_amount><sequence_number>7</sequence_number>" +
            "<invoice_barcodes><invoice_barcode>1234500010001</invoice_barcode></invoice_barcodes></voucher_data>" +
            "<voucher_lines><print_line>10TAX FREE VOUCHER</print_line><print_line>05Voucher: 012345000007</print_line>" +
            "<print_line>02Refund: 56.00</print_line><print_line>112500123450000071</print_line><print_line>13</print_line></voucher_lines>" +
            "</taxfree_voucher_data>";

        /// <summary>
        /// Reads the layout from the program's own config/Template folder, so changes to a shipped
        /// layout show up here.
        /// </summary>
        private static Layout ShippedLayout(string name) =>
            Newtonsoft.Json.JsonConvert.DeserializeObject<Layout>(
                File.ReadAllText(Path.Combine(PiConfigFixture.Repo, "ZALROZA", "config", "Template", name)));

        /// <summary>
        /// Takes every zone on every page together with its direct child PrintZones, treating null
        /// children as none, and keeps only the contents of text zones. Zones nested deeper than
        /// one level are not reached.
        /// </summary>
        private static List<string> Texts(VoucherPrintDocument doc) =>
            doc.DocBuilder.GeneratePages().SelectMany(p => p)
                .SelectMany(z => new[] { z }.Concat(z.PrintZones ?? new List<PrintZone>()))
                .Where(z => z.Type == ContentType.Text).Select(z => z.Content).ToList();

        [Fact]
        public void FiltersChangeTheVoucherTextAndAnUnknownFilterLeavesIt()
        {
            var voucher = new V3.TaxfreeVoucherData
            {
                MerchantData = new V3.TaxfreeVoucherDataMerchantData { Name = "Store 12345" },
                VoucherData = new V3.TaxfreeVoucherDataVoucherData { VoucherNumber = "012345000007", BarcodeData = "2500123450000071", PriceInclVat = 420.5m },
            };
            // Each placeholder's property path, such as "VoucherData.PriceInclVat", is resolved
            // against the voucher object.
            DataFunc resolve = eo => voucher.GetPropValue<object>(eo.PropertyName);

            // Shows each filter's effect. uppercase capitalises the name, "number:0.00" turns
            // 420.5 into "420.50", and "limitto:6" keeps "012345". The unknown filter returns the
            // barcode unchanged.
            Assert.Equal("STORE 12345 | 420.50 | 012345 | 2500123450000071",
                "{{MerchantData.Name|uppercase}} | {{VoucherData.PriceInclVat|number:0.00}} | {{VoucherData.VoucherNumber|limitto:6}} | {{VoucherData.BarcodeData|nosuchfilter}}"
                    .GetContentValue(resolve));
        }

        [Fact]
        public void ShippedLayoutRendersTheVoucherFields()
        {
            // The value is discarded. The property is read only for the effect of its getter
            // before the document is built.
            _ = CoreSettings.Folder;
            var voucher = new TaxfreeVoucherData
            {
                MerchantData = new TaxfreeVoucherDataMerchantData { Name = "Store 12345" },
                VoucherData = new TaxfreeVoucherDataVoucherData
                {
                    VoucherNumber = "012345000007", BarcodeData = "2500123450000071", PriceInclVat = 420m, VatAmount = 70m, AdminFee = 14m,
                    VoucherDate = new DateTime(2026, 12, 13, 10, 30, 0),
                    RefundData = new TaxfreeVoucherDataVoucherDataRefundData { Amount = 56m },
                    Invoices = new[] { new TaxfreeVoucherDataVoucherDataInvoices { Number = "INV-0001", TransactionDate = "2026-12-13" } },
                    CustomerData = new V3.TaxfreeVoucherDataVoucherDataCustomerData { Name = new V3.TaxfreeVoucherDataVoucherDataCustomerDataName { FirstName = "Anna", LastName = "Lindqvist" } },
                },
            };

            var layout = ShippedLayout("layout.json");
            // Adds an underlined named style and points the Refund body zone at it through
            // Style.From, so the final assertion checks that a named style reaches the rendered
            // zone.
            layout.Styles.Add(new NamedStyle { Name = "Total", Style = new Style { UnderLine = true } });
            // Single throws unless exactly one body zone's content starts with "Refund". The null
            // check skips zones without content.
            layout.Body.Single(z => z.Content?.StartsWith("Refund") == true).Style.From = "Total";
            var doc = new VoucherPrintDocument(voucher, layout);
            var texts = Texts(doc);

            Assert.Contains("TAX FREE VOUCHER", texts);
            // The layout prints VoucherDate as day/month/year followed by hours and minutes.
            Assert.Contains("Voucher 012345000007   13/12/2026 10:30", texts);
            Assert.Contains("Store: STORE 12345", texts);
            // The first name is printed as given and the last name in capitals.
            Assert.Contains("Traveller: Anna LINDQVIST", texts);
            Assert.Contains("Invoice INV-0001   13/12/2026", texts);
            Assert.Contains("Refund: 56.00", texts);
            Assert.True(doc.DocBuilder.GeneratePages().SelectMany(p => p).Single(z => z.Content == "Refund: 56.00").Style.UnderLine);
        }

        [Fact]
        public void CreditNoteWithCardTypeAndBrandTextRendersTheVoidLayout()
        {
            _ = CoreSettings.Folder;
            var creditNote = new V3.TaxfreeVoucherData
            {
                VoucherData = new V3.TaxfreeVoucherDataVoucherData
                {
                    VoucherNumber = "012345000007", VoidDocumentNumber = "CN-7", Invoices = new V3.TaxfreeVoucherDataVoucherDataInvoices[0],
                    RefundData = new V3.TaxfreeVoucherDataVoucherDataRefundData
                    {
                        Amount = 56m,
                        RefundDetails = new V3.TaxfreeVoucherDataVoucherDataRefundDataRefundDetails
                        {
                            CardDetails = new V3.TaxfreeVoucherDataVoucherDataRefundDataRefundDetailsCardDetails { Type = "DEBIT", Brand = "Visa" }
                        }
                    }
                },
            };

            var doc = new VoucherPrintDocument(creditNote, ShippedLayout("voidLayout.json"));

            // The builder's data is its own wrapper type, not the V3 object passed in, so the card
            // fields are read from the wrapper.
            var card = ((ZALROZA.Core.Printing.VoucherTemplating.TfvDataHelper.TaxfreeVoucherData)doc.DocBuilder.Data).VoucherData.RefundData.RefundDetails.CardDetails;
            // The brand comes back in capitals while the type stays as given.
            Assert.Equal("DEBIT VISA", card.Type + " " + card.Brand);
            Assert.Contains(Texts(doc), t => t.StartsWith("Credit note CN-7 for voucher 012345000007"));
        }

        [Fact]
        public void TextFilePrintWritesTheTaggedPrintLines()
        {
            // A new GUID folder per run keeps the output apart from earlier runs.
            var folder = Path.Combine(Path.GetTempPath(), "zalroza-print-" + Guid.NewGuid().ToString("N"));

            new VoucherPrintTextFile(ThermalReply, folder, "logo.bmp").Print();

            // The file is named after the reply's barcode_data.
            var lines = File.ReadAllLines(Path.Combine(folder, "Voucher_2500123450000071.txt"));
            // The first line is the logo image. Each print line's two-digit code becomes its tags:
            // 10 is centred bold, 05 plain, 02 bold, 11 a barcode and 13 a tear-off. Blank lines
            // are ignored.
            Assert.Equal(new[] { "<IMG>logo.bmp</IMG>", "<CENTER><BOLD>TAX FREE VOUCHER</BOLD></CENTER>", "Voucher: 012345000007",
                "<BOLD>Refund: 56.00</BOLD>", "<BC>2500123450000071</BC>", "<TearOff>" }, lines.Where(l => l != "").ToArray());
        }

        [Fact]
        public void OposPrinterPrintsTheVoucherLines()
        {
            _ = CoreSettings.Folder;
            var country = SettingManager.Instance.Country;
            var file = Path.Combine(Path.GetTempPath(), "zalroza-opos-" + Guid.NewGuid().ToString("N") + ".txt");
            var previousFile = Environment.GetEnvironmentVariable("OPOS_PRINTER_FILE");
            // Points the printer's output at a unique temporary file, so the test can read back
            // what was printed.
            Environment.SetEnvironmentVariable("OPOS_PRINTER_FILE", file);
            country.UseOposPrinting = true;
            country.Thermal_PrinterName = "PosPrinter";
            try
            {
                var printer = OposPrinter.WorkingInstance;
                // The printer is claimed before printing and released after it. The using block
                // disposes the print document once it has printed.
                printer.Claim();
                using (var tp = printer.CreateThermalPrintDocument(ThermalReply))
                    tp.Print();
                printer.Release();
            }
            finally
            {
                // Restores the country's printing settings and the previous variable, even when
                // printing throws.
                country.UseOposPrinting = false;
                country.Thermal_PrinterName = null;
                Environment.SetEnvironmentVariable("OPOS_PRINTER_FILE", previousFile);
            }

            // The file is read only after the settings are restored, because the output already
            // sits in the file.
            var printed = File.ReadAllText(file);
            Assert.Contains("TAX FREE VOUCHER", printed);
            Assert.Contains("Refund: 56.00", printed);
            Assert.Contains("2500123450000071", printed);
        }
    }
}
