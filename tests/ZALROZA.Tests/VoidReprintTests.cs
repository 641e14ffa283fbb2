using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI;

namespace ZALROZA.Tests
{
    /// <summary>
    /// Voiding and reprinting a voucher on Frm_Void (started as a till starts it, -Void / -Reprint) against the
    /// PI stand-in on 127.0.0.1:8731, on vouchers the stand-in made. The form needs a display (build-and-test.sh
    /// runs the tests under xvfb-run). The process-wide settings take the fixture's copy of the shipped config
    /// for each test and get their own back afterwards.
    /// </summary>
    [Collection("Core")]
    public class VoidReprintTests : ShippedSettingsTest
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own print and voucher
        /// folders.
        /// </summary>
        readonly string work = Path.Combine(Path.GetTempPath(), "zalroza-j2-" + Guid.NewGuid().ToString("N"));

        public VoidReprintTests(PiConfigFixture config) : base(config)
        {
            // These are set after the base constructor loaded fresh settings, so they change only
            // the objects that Dispose swaps back out.
            settings.Country.PrintingFolder = Path.Combine(work, "Print");
            settings.Country.Voucher_Folder = Path.Combine(work, "Vouchers");
        }

        public override void Dispose()
        {
            base.Dispose();
            // ExitCode is reset so that a value set while a test ran does not reach later tests or
            // the test process's own exit.
            Environment.ExitCode = 0;
        }

        /// <summary>A voucher the stand-in created over one new invoice (300.00 at 20 %).</summary>
        static Voucher Created()
        {
            var barcode = DateTime.Now.ToString("HHmmssfff") + new Random().Next(100000, 999999);
            var invoice = new Invoice { BarCode = barcode, Number = "N" + barcode, InvoiceDateTime = DateTime.Now, OperatorDetails = new Operator { ID = "7" },
                Customer = new Customer { LastName = "Smith", FirstName = "Ann", PassportNumber = "P" + barcode,
                    CountryOfOrigin = SettingManager.Instance.CountryList.Countries.First(c => c.Iso == 840) } };
            // The split is 300 gross at 20 %, that is 300 / 1.2 = 250 net and 50 VAT.
            invoice.LineItems.Add(new LineItem { Number = 1, Description = "Coat", GrossAmount = 300m, NetAmount = 250m, VatAmount = 50m, VatRate = 20m,
                Quantity = 1, IndividualItemValue = 300m, Eligible = true });
            invoice.RefreshAmounts(false);
            var voucher = new Voucher();
            voucher.AddInvoiceToVoucher(new List<Invoice> { invoice });
            // Once this returns, Number and Barcode are what the tests use to find the voucher.
            voucher.CreateVoucher();
            return voucher;
        }

        /// <summary>
        /// The voucher is fetched again from the server, so its status shows what the server holds
        /// now, not the local object.
        /// </summary>
        static Voucher Retrieve(string number) => FenviRiaAPI.Instance.RetrieveVoucher(PiWebMethodHelper.GetRetrieveVoucherXml(number));

