/*
 * Covers argument-line parsing, card validation and reading a STANDARD transaction file into
 * voucher invoices. CoreSettings prepares the process-wide setting manager on first use, under a
 * lock. It creates a temporary transaction folder, lets CorePiRequestTests register its richer
 * settings first, fills any parts still null, and sets the STANDARD format and the folder. Parse
 * touches that setup before every call to ArgumentLineProcessor, which reads those settings. Tests
 * that write files share the one folder, so they use different file names.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Xunit;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;

namespace ZALROZA.Tests
{
    /// <summary>
    /// One setting manager for the process (SettingManager.Instance is created once): a STANDARD
    /// country whose transaction files are in a temporary folder.
    /// </summary>
    internal static class CoreSettings
    {
        /// <summary>
        /// Guards the one-time setup when several test classes touch Folder at once.
        /// </summary>
        private static readonly object Gate = new object();
        private static string folder;

        public static string Folder
        {
            get
            {
                lock (Gate)
                {
                    // Null means setup has not run; after it, every call returns the same folder.
                    if (folder == null)
                    {
                        folder = Path.Combine(Path.GetTempPath(), "zalroza-core-" + Guid.NewGuid().ToString("N"));
                        Directory.CreateDirectory(folder);
                        // Other test classes may register the setting manager first; parts they
                        // leave out are filled here.
                        var other = Type.GetType("ZALROZA.Tests.CorePiRequestTests");
                        if (other != null) RuntimeHelpers.RunClassConstructor(other.TypeHandle);
                        if (!SimpleIocContainer.Instance.IsRegistered<ISettingManager>())
                            SimpleIocContainer.Instance.Register<ISettingManager>(new SettingManager(false));
                        var sm = SettingManager.Instance;
                        // Only null parts are replaced, so values another registration put in
                        // stay.
                        sm.Local = sm.Local ?? new LocalSetting();
                        sm.CountryList = sm.CountryList ?? new CountryCodes();
                        sm.PISettings = sm.PISettings ?? new PISettingData();
                        sm.Country = sm.Country ?? new CountrySetting();
                        // These two settings are overwritten even on a manager registered
                        // elsewhere, because the tests below depend on them.
                        sm.Country.TransactionFormat = (int)TransactionFileFormat.STANDARD;
                        sm.Country.TaxFree_Folder = folder;
                    }
                    return folder;
                }
            }
        }

        public static TaxFreeOption Parse(params string[] args)
        {
            // Reading Folder forces the setup before parsing.
            _ = Folder;
            return ArgumentLineProcessor.ProcessArgumentLine(new[] { "ZALROZA.exe" }.Concat(args).ToArray());
        }
    }

    [Collection("Core")]
    public class CoreArgumentLineTests
    {
        [Fact]
        public void EachModeArgumentSetsItsLaunchMode()
        {
            // No arguments give Create.
            Assert.Equal(LaunchMode.Create, CoreSettings.Parse().WindowMode);
            var v = CoreSettings.Parse("-Void:V123");
            Assert.Equal(LaunchMode.Void, v.WindowMode);
            Assert.Equal("V123", v.VoucherNumber);
            var r = CoreSettings.Parse("-Reprint:V9");
            Assert.Equal(LaunchMode.Reprint, r.WindowMode);
            Assert.Equal("V9", r.VoucherNumber);
            // -CMD names a command even with -Void present, and the command name is kept without
            // the prefix.
            var c = CoreSettings.Parse("-CMD:VTA", "-Void:1");
            Assert.Equal(LaunchMode.Command, c.WindowMode);
            Assert.Equal("VTA", c.CommandName);
            // /init wins over -Void.
            Assert.Equal(LaunchMode.Init, CoreSettings.Parse("-Void:1", "/init").WindowMode);
        }

        [Fact]
        public void RefundArgumentSetsModeAndCode()
        {
            // TOPOS maps to mode Topos with code 0600, vatoff in lower case still maps to 1000,
            // and any other value is kept as the code with mode All.
            var t = CoreSettings.Parse("-Refund:TOPOS");
            Assert.Equal(TaxFreeMode.Topos, t.Mode);
            Assert.Equal("0600", t.RefundOptionCode);
            Assert.Equal("1000", CoreSettings.Parse("-Refund:vatoff").RefundOptionCode);
            var other = CoreSettings.Parse("-Refund:0101");
            Assert.Equal(TaxFreeMode.All, other.Mode);
            Assert.Equal("0101", other.RefundOptionCode);
        }

        [Fact]
        public void ItemsAreGrossCentsOverVatRateTimesHundred_MalformedPartIsZero()
        {
            // Each value is gross in cents over rate times 100: 12000/2000 gives 120.00 at 20.00,
            // 550 gives 5.5, and the unparsable abc gives 0.
            var o = CoreSettings.Parse("-Item:12000/2000", "-Item:abc/550");
            Assert.Equal(2, o.Items.Count);
            Assert.Equal(120m, o.Items[0].GrossAmount);
            Assert.Equal(20m, o.Items[0].VatRate);
            Assert.Equal(0m, o.Items[1].GrossAmount);
            Assert.Equal(5.5m, o.Items[1].VatRate);
        }

        [Fact]
        public void CardNumberIsLockedWhenValidAndEditableWhenNot()
        {
            // A number that passes validation, with the expiry after the slash, locks the card
            // field; one with a wrong check digit is flagged and left editable.
            var ok = CoreSettings.Parse("-CardNumber:4111111111111111/1225");
            Assert.Equal("4111111111111111", ok.CardData.CardNumber);
            Assert.Equal("1225", ok.CardData.ExpiryDate);
            Assert.False(ok.CardData.HasError);
            Assert.False(ok.CanEditCardNumber);
            var bad = CoreSettings.Parse("-CardNumber:4111111111111112");
            Assert.True(bad.CardData.HasError);
            Assert.True(bad.CanEditCardNumber);
        }

        [Fact]
        public void FileNameIsLookedUpInTheTaxFreeFolderWithXmlAdded()
        {
            File.WriteAllText(Path.Combine(CoreSettings.Folder, "Found.xml"), "<x/>");
            // Found gets .xml added and is found in the temporary folder; Found.xml names the same
            // file and appears once; Missing is rejected with its extension added.
            var o = CoreSettings.Parse("-FileName:Found", "-FileName:Missing", "-FileName:Found.xml");
            Assert.Equal(new[] { Path.Combine(CoreSettings.Folder, "Found.xml") }, o.TransactionFileNames);
            Assert.Equal(new[] { "Missing.xml" }, o.RejectedFiles);
        }
    }

    /// <summary>
    /// Outside the Core collection, so it may run in parallel with those classes.
    /// </summary>
    public class CoreCardValidatorTests
    {
        [Fact]
        public void LuhnAndBrandPatternDecide()
        {
            Assert.True(CardValidator.Validate("4111111111111111"));
            Assert.True(CardValidator.Validate("5500005555555559"));
            // Changing the last digit breaks the Luhn check; separators make a number fail too.
            Assert.False(CardValidator.Validate("4111111111111112"));
            Assert.False(CardValidator.Validate("4111-1111-1111-1111"));
        }
    }

    [Collection("Core")]
    public class CoreStandardFileTests
    {
        /// <summary>
        /// The second line is marked not eligible and the first has no such element; type 1 and
        /// payment method 4 are read below as Sale and Card.
        /// </summary>
        private const string Invoice = @"<?xml version=""1.0"" encoding=""utf-8""?>
<taxfree_transaction_data>
  <transaction_header>
    <transaction_type>1</transaction_type>
    <invoice_number>INV-1</invoice_number>
    <barcode_data>1234567890123</barcode_data>
    <number_of_items>2</number_of_items>
    <transaction_date>01/02/2024</transaction_date>
    <transaction_time>10:30:00</transaction_time>
  </transaction_header>
  <operator_info><operator_id>17</operator_id><operator_name><operator_last_name>Ann</operator_last_name></operator_name></operator_info>
  <invoice_line_items>
    <line_item><item_number>1</item_number><item_description>Coat</item_description><item_vat_rate>20</item_vat_rate><item_vat_amount>20</item_vat_amount><item_gross_amount>120</item_gross_amount><item_quantity>1</item_quantity></line_item>
    <line_item><item_number>2</item_number><item_description>Scarf</item_description><item_vat_rate>20</item_vat_rate><item_vat_amount>5</item_vat_amount><item_gross_amount>30</item_gross_amount><item_quantity>2</item_quantity><line_item_eligible>false</line_item_eligible></line_item>
  </invoice_line_items>
  <transaction_totals><transaction_gross_amount>150</transaction_gross_amount><transaction_vat_amount>25</transaction_vat_amount></transaction_totals>
  <payment_method_details><payment_method_detail><payment_method>4</payment_method><amount>150</amount></payment_method_detail></payment_method_details>
</taxfree_transaction_data>";

        [Fact]
        public void StandardFileBecomesAnInvoiceOfTheVoucher()
        {
            File.WriteAllText(Path.Combine(CoreSettings.Folder, "Invoice1.xml"), Invoice);
            var o = CoreSettings.Parse("-FileName:Invoice1");
            var voucher = TransactionDataProcessor.CreateVoucherDataFromFiles(o.TransactionFileNames, o.TransactionFormat);

            var inv = Assert.Single(voucher.Invoices);
            Assert.Equal("INV-1", inv.Number);
            Assert.Equal("1234567890123", inv.BarCode);
            Assert.Equal(TransactionType.Sale, inv.Type);
            Assert.Equal("17", inv.OperatorDetails.ID);
            Assert.Equal(new[] { "Coat", "Scarf" }, inv.LineItems.Select(l => l.Description));
            // A line with no eligibility element counts as eligible.
            Assert.True(inv.LineItems[0].Eligible);
            Assert.False(inv.LineItems[1].Eligible);
            Assert.Equal(150m, inv.GrossAmount);
            Assert.Equal(PaymentMethod.Card, (PaymentMethod)inv.PaymentDetails.Single().Method);
        }
    }
}
