/*
 * Drives the main form the way a till does: it opens over two copied invoices, the test fills the
 * card and refund inputs and presses the create button. It then reads the voucher, the printed
 * number and the print folder. Create watches for the application's message box with a timer,
 * reads its text and closes it, so a refused voucher returns its message instead of blocking the
 * test. The constructor points the transaction, print and voucher folders at a fresh work folder
 * and gives each copied invoice a new barcode, so the server takes them as new invoices. The last
 * test loads the swipe plug-in through the program's own registration.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.Pluggin;
using ZALROZA.Core.Pluggin.DeskoCardSwipe;

namespace ZALROZA.Tests
{
    /// <summary>
    /// Creating a voucher on Frm_Main (started as a till starts it, with two transaction files) against the
    /// PI stand-in on 127.0.0.1:8731, the checks that refuse it, and the Desko swipe plug-in. The form needs
    /// a display (build-and-test.sh runs the tests under xvfb-run). The process-wide settings take the
    /// fixture's copy of the shipped config for each test and get their own back afterwards.
    /// </summary>
    [Collection("Core")]
    public class CreateVoucherTests : ShippedSettingsTest
    {
        const string Mrz = "P<UTOERIKSSON<<ANNA<MARIA<<<<<<<<<<<<<<<<<<<\r\nL898902C36UTO7408122F1204159ZE184226B<<<<<10\r\n";
        /// <summary>
        /// One work folder per test instance; xUnit builds a new instance for each test.
        /// </summary>
        readonly string work = Path.Combine(Path.GetTempPath(), "zalroza-j1-" + Guid.NewGuid().ToString("N"));

        public CreateVoucherTests(PiConfigFixture config) : base(config)
        {
            settings.Country.TaxFree_Folder = work;
            settings.Country.PrintingFolder = Path.Combine(work, "Print");
            settings.Country.Voucher_Folder = Path.Combine(work, "Vouchers");
            // Invoices the stand-in has not seen yet: each run gets its own barcodes.
            Directory.CreateDirectory(work);
            foreach (var name in new[] { "Invoice1.xml", "Invoice2.xml" })
            {
                var invoice = XElement.Load(Path.Combine(config.ConfigFolder, "TaxFree", name));
                var barcode = invoice.Element("transaction_header").Element("barcode_data");
                // Tick digits after the first five, then the original last character, so barcodes
                // differ from run to run.
                barcode.Value = DateTime.Now.Ticks.ToString().Substring(5) + barcode.Value.Substring(barcode.Value.Length - 1);
                invoice.Save(Path.Combine(work, name));
            }
        }

        /// <summary>
        /// VoucherData is private; reflection gives the voucher the form holds.
        /// </summary>
        static Voucher VoucherOf(Frm_Main form) =>
            (Voucher)typeof(Frm_Main).GetField("VoucherData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>Opens Frm_Main over both invoice files, lets <paramref name="fill"/> work the inputs, presses
        /// "Create voucher" and gives back the text of the message box it showed (null if none).</summary>
        string Create(Action<Frm_Main> fill, out Voucher voucher, out string stdout)
        {
            var option = ArgumentLineProcessor.ProcessArgumentLine(new[] { "ZALROZA.exe", "-FileName:Invoice1.xml", "-FileName:Invoice2.xml" });
            string message = null;
            var output = new StringWriter();
            var console = Console.Out;
            using (var form = new Frm_Main(option))
            {
                form.Show();
                Application.DoEvents();
                fill(form);
                // A Windows Forms timer ticks on the UI thread while the modal box runs its loop,
                // so it can close the box that PerformClick waits on.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // Found by type name; polling stops once a box is seen.
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box == null) return;
                    timer.Stop();
                    // The box text is a private field; setting DialogResult closes the box.
                    message = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    box.DialogResult = DialogResult.OK;
                };
                timer.Start();
                // The created voucher number goes to stdout and is captured here.
                Console.SetOut(output);
                try { Find<Button>(form, "btnCreateVoucher").PerformClick(); }
                finally { Console.SetOut(console); timer.Dispose(); }
                // Read before the form is disposed.
                voucher = VoucherOf(form);
            }
            stdout = output.ToString();
            return message;
        }

        static void Set(Control input, string text)
        {
            input.Text = text;
            // WriteValue pushes the text into the bound data at once, without waiting for a focus
            // change.
            foreach (Binding binding in input.DataBindings) binding.WriteValue();
        }

        static void ChooseCard(Frm_Main form, string refundCode)
        {
            Find<RadioButton>(form, "Ck_CB").PerformClick();
            // A null code leaves the card refund type unchosen.
            if (refundCode != null) Find<ComboBox>(form, "ComboCB_RefundOption").SelectedValue = refundCode;
        }

        [Fact]
        public void ValidateCreatesTheVoucherOverBothInvoicesOnTheServer_PrintsItAndWritesItsNumber()
        {
            var message = Create(form =>
            {
                Assert.Equal("2", Find<Label>(form, "Lb_NbTickets").Text);
                // The default code stays once the refund option lists are bound, so the amount follows the invoices.
                Assert.Equal("0000", VoucherOf(form).RefundOption.RefundCode);
                ChooseCard(form, "0103");
                Set(Find<TextBox>(form, "Input_NumCB_RefundOption"), "4111111111111111");
                Set(Find<Control>(form, "Input_CBEndDate_RefundOption"), "12/29");
            }, out var voucher, out var stdout);

            Assert.Null(message);
            // The number is the prefix 0123450000 followed by digits; stdout holds exactly that
            // number.
            Assert.Matches("^0123450000[0-9]+$", voucher.Number);
            Assert.Equal(voucher.Number, stdout);
            // Gross over both invoices and the refund the server computed for them.
            Assert.Equal(585.50M, voucher.PriceIncludingVat);
            Assert.Equal(68.40M, voucher.RefundAmount);
            Assert.Equal(0, Environment.ExitCode);
            // Exactly one print file is written.
            var print = File.ReadAllText(Directory.GetFiles(Path.Combine(work, "Print")).Single());
            Assert.Contains(voucher.Number, print);
        }

        [Fact]
        public void ValidateRefusesAnEmptyMandatoryPassport_AndACardRefundWithoutItsCardTypeOrNumber()
        {
            // Makes the passport field mandatory for this call only; the list is emptied again
            // before the next two.
            settings.Country.Fields = new List<Field> { new Field { Name = "Passport", IsMandatory = true } };
            var noPassport = Create(form =>
            {
                Set(Find<TextBox>(form, "Input_Passport"), "");
                ChooseCard(form, "0103");
                Set(Find<TextBox>(form, "Input_NumCB_RefundOption"), "4111111111111111");
            }, out var voucher1, out _);
            settings.Country.Fields = new List<Field>();
            var noCardType = Create(form => ChooseCard(form, null), out var voucher2, out _);
            var noCardNumber = Create(form => ChooseCard(form, "0103"), out var voucher3, out _);

            // Each refusal shows the same mandatory-fields message and leaves the voucher new and
            // unnumbered.
            Assert.All(new[] { noPassport, noCardType, noCardNumber }, m => Assert.Equal(FormStrings.PM_MandatoryFields, m));
            Assert.All(new[] { voucher1, voucher2, voucher3 }, v => Assert.True(v.IsNew && string.IsNullOrEmpty(v.Number)));
        }

        [Fact]
        public void DeskoPlugginLoadsFromTheConfigPlugginsFolder_AndParsesAPassportMrzAndACardTrack()
        {
            var pluggins = Path.Combine(config.ConfigFolder, "Pluggins");
            Directory.CreateDirectory(pluggins);
            // Copied under the assembly's file name into the config Pluggins folder, from where
            // registration loads it.
            File.Copy(typeof(DeskoSwipeDevice).Assembly.Location, Path.Combine(pluggins, "ZALROZA.Core.Pluggin.DeskoCardSwipe.dll"), true);
            settings.Local.Pluggins = new List<Pluggin> { Pluggin.DEFAULTPLUGINS[Pluggin.PassportReaderPlugginType] };
            // RegisterPlugginsTypes is private; it registers the listed plug-ins so the container
            // can resolve the reader.
            typeof(Program).GetMethod("RegisterPlugginsTypes", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            var reader = SimpleIocContainer.Instance.Resolve<ISwipePassport>();
            var card = new DeskoSwipeDevice();

            Assert.Equal("DeskoSwipeDevice", reader.GetType().Name);
            Assert.True(reader.IsPassportDataValid(Mrz));
            var passport = reader.ProcesspassPortData(Mrz);
            Assert.Equal(("L898902C3", "ERIKSSON", "ANNA MARIA", "UTO"), (passport.Number, passport.LastName, passport.FirstName, passport.CountryOfOriginIsoAlfa));
            Assert.Equal((new DateTime(1974, 8, 12), new DateTime(2012, 4, 15)), (passport.DateOfBirth, passport.DateOfExpiration));
            // A truncated MRZ is refused, and parsing it throws instead of returning partial data.
            Assert.False(reader.IsPassportDataValid("P<UTOERIKSSON<<ANNA"));
            Assert.Throws<Exception>(() => reader.ProcesspassPortData("P<UTOERIKSSON<<ANNA"));

            Assert.True(card.IsCreditCardDataValid("4111111111111111=2512101"));
            var track = card.ProcessCredidCardData("4111111111111111=2512101");
            // The track's 2512 after the equals sign is year then month; the expiry comes back as
            // month then year, 1225.
            Assert.Equal((4111111111111111L, "1225"), (track.CreditCardNumber, track.ExpriryDate));
            Assert.False(card.IsCreditCardDataValid("%B4111111111111111^ERIKSSON/ANNA^2512"));
            // A track in the %B form is not accepted and parses to null.
            Assert.Null(card.ProcessCredidCardData("%B4111111111111111^ERIKSSON/ANNA^2512"));
        }
    }
}