        /// <summary>Opens Frm_Void with the till's arguments, lets <paramref name="act"/> work it while every
        /// message box is answered Yes, and gives back the boxes' texts, what it wrote and whether it closed.</summary>
        static List<string> Run(string[] args, Action<Frm_Void> act, out string stdout, out bool closed)
        {
            var messages = new List<string>();
            var output = new StringWriter();
            var console = Console.Out;
            // A Forms timer ticks on the UI thread. Because a modal message box pumps messages,
            // the tick still fires while the box is open.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                // The box text is read through a non-public field of the box's form type. Setting
                // DialogResult then closes the modal box as if Yes had been pressed.
                messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = DialogResult.Yes;
            };
            timer.Start();
            // Console output is redirected so the form's written output can be checked, for
            // example the voucher number after a reprint.
            Console.SetOut(output);
            // The executable name is put first so the argument parser sees a command line shaped
            // like the till's.
            var form = new Frm_Void(ArgumentLineProcessor.ProcessArgumentLine(new[] { "ZALROZA.exe" }.Concat(args).ToArray()));
            try
            {
                form.Show();
                // DoEvents runs the messages queued by Show before the test acts on the form.
                Application.DoEvents();
                act(form);
                // This second pass handles whatever the action queued, such as the form closing
                // itself.
                Application.DoEvents();
                // A form opened with Show is disposed when it closes, so IsDisposed tells whether
                // the form closed itself.
                closed = form.IsDisposed;
            }
            finally { Console.SetOut(console); timer.Dispose(); form.Dispose(); }
            stdout = output.ToString();
            return messages;
        }

        [Fact]
        public void VoidConfirmed_VoidsTheVoucherOnTheServer_SavesItsVoidedSnapshot_AndClosesWithExitCode0()
        {
            var voucher = Created();

            // The first message is the confirmation that the timer answers Yes. The second is the
            // result.
            var messages = Run(new[] { "-Void:" + voucher.Number }, form => Find<Button>(form, "btnVoidVoucher").PerformClick(), out _, out var closed);

            Assert.Equal(new[] { "Void this voucher?", "The voucher was voided." }, messages);
            Assert.True(closed);
            Assert.Equal(0, Environment.ExitCode);
            // Exactly one snapshot named with the voucher number and _VOIDED must exist in the
            // test's Vouchers folder.
            Assert.Single(Directory.GetFiles(Path.Combine(work, "Vouchers"), "*_" + voucher.Number + "_VOIDED.xml"));
            Assert.True(Retrieve(voucher.Number).VoucherStatus.IsVoided);
        }

        [Fact]
        public void ReprintConfirmed_OfTheVoucherFoundByItsInvoiceNumber_PrintsTheDuplicate_AndWritesTheNumber()
        {
            var voucher = Created();

            var messages = Run(new[] { "-Reprint", "-Invoice:" + voucher.Invoices[0].Number }, form =>
            {
                // When opened by invoice number, the form must find the voucher and put its
                // barcode in the number box.
                Assert.Equal(voucher.Barcode, Find<TextBox>(form, "ctxtVoucherNumber").Text);
                Find<Button>(form, "btnReprint").PerformClick();
            }, out var stdout, out var closed);

            Assert.Equal(new[] { "Reprint this voucher?" }, messages);
            Assert.True(closed);
            // The comparison is exact, so the form must write the number with no trailing newline.
            Assert.Equal(voucher.Number, stdout);
            Assert.Contains("DUPLICATE", File.ReadAllText(Path.Combine(work, "Print", "Voucher_" + voucher.Barcode + ".txt")));
        }

        [Fact]
        public void UnknownVoucherShowsNotFound_AndAVoidedVoucherFoundByBarcodeShowsVoidedWithNoVoidToOffer()
        {
            // Opened with an unknown number, the form leaves the box empty and shows only the
            // not-found message.
            var unknown = Run(new[] { "-Void:999999999999" }, form => Assert.Equal("", Find<TextBox>(form, "ctxtVoucherNumber").Text), out _, out _);
            Assert.Equal(new[] { "Voucher not found." }, unknown);

            var voucher = Created();
            // The voucher is voided before the form opens, so the form has to report a voucher
            // that is already voided.
            voucher.VoidVoucher();
            var voided = Run(new[] { "-Void" }, form =>
            {
                Find<TextBox>(form, "ctxtVoucherNumber").Text = voucher.Barcode;
                Find<Button>(form, "btnSearchVoucher").PerformClick();
                Assert.StartsWith("Voided on", Find<Label>(form, "lblVoucherStatus").Text);
                Assert.False(Find<Button>(form, "btnVoidVoucher").Visible);
            }, out _, out var closed);
            // No message box appeared, and the form stays open.
            Assert.Empty(voided);
            Assert.False(closed);
            // The server refuses a second void with an "already voided" error.
            Assert.Contains("already voided", Assert.Throws<ZalrozaException>(() => Retrieve(voucher.Number).VoidVoucher()).Message);
        }
    }
}
