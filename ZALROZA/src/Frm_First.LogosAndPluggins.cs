/*
 * Backs the settings form's logo, barcode pattern, plugin, voucher password and configuration
 * controls. A radio button in flpLogo chooses which of three labels the image in pbNewLogo and its
 * file name go to, and Savepictures later writes those images into the Logo folder under
 * CONFIG_FOLDER_PATH. Barcode buttons carry a Tag of "<position>s": getTfnPatternIndice joins the
 * tags of the checked buttons into a pattern, and DisplayPatern splits a stored pattern on 's' to
 * check them again. Plugin checkboxes map their control name to a type string, and ActivatePluggin
 * either adds that plugin to _pluggins or flips its Enable flag.
 */
using ZALROZA.Controls;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI;
using ZALROZA.Core.UI;
using ZALROZA.Properties;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZALROZA
{
    public partial class Frm_First : Form
    {
        /// <summary>
        /// Returns a 1x1 blank bitmap when the path has no file name part, for example one ending
        /// in a separator, or when loading fails for any reason. Callers therefore get an image
        /// back instead of an exception. A relative path is resolved against the current directory.
        /// </summary>
        private Image LoadLogo(string logoFileName)
        {
            if (string.IsNullOrEmpty(Path.GetFileName(logoFileName))) return new Bitmap(1, 1);
            try
            {
                var image = Image.FromFile(Path.GetFullPath(logoFileName));
                if (image == null) return new Bitmap(1, 1);
                return image;
            }
            catch (Exception)
            {
                return new Bitmap(1, 1);
            }
        }

        /// <summary>
        /// Writes the chosen logos and the merchant signature into the Logo folder. A single try
        /// covers every step, so the first exception is logged and the remaining saves are skipped.
        /// </summary>
        internal void Savepictures()
        {
            string directory = Path.Combine(SettingManager.CONFIG_FOLDER_PATH, "Logo");
            try
            {
                // A logo is written only when a name is set and no file of that name exists in the
                // Logo folder, so an existing file is never overwritten. All three labels take the
                // image currently in pbNewLogo.
                Directory.CreateDirectory(directory);
                if (!string.IsNullOrEmpty(lblAppLogo.Text) && !File.Exists(Path.Combine(directory, lblAppLogo.Text)))
                {
                    pbNewLogo.Image.Save(Path.Combine(directory, lblAppLogo.Text));
                }
                if (!string.IsNullOrEmpty(lblVoucherLogo.Text) && !File.Exists(Path.Combine(directory, lblVoucherLogo.Text)))
                {
                    pbNewLogo.Image.Save(Path.Combine(directory, lblVoucherLogo.Text));
                }
                if (!string.IsNullOrEmpty(lblLogo.Text) && !File.Exists(Path.Combine(directory, lblLogo.Text)))
                {
                    pbNewLogo.Image.Save(Path.Combine(directory, lblLogo.Text));
                }

                if (signatureSet)
                {
                    // delete previous one
                    string merchantSignatureFullPath = Path.Combine(directory, lblMerchantSignName.Text);
                    // The signature file is removed before saving so the new image replaces it. If
                    // pbMerchantSign has no image, the old file is still deleted and nothing is
                    // written in its place.
                    if (File.Exists(merchantSignatureFullPath))
                    {
                        File.Delete(merchantSignatureFullPath);
                    }

                    if (pbMerchantSign.Image != null) pbMerchantSign.Image.Save(merchantSignatureFullPath);
                }
            }
            catch (Exception ex)
            {
                ZalrozaLogger.Instance.LogException(ex);
            }

        }

        private void LoadLanguage()
        {
            // The list comes from a comma-separated resource string with no trimming, so "en, fr"
            // gives the entries "en" and " fr".
            cbUILanguage.DataSource = FormStrings.SD_LanguageList.Split(',').ToList();
        }

        private void LoadInstalledPrinter()
        {
            // OfType<string> turns the non-generic InstalledPrinters collection into a list of
            // printer names.
            var printers = PrinterSettings.InstalledPrinters.OfType<string>().ToList();
            // A new PrinterSettings instance is used only to read the default printer's name for
            // the extra entry below.
            var printerSettings = new PrinterSettings();

            Ch_ThermalPrinterNames.DataSource = printers.InsertDummy(string.Format("[Use default printer - {0} - ]", printerSettings.PrinterName));

        }

        /// <summary>
        /// Creates one toggle-style checkbox per barcode character and adds it to flpBarCode. For
        /// btnPos 3 the Name is "b3" and the Tag is "3s". Each toggle calls
        /// ckPatternUpdate_CheckedChanged.
        /// </summary>
        private void AddBarcodebutton(int btnPos, string val)
        {
            CheckBox barCodeButtom;
            barCodeButtom = new CheckBox();
            barCodeButtom.Appearance = Appearance.Button;
            barCodeButtom.AutoSize = true;
            barCodeButtom.Dock = DockStyle.Fill;
            barCodeButtom.FlatAppearance.BorderColor = Color.Gray;
            barCodeButtom.FlatAppearance.CheckedBackColor = Color.SeaGreen;
            barCodeButtom.FlatAppearance.MouseDownBackColor = Color.ForestGreen;
            barCodeButtom.FlatAppearance.MouseOverBackColor = Color.DarkSeaGreen;
            barCodeButtom.FlatStyle = FlatStyle.Flat;
            barCodeButtom.Font = new Font("Arial", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            barCodeButtom.ForeColor = System.Drawing.Color.Black;
            barCodeButtom.Location = new Point(7, 7);
            barCodeButtom.Name = string.Format("b{0}", btnPos);
            barCodeButtom.Tag = string.Format("{0}s", btnPos);
            barCodeButtom.CheckedChanged += new System.EventHandler(ckPatternUpdate_CheckedChanged);
            barCodeButtom.Size = new Size(26, 28);
            barCodeButtom.Text = val;
            barCodeButtom.UseVisualStyleBackColor = true;
            flpBarCode.Controls.Add(barCodeButtom);

        }

        /// <summary>
        /// Concatenates the tags of the checked buttons in the panel's control order. With buttons
        /// 0 and 3 checked the result is "0s3s"; with none checked it is an empty string.
        /// </summary>
        private string getTfnPatternIndice()
        {
            StringBuilder nPatternIndice = new StringBuilder();
            foreach (var item in flpBarCode.Controls.OfType<CheckBox>().Where(c => c.Checked))
            {
                nPatternIndice.Append(item.Tag.ToString());
            }
            return nPatternIndice.ToString();
        }

        private void DisplayPatern()
        {
            txtBarCode.Text = FileNameOption.SampleValue;
            // Pattern is saved before the split handler runs and restored afterwards, so any
            // change that handler makes to it is undone.
            var backup = FileNameOption.Pattern;
            btnSplitBarcode_Click(btnSplitBarcode, new EventArgs());
            FileNameOption.Pattern = backup;
            // Splitting "0s3s" on 's' yields "0", "3" and a trailing empty piece. The empty piece
            // fails TryParse and is skipped. Each number is used as an index into
            // flpBarCode.Controls, which relies on the buttons sitting in position order.
            var indices = FileNameOption.Pattern.Split('s');
            foreach (var item in indices)
            {
                if (int.TryParse(item, out int value))
                    ((CheckBox)flpBarCode.Controls[value]).Checked = true;
            }

        }


        /// <summary>
        /// Centres the panel in the client area and disables Quit, Save and the tabs while it is
        /// shown. Calling it with display false hides the panel and enables them again. DoEvents
        /// lets the panel paint before the caller continues.
        /// </summary>
        private void DisplaypanelForm(Panel pnlToShow, bool display = true)
        {
            pnlToShow.Location = new Point((ClientSize.Width - pnlToShow.Size.Width) / 2, (ClientSize.Height - pnlToShow.Size.Height) / 2);
            pnlToShow.Anchor = AnchorStyles.None;
            btnQuit.Enabled = !display;
            btSave.Enabled = !display;
            tabParam.Enabled = !display;
            pnlToShow.Visible = display;
            Application.DoEvents();
        }

        private void btnDisableLayouts_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.ShowWarningMessage("Confirm disabling all Pluggings !", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Removes every entry from _pluggins rather than clearing their Enable flags, so
                // the next activation starts again from the defaults.
                _pluggins.Clear();
                RefreshPlugginStatus();
            }
        }

        private void ckbPassportSwipePlg_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On the first click for a type, the entry from Pluggin.DEFAULTPLUGINS is added with
        /// whatever Enable value it already has. On each later click, the listed entry's Enable
        /// flag is inverted.
        /// </summary>
        private void ActivatePluggin(string plgName)
        {
            Func<string, bool> IsPlgIn = (string plg) => _pluggins?.Where(p => p.PlugginType == plg).FirstOrDefault() != null;
            Func<string, Pluggin> GetPlg = (string plg) =>
            {
                var plugin = _pluggins?.Where(p => p.PlugginType == plg).FirstOrDefault() ?? Pluggin.DEFAULTPLUGINS[plg];
                return plugin;
            };
            var plg = GetPlg(plgName);
            if (IsPlgIn(plgName)) plg.Enable = !plg.Enable;
            else
            {
                _pluggins.Add(plg);
            }
        }

        private void ckbPassportSwipePlg_Click(object sender, EventArgs e)
        {
            // Maps each plugin checkbox's Name to the type string that ActivatePluggin looks up.
            var pluggins = new Dictionary<string, string>
            {
                [ckbPassportSwipePlg.Name] = "ZALROZA.Core.Pluggin.ISwipePassport",
                [ckbCCSwipePlg.Name] = "ZALROZA.Core.Pluggin.ISwipeCreditCard",
                [ckbPPScanPlg.Name] = "ZALROZA.Core.Pluggin.IScanPremierPass",
                [ckbSignPadPlg.Name] = "ZALROZA.Core.Pluggin.ISign",
                [ckbLorleraPlg.Name] = "ZALROZA.Core.Pluggin.ILorleraScan",
            };

            // The Dictionary indexer throws KeyNotFoundException if the sender's name is not one
            // of the five keys.
            ActivatePluggin(pluggins[sender.GetPropValue<string>("Name")]);



        }

        private void tabText_Click(object sender, EventArgs e)
        {

        }

        private void btnNewLogo_Click(object sender, EventArgs e)
        {
            string nLogoPath = GetLogoPath(string.Format("{0}/Logo", SettingManager.CONFIG_FOLDER_PATH));
            // An empty path leaves the current image and labels unchanged. Otherwise the image is
            // shown, and only its file name is stored in the label of the checked radio button.
            if (!string.IsNullOrEmpty(nLogoPath))
            {
                pbNewLogo.Image = LoadLogo(nLogoPath);
                ShowText(nLogoPath);

            };

        }

        private void Ck_VMlogo_CheckedChanged(object sender, EventArgs e)
        {
            // Changing the selection fires this handler for both the old and the new radio button.
            // Each call shows whichever one is checked at that moment, and nothing is shown when
            // none is checked.
            RadioButton nCk = (RadioButton)flpLogo.Controls.OfType<RadioButton>().Where(rb => rb.Checked).FirstOrDefault();
            if (nCk != null) ShowLogo(nCk);
        }

        /// <summary>
        /// Hides all three file-name labels, then shows the one for the selected radio button along
        /// with its title and image from the Logo folder. An unmatched radio name leaves pbNewLogo
        /// empty and the title blank.
        /// </summary>
        private void ShowLogo(RadioButton rb)
        {
            lblAppLogo.Visible = false;
            lblVoucherLogo.Visible = false;
            lblLogo.Visible = false;
            string nTitle = "";
            Image nLogo = null;
            switch (rb.Name)
            {
                case "Ck_VMlogo":
                    lblAppLogo.Text = Settings.Local.MerchantLogoPath;
                    nTitle = "Voucher merchant Logo";
                    lblAppLogo.Visible = true;
                    nLogo = LoadLogo(
                        string.Format("{1}{0}Logo{0}{2}", Path.AltDirectorySeparatorChar, SettingManager.CONFIG_FOLDER_PATH,
                            Settings.Local.MerchantLogoPath));
                    break;
                case "Ck_Mlogo":
                    nLogo = LoadLogo(
                        string.Format("{1}{0}Logo{0}{2}", Path.AltDirectorySeparatorChar, SettingManager.CONFIG_FOLDER_PATH,
                            Settings.Local.VoucherLogoPath));
                    lblVoucherLogo.Text = Settings.Local.VoucherLogoPath;
                    nTitle = "Merchant Logo";
                    lblVoucherLogo.Visible = true;
                    break;
                case "Ck_PTFlogo":
                    lblLogo.Text = Settings.Local.VELVIVELLogoPath;
                    nTitle = "VELVIVEL Logo";
                    lblLogo.Visible = true;
                    var nDirectory = Path.Combine(SettingManager.CONFIG_FOLDER_PATH, "Logo");

                    // The VELVIVEL logo falls back to the built-in resource when no name is set or
                    // the file is missing. The other two cases fall back to LoadLogo's blank 1x1
                    // image.
                    if (!string.IsNullOrEmpty(Settings.Local.VELVIVELLogoPath) && File.Exists(Path.Combine(nDirectory, lblLogo.Text)))
                    {
                        nLogo = LoadLogo(
                        string.Format("{1}{0}Logo{0}{2}", Path.AltDirectorySeparatorChar, SettingManager.CONFIG_FOLDER_PATH,
                            Settings.Local.VELVIVELLogoPath));
                    }
                    else
                    {
                        nLogo = Resources.VelvivelLogo;
                    }

                    break;
            }
            pbNewLogo.Image = nLogo;
            lblLogoTitle.Text = nTitle;
        }

        /// <summary>
        /// Only the file name is kept, and Savepictures combines it with the Logo folder. If no
        /// radio button is checked, no label changes.
        /// </summary>
        private void ShowText(string imgFilePath)
        {
            if (Ck_VMlogo.Checked)
            {
                lblAppLogo.Text = Path.GetFileName(imgFilePath);
            }
            else if (Ck_Mlogo.Checked)
            {
                lblVoucherLogo.Text = Path.GetFileName(imgFilePath);
            }
            else if (Ck_PTFlogo.Checked)
            {
                lblLogo.Text = Path.GetFileName(imgFilePath);
            }
        }

        private void cbUseVoucherFormula_CheckedChanged(object sender, EventArgs e)
        {
            // The password option is only available while the formula is used. Unchecking it here
            // fires cbVoucherFormulaPwd_CheckedChanged, which clears VoucherFormulaPwd.
            if (!cbUseVoucherFormula.Checked)
            {
                cbVoucherFormulaPwd.Checked = false;
                cbVoucherFormulaPwd.Enabled = false;
            }
            else
            {
                cbVoucherFormulaPwd.Enabled = true;
            }
        }

        private void cbVoucherFormulaPwd_CheckedChanged(object sender, EventArgs e)
        {
            if (cbVoucherFormulaPwd.Checked)
            {
                var f = new Frm_Login(string.Empty, Frm_Login.Parameters.setNewPwd);
                f.ShowDialog();
                // The text is read from the dialog's txtPassword control once it is closed with OK,
                // then stored encrypted; a cancelled dialog leaves the box unchecked.
                if (f.DialogResult == DialogResult.OK)
                    VoucherFormulaPwd = Utilities.Encrypt(f.Controls["txtPassword"].Text, true);
                else
                    cbVoucherFormulaPwd.Checked = false;
            }
            else
            {
                // This branch also runs after a cancelled dialog: setting Checked to false above
                // re-enters this handler, so any stored password is cleared.
                VoucherFormulaPwd = "";
            }
        }

        private void label29_Click(object sender, EventArgs e)
        {

        }

        private void btnGenClientSettings_Click(object sender, EventArgs e)
        {
            // Settings are saved first so the export reflects what is on screen.
            SaveSettings();
            // Sections whose box is unticked are serialized as null. If none is ticked, no file is
            // written.
            var config = new ZALROZAConfig
            {
                Country = ckIncludeCountry.Checked ? Settings.Country : null,
                Local = ckIncludeLocal.Checked ? Settings.Local : null,
                PISettings = ckIncludeParams.Checked ? Settings.PISettings : null
            };

            if (ckIncludeParams.Checked || ckIncludeLocal.Checked || ckIncludeCountry.Checked)
            {
                var strConfig = JsonConvert.SerializeObject(config, Formatting.None);
                try
                {
                    ZalrozaLogger.Instance.LogMessage("Saving client settings");
                    // The relative path writes the file into the process's current working
                    // directory.
                    File.WriteAllText("clientSettings.json", strConfig);
                }
                catch (Exception ex)
                {
                    ZalrozaLogger.Instance.LogException(ex);
                }
            }
        }

        private void btnUpdateConfig_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.ShowWarningMessage("Do you confirm forcing configuration update ?", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                ZalrozaLogger.Instance.LogMessage("Forcing configuration update....");
                try
                {
                    Cursor = Cursors.WaitCursor;
                    tabParam.Enabled = false;
                    // Task.WaitAll blocks the UI thread until the store configuration request
                    // finishes. A faulted task makes WaitAll throw an AggregateException, which is
                    // logged below and skips LocalToScreen.
                    var getConfigAsyncResponseTask = FenviRiaAPI.Instance.GetStoreConfigAsync(PiWebMethodHelper.GetGetStoreConfigRequest(true));
                    Task.WaitAll(getConfigAsyncResponseTask);
                    if (!getConfigAsyncResponseTask.IsFaulted &&
                        getConfigAsyncResponseTask.Result != null)
                    {
                        ZalrozaLogger.Instance.LogMessage("Merchant config is available....");
                        SettingManager.Instance.UpdateSettings(getConfigAsyncResponseTask.Result, false);
                    }

                    // The screen is reloaded even when no configuration was returned, so it always
                    // shows the current local settings.
                    LocalToScreen();

                }
                catch (Exception ex)
                {
                    ZalrozaLogger.Instance.LogException(ex);
                }
                finally
                {
                    // The cursor and the tab control are restored whether or not the update
                    // succeeded.
                    Cursor = Cursors.Default;
                    tabParam.Enabled = true;
                }

            }
        }

        /// <summary>
        /// The designer's components container is released only on an explicit dispose, before the
        /// base form cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
