/*
 * Drives the Frm_First settings form the way a user would. It fills fields, clicks buttons,
 * answers its dialogs and then checks what reaches the XML config files or the settings objects.
 * ClickAndAnswer answers modal dialogs with a UI timer that fires while the click is blocked in
 * the dialog's message loop. Two tests call the PI web service to check the connection test and
 * the forced configuration update.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI;

namespace ZALROZA.Tests
{
    /// <summary>
    /// The settings screen (Frm_First) on the fixture's copy of the shipped config folder, against the PI
    /// stand-in on 127.0.0.1:8731. The form needs a display (build-and-test.sh runs the tests under xvfb-run).
    /// The process-wide settings take the folder's files for each test and get their own back afterwards.
    /// </summary>
    [Collection("Core")]
    public class SettingsTests : ShippedSettingsTest
    {
        public SettingsTests(PiConfigFixture config) : base(config)
        {
        }

        /// <summary>
        /// Loads a config file freshly from disk, so assertions see what was actually saved and not
        /// the settings held in memory.
        /// </summary>
        XElement Read(string name) => XElement.Load(Path.Combine(config.ConfigFolder, name));

        /// <summary>Runs a click that opens a message box or dialog and answers it when it shows.</summary>
        static void ClickAndAnswer(Action click, DialogResult answer)
        {
            // A Windows Forms timer ticks on the UI thread. While the click is blocked in a modal
            // dialog, that dialog's message loop still runs the ticks.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Any open form other than Frm_First counts as the dialog. Setting its
                // DialogResult closes a modal form with that answer.
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Frm_First));
                // The timer stops at the first dialog found. If none appears, it keeps ticking
                // until it is disposed after the click returns.
                if (box != null) { timer.Stop(); box.DialogResult = answer; }
            };
            timer.Start();
            click();
            timer.Dispose();
        }

        [Fact]
        public void Save_WritesTheLocalAndCountryTabsToTheConfigFiles_AndTheNextOpeningShowsThem()
        {
            // A formula password set before the form opens, and not shown as a field, must still
            // be in the file after saving.
            settings.Local.VoucherFormulaPwd = "stored";
            using (var form = new Frm_First())
            {
                form.Show();
                Find<TextBox>(form, "Ch_TerminalID").Text = "7";
                // Entered with a comma, this value is saved in the file with a point as "12.5".
                Find<TextBox>(form, "Ch_MinAmountAlert").Text = "12,5";
                // Choosing this radio button is saved as IsInLiveMode true.
                Find<RadioButton>(form, "rbServiceLMode").Checked = true;
                Find<TextBox>(form, "Ch_MiniAmount").Text = "200.00";
                Find<Button>(form, "btSave").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }

            Assert.Equal("7", Read("ZALROZA_Local.xml").Element("TerminalID").Value);
            Assert.Equal("true", Read("ZALROZA_Local.xml").Element("IsInLiveMode").Value);
            Assert.Equal("200.00", Read("ZALROZA_Country.xml").Element("Minimum_Amount").Value);
            Assert.Equal("12.5", Read("ZALROZA_Country.xml").Element("Alert_Amount").Value);
            Assert.Equal("stored", Read("ZALROZA_Local.xml").Element("VoucherFormulaPwd").Value);
            Assert.False(File.Exists(Path.Combine(config.ConfigFolder, "Logo")));

            // A new SettingManager reads the saved files, and its Country and Local replace the
            // live ones so that the second form shows the saved values.
            var reloaded = new SettingManager();
            (settings.Country, settings.Local) = (reloaded.Country, reloaded.Local);
            using (var form = new Frm_First())
            {
                form.Show();
                Assert.Equal("7", Find<TextBox>(form, "Ch_TerminalID").Text);
                Assert.True(Find<RadioButton>(form, "rbServiceLMode").Checked);
            }
        }

        [Fact]
        public void CancelledPasswordDialogs_LeaveThePasswordsAsTheyWere()
        {
            settings.Local.UseVoucherFormula = true;
            settings.Local.VoucherFormulaPwd = "";
            var password = settings.Local.EncryptedPassword;
            using (var form = new Frm_First())
            {
                form.Show();
                ClickAndAnswer(Find<Button>(form, "btnSetpassword").PerformClick, DialogResult.Cancel);
                var formulaPwd = Find<CheckBox>(form, "cbVoucherFormulaPwd");
                // CheckBox has no PerformClick, so the protected OnClick is invoked through
                // reflection to raise the click that asks for the password.
                ClickAndAnswer(() => typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(formulaPwd, new object[] { EventArgs.Empty }), DialogResult.Cancel);
                // Cancelling the password dialog must leave the box unchecked.
                Assert.False(formulaPwd.Checked);
                Find<Button>(form, "btSave").PerformClick();
            }

            // Even after Save, the cancelled dialogs leave the encrypted password and the empty
            // formula password unchanged.
            Assert.Equal(password, settings.Local.EncryptedPassword);
            Assert.True(string.IsNullOrEmpty(settings.Local.VoucherFormulaPwd));
        }

        [Fact]
        public void ConnectionTest_AnswersFromTheRunningServer_AndFailsWhenNoneListens()
        {
            Assert.False(string.IsNullOrEmpty(FenviRiaAPI.Instance.HelloWorld(30000, settings.Local.PiTestWebServicesAddress)));

            // Port 0 lets the system pick a free loopback port. Closing the listener right away
            // leaves nothing listening on that port for the failing call.
            var stopped = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            stopped.Start();
            var port = ((System.Net.IPEndPoint)stopped.LocalEndpoint).Port;
            stopped.Stop();
            Assert.ThrowsAny<Exception>(() => FenviRiaAPI.Instance.HelloWorld(30000, $"http://127.0.0.1:{port}/PIWebService.asmx"));
        }

        [Fact]
        public void ForcedUpdate_WritesTheServersStoreConfigAndCountries()
        {
            // Makes the local state stale on purpose: a different site name, one country removed,
            // then saved. The update can then be seen restoring both from the server.
            settings.Local.SiteName = "Old name";
            settings.CountryList.Countries.RemoveAll(c => c.Iso == 840);
            settings.SaveSettings();

            using (var form = new Frm_First())
            {
                form.Show();
                Find<TabControl>(form, "tabParam").SelectTab("tabWeb");
                // Answering Yes confirms the forced update. The form's field must then show the
                // server's store name.
                ClickAndAnswer(Find<Button>(form, "btnUpdateConfig").PerformClick, DialogResult.Yes);
                Assert.Equal("Store 12345", Find<TextBox>(form, "Ch_SiteName").Text);
                form.Close();
            }

            Assert.Equal("Store 12345", Read("ZALROZA_Local.xml").Element("SiteName").Value);
            Assert.Contains(Read("CountryCodesISO.xml").Descendants("ISO"), e => e.Value == "840");
        }
    }
}
