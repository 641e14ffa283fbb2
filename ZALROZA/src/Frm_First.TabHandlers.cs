/*
 * Event handlers and loading helpers for the settings tabs of Frm_First. LocalToScreen copies
 * values from Settings.Local, Settings.Country and SettingManager into the controls, then calls
 * the Load* helpers to fill the alert, field, init-parameter, country and plug-in views. Alerts,
 * fields and refund options are stored in each list item's Tag, so the check and validation
 * handlers change those setting objects in place. Some handlers write to static SettingManager
 * flags the moment a box is ticked. Proxy values, the new password and the signature are kept in
 * form members instead. The combo boxes filled by the Fill* methods need their items before
 * LocalToScreen selects into them by index.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.Printing.Thermal;
using ZALROZA.Core.Pluggin;

using ZALROZA.Core.UI;
using System;
using System.IO;
using System.ComponentModel;
using System.Collections.Generic;

namespace ZALROZA
{
    public partial class Frm_First : Form
    {

        #region Codes générés par le Concepteur

        #region Code des Events

        // gestion des evenements
        private void lvAlerts_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // SelectedIndexChanged can fire while nothing is selected, for example between
            // deselecting one item and selecting another. That case is skipped, so the editor and
            // the field list keep showing the last alert.
            if (lvAlerts.SelectedItems.Count >0 )
            {
                var alert = (Alert)lvAlerts.SelectedItems[0].Tag;
                mtxtMoney.Text = alert.Condition;
                // The alert is kept in the textbox Tag so that mtxtMoney_Validated knows which
                // alert receives the edited condition text.
                mtxtMoney.Tag = alert;
                lvAlertsFields.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                // The field list is rebuilt for each selection. Each item's check box shows
                // IsMandatory for this alert, and its Tag holds the field itself.
                lvAlertsFields.Items.Clear();
                foreach (var f in alert.MandatoryFields)
                {
                    var lvit = new ListViewItem(f.Name);
                   
                    lvit.Checked = f.IsMandatory;
                    lvit.Tag = f;
                    lvAlertsFields.Items.Add(lvit);
                }
            }
        }

        /// <summary>
        /// The list item's Tag holds the Alert, so ticking or unticking an item changes IsActivated
        /// on the settings object right away.
        /// </summary>
        private void lvAlerts_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
        {
            ((Alert)e.Item.Tag).IsActivated = e.Item.Checked;// listview
        }

        /// <summary>
        /// Writes the condition back to the alert selected in the list; with no alert selected
        /// there is nothing to write to.
        /// </summary>
        private void mtxtMoney_Validated(object sender, System.EventArgs e)
        {
            if (mtxtMoney.Tag is Alert alert) alert.Condition = mtxtMoney.Text;
        }

        /// <summary>
        /// The dialog starts from the current five proxy values. They are copied back only when it
        /// closes with OK, so Cancel keeps the previous values.
        /// </summary>
        private void btnProxyConfig_Click(object sender, System.EventArgs e)
        {
            using (var f = new Frm_Proxy(ProxyServerAddress, ProxyServerLogin, ProxyServerPassword, UseProxyServer, UseDefaultNetworkCred))
            {
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    UseProxyServer = f.UseProxyServer;
                    ProxyServerAddress = f.ProxyServerAddress;
                    ProxyServerLogin = f.ProxyServerLogin;
                    ProxyServerPassword = f.ProxyServerPassword;
                    UseDefaultNetworkCred = f.UseNetworkDefaultCredentials;// webproxy/proxy
                }
            }
        }

        private void btnSetpassword_Click(object sender, System.EventArgs e)
        {
            // The login form is opened in its set-new-password mode, with an empty string as its
            // first argument.
            var f = new Frm_Login(string.Empty, Frm_Login.Parameters.setNewPwd);
            f.ShowDialog();
            // The text is read from the login form once it is closed with OK, and stored encrypted.
            if (f.DialogResult == DialogResult.OK)
                EncryptedNewPwd = Utilities.Encrypt(f.Controls["txtPassword"].Text, true);
        }
        
        private void ckbTfno_CheckedChanged(object sender, System.EventArgs e)
        {
            pnlFileNameDetails.Enabled = ckbTfno.Checked;
        }

        /// <summary>
        /// One handler serves both test buttons and tells them apart by the sender's Name.
        /// </summary>
        private void btnTestLink_Click(object sender, System.EventArgs e)
        {
            try
            {
                string url;

                // determine the ws adress with regard to the button clicked
                if (((Button)sender).Name.Equals(btntestWsLive.Name))
                {
                    url = txtLiveWsAddress.Text;
                }
                else // act as if it is the test button (this should always be true)
                {
                    url = txtTestWsAddress.Text;
                }

                // The 30000 argument and the chosen address go to HelloWorld. A null or empty
                // reply counts as a failure, the same as an exception.
                var result = ZALROZA.Core.PI.FenviRiaAPI.Instance.HelloWorld (30000, url);

                if (!string.IsNullOrEmpty(result))
                {

                    ZALROZA.Core.UI.MessageBoxHelper.ShowMessage("Connection to the server is successful.");
                }
                else
                {
                    ZALROZA.Core.UI.MessageBoxHelper.ShowMessage("Connection failed.");
                }
            }
            catch (Exception ex)
            {
                // On an exception the message box shows the stack trace, not ex.Message.
                MessageBox.Show(string.Format("Connection failed.\n{0}", ex.StackTrace), "Info");
            }
        }

        /// <summary>
        /// The minimum-amount field and the alert message field are editable only while the option
        /// is ticked.
        /// </summary>
        private void useMinAlert_CheckedChanged(object sender, System.EventArgs e)
        {
            if (useMinAlert.Checked)
            {
                Ch_MinAmountAlert.Enabled = true;
                Ch_AlertMsg.Enabled = true;
            }
            else
            {
                Ch_MinAmountAlert.Enabled = false;
                Ch_AlertMsg.Enabled = false;
            }
        }

        private void btnOposPrinterInfo_Click(object sender, System.EventArgs e)
        {
            // Printer info can be read only from a claimed printer. If the shared instance is not
            // claimed, the button is disabled instead of showing a message.
            if (OposPrinter.WorkingInstance.IsClaimed)
            {
                ZALROZA.Core.UI.MessageBoxHelper.ShowMessage(OposPrinter.WorkingInstance.GetPrinterInfo());
            }
            else
            {
                btnOposPrinterInfo.Enabled = false;
            }
        }

        private void ckbLogError_CheckedChanged(object sender, System.EventArgs e)
        {
            // The static flag changes at once, not when the form is saved. PI-call logging can be
            // switched only while general logging is on.
            SettingManager.LOG_ENABLED = ckbLogError.Checked;
            ckbLogPiErrors.Enabled = SettingManager.LOG_ENABLED;
        }

        private void ckbLogPiErrors_CheckedChanged(object sender, System.EventArgs e)
        {
            SettingManager.LOG_PI_CALLS = ckbLogPiErrors.Checked;
        }

        /// <summary>
        /// If the typed name matches the configured printer, the shared WorkingInstance is used.
        /// Any other name gets a throwaway instance, so the shared printer's claim is never
        /// affected.
        /// </summary>
        private void btnChekOPOS_Click(object sender, EventArgs e)
        {
            if (Settings.Country.Thermal_PrinterName.Equals(txtOposPrinterName.Text))
            {
                if (OposPrinter.WorkingInstance.IsClaimed)
                {
                    OposPrinter.WorkingInstance.CheckHealth();
                }
                else
                {
                    try
                    {
                        // Claim(null) claims the printer name taken from settings. Any exception
                        // from Claim or CheckHealth propagates out of the handler.
                        OposPrinter.WorkingInstance.Claim(null); // by default claim the printer name from settings
                        OposPrinter.WorkingInstance.CheckHealth();
                    }
                    catch (Exception)
                    {

                        throw;
                    }
                }
            }
            else // use a temp instance of opos printer
            {
                // The temporary printer shows its errors as a warning. The finally block releases
                // it and restores the cursor whether Claim or CheckHealth succeeded or not.
                var p = new OposPrinter();
                try
                {
                    Cursor = Cursors.WaitCursor;
                    p.Claim(txtOposPrinterName.Text);
                    p.CheckHealth();
                }
                catch (Exception ex)
                {
                    MessageBoxHelper.ShowWarningMessage(ex.Message, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                }
                finally
                {
                    p.Release();
                    Cursor = Cursors.Default;
                }
            }
        }

        private void btnNewSign_Click(object sender, EventArgs e)
        {
            // The five boolean arguments configure the wait form. A signature is read back only
            // when the dialog closes with OK.
            using (var f = new Frm_WaitData(false, false, true, false, false))
            {
                f.ShowDialog(this);

                if (f.DialogResult == DialogResult.OK)
                {
                    var img = f.GetSignature();
                    // free current image from memory
                    if (pbMerchantSign.Image != null)
                    {
                        pbMerchantSign.Image.Dispose();
                    }
                    pbMerchantSign.Image = img;
                    lblMerchantSignName.Text = "Signature.png";
                    // signatureSet marks that the signature box now holds a newly drawn image.
                    signatureSet = true;
                }
            }
        }

        private void btnLoadMechantSign_Click(object sender, EventArgs e)
        {
            // The file dialog opens in the Logo folder under the configuration folder. GetLogoPath
            // returns an empty string on cancel, which leaves everything unchanged.
            var logoContainerPath = string.Format("{0}/Logo", ZALROZA.Core.Configuration.SettingManager.CONFIG_FOLDER_PATH);
            var fileName = GetLogoPath(logoContainerPath);
            if (!string.IsNullOrEmpty(fileName))
            {
                var img = LoadLogo(fileName);
                // free current image from memory
                if (pbMerchantSign.Image != null)
                {
                    pbMerchantSign.Image.Dispose();
                }
                pbMerchantSign.Image = img;
                lblMerchantSignName.Text = System.IO.Path.GetFileName(fileName);
                // Besides the signature, this also copies the image in pbNewLogo into pbLogo.
                pbLogo.Image = pbNewLogo.Image;

            }
        }
        

        // events des radiobuttons
        private void Ck_CB_CheckedChanged(object sender, EventArgs e)
        {
            // This is a shared handler for the radio buttons in flpRfo. Switching fires
            // CheckedChanged on both the old and the new button, and each run reloads from
            // whichever button is checked at that moment. For example, choosing ck_Airport loads
            // codes "08|18".
            var rb = flpRfo.Controls.OfType<RadioButton>().Where(rb1 => rb1.Checked).FirstOrDefault();
            if (rb != null)
            {
                LoadRefundMethods(GetrefundCode(rb));
            }
        }

        private void dgvInitParams_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks in the column at index 4 count as a delete request. Clicks in any other
            // cell are ignored.
            if (e.ColumnIndex == 4)
            {
                if (DialogResult.Yes == ZALROZA.Core.UI.MessageBoxHelper.ShowWarningMessage("Confirm deleting this item ? ", MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button1))
                {
                    // The row's DataBoundItem is removed from Settings.Country.InitParams itself.
                    // The BindingList wraps that same list, but a removal made directly on the
                    // list raises no notification, so ResetBindings is needed to redraw the grid.
                    var p = (InitParamsObjet)dgvInitParams.Rows[e.RowIndex].DataBoundItem;
                    Settings.Country.InitParams.Remove(p);
                    InitPBindingList.ResetBindings();
                }
            }
        }

        /// <summary>
        /// The Tag holds the RefundOptionType, so the check state is stored on that option
        /// directly.
        /// </summary>
        private void lstRefOpt_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            ((RefundOptionType)e.Item.Tag).IsEnabled = e.Item.Checked;
        }

        // config printing
        private void rbUseOPOS_CheckedChanged(object sender, EventArgs e)
        {
            // Each of the three panels is visible only while its own radio button is checked, so
            // exactly the checked mode's panel is shown.
            pnlOpos.Visible = rbUseOPOS.Checked;
            pnlNormal.Visible = rbNormalPrinting.Checked;
            pnlTextFile.Visible = rbUseTextFile.Checked;
        }

        private void rbUseFiscal_CheckedChanged(object sender, EventArgs e)
        {
        }

        // misc config
        private void ckEnableticketWindow_CheckedChanged(object sender, EventArgs e)
        {
            ckbTicketWindowBehaviour.Enabled = ckEnableticketWindow.Checked; 
        }

        private void ckPatternUpdate_CheckedChanged(object sender, EventArgs e)
        {
            // The pattern is recomputed from getTfnPatternIndice each time a pattern check box
            // changes.
            FileNameOption.Pattern = getTfnPatternIndice();
        }

        private void txtTestPatern_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pressing Enter in the test box runs the same test as the button.
            if (e.KeyChar == '\r')
            {
                btnTestpattern_Click(sender, new EventArgs());
            }
        }

        private void btnTestpattern_Click(object sender, EventArgs e)
        {
            // With empty input the previous result label stays as it was.
            if (!string.IsNullOrEmpty(txtTestPatern.Text))
            {
                lbltestfname.Text = FileNameOption.GetFileName(txtTestPatern.Text);
            }
        }

        private void btnSplitBarcode_Click(object sender, EventArgs e)
        {
            // Non-numeric input sets an error on the textbox and stops, so the existing pattern
            // and buttons are left alone.
            if (!ZALROZA.Core.Utilities.IsNumeric(txtBarCode.Text))
            {
                epError.SetError(txtBarCode, "The barcode must contains only numeric values!");
                return;
            }
            else
            {
                // An empty string clears any earlier error icon.
                epError.SetError(txtBarCode, string.Empty);
            }
            // The pattern is reset before the buttons are rebuilt.
            FileNameOption.Pattern = string.Empty;
            flpBarCode.Controls.Clear();
            int i = 0;
            // One button is added per character, with a running index. For example, "507" gives
            // buttons 0 → "5", 1 → "0" and 2 → "7".
            foreach (var c in txtBarCode.Text.ToList())
            {
                AddBarcodebutton(i++, c.ToString());
            }
            flpBarCode.Invalidate();
        }

        private void txtBarCode_Validated(object sender, EventArgs e)
        {

        }

        private void txtBarCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Pressing Enter splits the barcode the same way the button does.
                btnSplitBarcode_Click(sender, new EventArgs());
            }
        }

        private void cbTaxFreeFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo is bound to the values of TransactionFileFormat, so these indexes are
            // positions in that enum's value list. Index 4 shows the database options button, and
            // index 2 shows the Portugal fiscal-number option.
            btnDbOptions.Visible = cbTaxFreeFormat.SelectedIndex == 4;
            ckbForceFiscalNoPortugal.Visible = cbTaxFreeFormat.SelectedIndex == 2;
        }

        private void btnTransactionAdvanced_Click(object sender, EventArgs e)
        {
            DisplaypanelForm(pnlWinStoreOption, true);
        }

        private void btnPnlRfClose_Click(object sender, EventArgs e)
        {
            DisplaypanelForm(pnlWinStoreOption, false);
        }

        private void btnDbOptions_Click(object sender, EventArgs e)
        {
            DisplaypanelForm(pnlDbOptions, true);
        }

        private void btnClodeDbOptions_Click(object sender, EventArgs e)
        {
            DisplaypanelForm(pnlDbOptions, false);
        }

        private void Ck_PrintMode_Laser_CheckedChanged(object sender, EventArgs e)
        {
            // Layout selection is offered only while laser print mode is ticked.
            gbLayoutSelection.Visible = Ck_PrintMode_Laser.Checked;
        }

        // Action buttons
        private void btnAddInitParams_Click(object sender, EventArgs e)
        {
         
            // The new parameter is built from the current input controls. The file type is INI
            // only when rbFileType1 is checked.
            var param = new InitParamsObjet()
            {
                ParamName = txtParamName.Text,
                PropetyToUpdate = (InitParamsPropertyList)cbParamFileProp.SelectedItem,
                IsINIFile = rbFileType1.Checked,
                FilePath = txtParamFilePath.Text
            };
            Settings.Country.InitParams.Add(param);
            // The item was added to the underlying list, not through the BindingList, so the grid
            // is refreshed explicitly.
            InitPBindingList.ResetBindings();
            txtParamName.Text = string.Empty;
            txtParamFilePath.Text = string.Empty;
            // After adding, the inputs are reset. Index 0 selects the first InitParamsPropertyList
            // value.
            cbParamFileProp.SelectedIndex = 0;
        }

        #endregion Code des Events
        

        #region Code des fonctions diverses

        // Chargements des fichiers logos
        private void LoadMerchantLogo()
        {
            // The logo is looked up under Logo in the configuration folder. A null result leaves
            // the current pbLogo image in place.
            var img = Utilities.GetLogo(string.Format("{0}/Logo/{1}", 
                ZALROZA.Core.Configuration.SettingManager.CONFIG_FOLDER_PATH, Settings.Local.MerchantLogoPath));
            if (img != null)
                pbLogo.Image = img;
        }

        //charge dans les champs du formulaire les elements du fichier de configuration
        private void LocalToScreen()
        {
            cbUseVoucherFormula.Checked = Settings.Local.UseVoucherFormula;
            cbVoucherFormulaPwd.Enabled = Settings.Local.UseVoucherFormula;
            
            Ch_LocalCountryCode.Text = Settings.Local.Country_Code;
            Ch_SiteID.Text = Settings.Local.SiteID;
            Ch_SiteName.Text = Settings.Local.SiteName;
            Ch_MerchandID.Text = Settings.Local.MerchandID;
            Ch_TerminalID.Text = Settings.Local.TerminalID;
            Ch_VAT.Text = Settings.Local.VatNumber;
            Ch_TPCentralDB.Text = Settings.Local.TPCentralDB;
            rbServiceLMode.Checked = Settings.Local.IsInLiveMode;
            // The live and test radio buttons are driven by one setting, so exactly one of them
            // ends up checked.
            rbServiceTMode.Checked = !Settings.Local.IsInLiveMode; // TestMode = !IsInLiveMode

            pbNewLogo.Image = LoadLogo(string.Format("{0}/Logo/{1}", ZALROZA.Core.Configuration.SettingManager.CONFIG_FOLDER_PATH, Settings.Local.MerchantLogoPath));
            lblAppLogo.Text = Settings.Local.MerchantLogoPath;
            lblVoucherLogo.Text = Settings.Local.VoucherLogoPath;
            lblLogo.Text = Settings.Local.VELVIVELLogoPath;
            // Voucher merchant logo is the default selection in the logo section.
            lblLogoTitle.Text = "Voucher merchant Logo"; // default selection
            Ck_VMlogo.Checked = true;// default selection
            lblAppLogo.Visible = true;
            lblMerchantSignName.Text = "Signature.png";
            // The signature is always looked for as Signature.png in the Logo folder. It is loaded
            // only if that file exists.
            var imgPath = string.Format("{0}/Logo/{1}", ZALROZA.Core.Configuration.SettingManager.CONFIG_FOLDER_PATH, lblMerchantSignName.Text);
            if (File.Exists(imgPath))
            {
                pbMerchantSign.Image = LoadLogo(imgPath);
            }
            cbUILanguage.SelectedItem = Settings.Local.LanguageCode;

            txtLiveWsAddress.Text = Settings.Local.PiLiveWebServicesAddress;
            txtTestWsAddress.Text = Settings.Local.PiTestWebServicesAddress;
            ckManualCard.Checked = Settings.Local.AllowManualCardNumber;
            ckAllowRfScan.Checked = Settings.Local.AllowRefundedInvoice;
            txtBreakOnRfMessage.Text = Settings.Local.RefundedInvoiceBreakMessage;
           
            ckSingleInstanceApp.Checked = Settings.Local.CheckSingleInstanceApp;
            ckbCurrendDayTicket.Checked = Settings.Local.RefuseReceiptFromPreviousDay;
            ckDisableVoucherFileGen.Checked = Settings.Local.DisableVoucherFileGeneration;
            ckEnablecustomerSign.Checked = Settings.Local.EnableCustomerSignature;
            ckEnableMerchantSign.Checked = Settings.Local.EnableMerchantSignature;
            ckEnableToposSign.Checked = Settings.Local.PromptForAdditionalCustomerSignature;
            ckbAddStoreNoToBarcode.Checked = Settings.Local.AddStoreNumberToInvoiceBarcode;
            ckbAddYearToBarcode.Checked = Settings.Local.AddCurrentYearToInvoiceBarcode;
            ckbForceFiscalNoPortugal.Checked = Settings.Local.ForcePortugalFiscalNo;
            txtDummyCustomerId.Text = Settings.Local.DummyCustomerID;
            cbUseConfApi.Checked = Settings.Local.UsePiConfApi;
            cbPromptForVoidFiscalNumber.Checked = Settings.Local.PromptForVoidFiscalNumber;
           
            ckManualEntry.Checked = Settings.Local.ManualInvoiceEntry;
            ucFiscalNo.FiscalPrefix = Settings.Local.FiscalPrefix;
            ucFiscalNo.FiscalNumber = Settings.Local.FiscalNumber;
            ucFiscalNo.FiscalSuffix = Settings.Local.FiscalSuffix;
            UseProxyServer = Settings.Local.UseProxyServer;
            ProxyServerAddress = Settings.Local.ProxyServerAddress;
            ProxyServerLogin = Settings.Local.ProxyServerLogin;
            UseDefaultNetworkCred = Settings.Local.UseNetWorkCredentials;
            // The stored proxy password is decrypted for the form's member. The plain value is
            // held only in memory.
            ProxyServerPassword = Utilities.Decrypt(Settings.Local.ProxyServerPassword, true);
            cbVoucherLayout.SelectedItem = Settings.Local.VoucherTemplate;
            cbVoidVoucherLayout.SelectedItem = Settings.Local.VoidVoucherTemplate;
            txtConnString.Text = Settings.Local.TicketDatabaseSettings.ConnectionString;
            txtSqlQuery.Text = Settings.Local.TicketDatabaseSettings.SqlQuery;
            // The plug-in collection from local settings is kept in _pluggins before the plug-in
            // check boxes are refreshed from it.
            _pluggins = Settings.Local.Pluggins;
            RefreshPlugginStatus();
            // OPOS printing takes priority over text-file printing. Normal printing is used only
            // when neither flag is set.
            if (Settings.Country.UseOposPrinting)
            {
                rbUseOPOS.Checked = true;
                txtOposPrinterName.Text = Settings.Country.Thermal_PrinterName;
                ckStoreOposLogo.Checked = Settings.Country.PrintOposNVRAMLogo;
                ckPrintOposImageQrCode.Checked = Settings.Country.PrintOposImageQrCode;
            }
            else if (Settings.Country.UseTextFilePrinting)
            {
                rbUseTextFile.Checked = true;
                Printing_Folder.Text = Settings.Country.PrintingFolder;
            }
            else
            {
                rbNormalPrinting.Checked = true;
                Ch_ThermalPrinterNames.SelectedItem = Settings.Country.Thermal_PrinterName;
            }
            rbUsePos.Checked = !Settings.Country.UseFiscalPrinter;
            rbUseFiscal.Checked = Settings.Country.UseFiscalPrinter;
            // The printer info button is usable only while the shared OPOS printer is claimed.
            btnOposPrinterInfo.Enabled = ZALROZA.Core.Printing.Thermal.OposPrinter.WorkingInstance.IsClaimed;
            pnlOpos.Visible = rbUseOPOS.Checked;
            pnlNormal.Visible = rbNormalPrinting.Checked;
            Ch_CountryCode.Text = Settings.Country.Country_Code;
            Ch_CountryName.Text = Settings.Country.CountryName;
            Ch_CurrencyCode.Text = Settings.Country.Currency_Code;
            Ch_CurrencyChar.Text = Settings.Country.Currency_Char;
            Ch_MiniAmount.Text = Settings.Country.Minimum_Amount;
            Ck_CardEncryption.Checked = Convert.ToBoolean(Settings.Country.EncryptionCard);
            Ch_TaxfreeFolder.Text = Settings.Country.TaxFree_Folder;
            Ch_VoucherFolder.Text = Settings.Country.Voucher_Folder;
            Ck_PrintMode_Ticket.Checked = Convert.ToBoolean(Settings.Country.PrintMode_Ticket);
            Ck_PrintMode_Laser.Checked = Convert.ToBoolean(Settings.Country.PrintMode_Laser);
            ckbPablo.Checked = Convert.ToBoolean(Settings.Country.WithPabloLogo);
            cbPreAuthorizeCC.Checked = Settings.Country.UseCreditCardPreAuth;
            cbMandatoryEmailOrPhone.Checked = Settings.Country.MandatoryEmailOrPhone;
            cbMandatoryDepartureDate.Checked = Settings.Country.MandatoryDepartureDate;
            cbMandatoryNationality.Checked = Settings.Country.MandatoryNationality;
            cbDivaSetup.Checked = Settings.Country.DivaSetup;
            cbGenerateCustomerInfo.Checked = Settings.Country.GenerateCustomerInfo;
            cbEnforceOtelloDefault.Checked = Settings.Country.EnforceOtelloDefault;
            cbEnableCIVA.Checked = Settings.Country.EnableCIVA;
            Ck_PrePrinted.Checked = Convert.ToBoolean(Settings.Country.PrePrinted);
            ck_OverrideLineItemDesc.Checked = Settings.Country.OverrideArticleDescription;            
            Ch_messageEligible.Text = Settings.Country.Eligible_message;
            Ch_MinAmountAlert.Text = Settings.Country.Alert_Amount.ToString();
            Ch_AlertMsg.Text = Settings.Country.Atert_message;
            useMinAlert.Checked = Convert.ToBoolean(Settings.Country.UseAlert_Amount);
            // The stored format is used as a raw index, so cbTaxFreeFormat must already hold its
            // items (FillFileFormatCb). An index outside the item range makes the SelectedIndex
            // setter throw ArgumentOutOfRangeException.
            cbTaxFreeFormat.SelectedIndex = Settings.Country.TransactionFormat;
            ckEnableticketWindow.Checked = Settings.Country.EnableTicketWindow;
            ckbTicketWindowBehaviour.Checked = Settings.Country.CloseTicketWindowAfterScan;
            Ch_FolderWincordLocal.Text = Settings.Country.FolderXML_Wincor_Local;
            Ch_FolderWincordServer.Text = Settings.Country.FolderXML_Wincor_Server;
            Ck_ModeLaser.Checked = Convert.ToBoolean(Settings.Country.PrintMode_Laser);
            Ck_Modeticket.Checked = Convert.ToBoolean(Settings.Country.PrintMode_Ticket);
            Ck_PrePrinted.Checked = Convert.ToBoolean(Settings.Country.PrePrinted);
            Ck_Pablo.Checked = Convert.ToBoolean(Settings.Country.WithPabloLogo);
            ckbRunInitParams.Checked = Settings.Country.LoadInitParamsOnNextStartup;
            ckbDisableLocalization.Checked = Settings.Country.DisableUILocalisation;
            
            // Load TFN Tab
            txtDeafultFileName.Text = Settings.Country.DefaultTransactionFileName;
            // A fresh TransactionFileNameOption is built from the stored option. It is bound to
            // TfnoBinding before DisplayPatern shows it.
            FileNameOption = new TransactionFileNameOption(Settings.Country.TransactionFileNameoption);

            TfnoBinding.DataSource = FileNameOption;

            DisplayPatern();

            // Setting these boxes from the static flags can trigger their handlers, which write
            // the same values back.
            ckbLogError.Checked = SettingManager.LOG_ENABLED;
            ckbLogPiErrors.Checked = SettingManager.LOG_PI_CALLS;
            // LoadMandatoryFields replaces Settings.Country.Fields as a side effect.
            // LoadInitParams rebinds the grid, and LoadAlerts refills the alert list.
            LoadMandatoryFields();
            LoadInitParams();
            LoadAlerts();

            LoadCountryList();
            // Both list boxes show the NAME property of their country items.
            lbxCountryList.DisplayMember = "NAME";
            lbxBlackList.DisplayMember = "NAME";

        }

        private void LoadInitParams()
        {

            // The BindingList wraps Settings.Country.InitParams instead of copying it. Grid edits
            // therefore change the settings list, which is why the add and delete handlers edit
            // that list and then call ResetBindings.
            InitPBindingList = new BindingList<InitParamsObjet>(Settings.Country.InitParams);
            // The columns come from the grid's own column definitions, not from the object's
            // properties.
            dgvInitParams.AutoGenerateColumns = false;
            dgvInitParams.DataSource = InitPBindingList;
            dgvInitParams.AutoResizeColumns();
        }

        private void LoadCountryList()
        {
            // The blacklist is copied into a separate list that ReloadCountryList works from.
            _blackListedCountries = Settings.CountryList.BlackListedCountries.ToList();
            ReloadCountryList();
        }

        private void RefreshPlugginStatus()
        {
            // Each check box reflects whether a plug-in is present for the given full interface
            // name.
            ckbPassportSwipePlg.Checked = _pluggins.HasPluggin("ZALROZA.Core.Pluggin.ISwipePassport");
                ckbCCSwipePlg.Checked = _pluggins.HasPluggin("ZALROZA.Core.Pluggin.ISwipeCreditCard");
                    ckbPPScanPlg.Checked = _pluggins.HasPluggin("ZALROZA.Core.Pluggin.IScanPremierPass");
                       ckbSignPadPlg.Checked = _pluggins.HasPluggin("ZALROZA.Core.Pluggin.ISign");
                           ckbLorleraPlg.Checked = _pluggins.HasPluggin("ZALROZA.Core.Pluggin.ILorleraScan");
        }

        private void ReloadCountryList()
        {
            lbxCountryList.Items.Clear(); lbxBlackList.Items.Clear();
            // The blacklist is shown as it is. The main list gets every country whose Iso is not
            // in it. For example, with countries A, B and C and B blacklisted, the lists show A, C
            // and B.
            var isos = _blackListedCountries.Select(c => c.Iso);
            lbxBlackList.Items.AddRange(_blackListedCountries.ToArray());
            lbxCountryList.Items.AddRange(Settings.CountryList.Countries.Where(c => !isos.Contains(c.Iso)).ToArray());
            // The first entry is selected only when a list is non-empty. Setting SelectedIndex to
            // 0 on an empty list would throw.
            if (lbxCountryList.Items.Count > 0 )
            {
                lbxCountryList.SelectedIndex = 0;
            }
            if (lbxBlackList.Items.Count > 0)
            {
                lbxBlackList.SelectedIndex = 0;
            }
        }

        private void LoadRefundMethods(string refundCode)
        {
            lstRefOpt.Items.Clear();
            // A code may hold several codes separated by '|'. For example, "08|18" loads the
            // options of 08 and then those of 18 into the same list.
            foreach(var r1 in refundCode.Split('|')) {
               
                foreach (var rt in RefundOptionType.GetRefundOptions(r1))
            {
                    // Each row shows the description and the code. Its check box mirrors
                    // IsEnabled, and the option sits in the Tag for lstRefOpt_ItemChecked.
                    var lvi = new ListViewItem(new string[] { rt.CodeDescription, rt.RefundCode }) { Checked = rt.IsEnabled, Tag = rt };
                lstRefOpt.Items.Add(lvi);
            }
        }
        }

        /// <summary>
        /// The radio button's Name is mapped to its refund code or codes. An unlisted name returns
        /// "00".
        /// </summary>
        private string GetrefundCode(RadioButton rb)
        {
            switch (rb.Name)
            {
                case "Ck_CB":
                    return "01";
                case "ck_Topos":
                    return "06";
                case "ck_Transfer":
                    return "09";
                case "ck_Check":
                    return "02";
                case "ck_Vatoff":
                    return "10";
                case "ck_Airport":
                    return "08|18";// Use airport =>use airport mode réglement validation
                case "ck_cityCentre":
                    return "05";
                case "ck_Local":
                    return "07";
                case "ck_AliPay":
                    return "15";
                case "ck_MilesCard":
                    return "17";
                case "ck_FastRefund":
                    return "16";
                case "ck_CashInStore":
                    return "13";
                case "ck_InstantRefunds":
                    return "20";
                case "ck_refundOnAccount":
                    return "11";
                default:
                    return "00";

            }
        }

        private void LoadMandatoryFields()
        {
            lvMandatoryfields.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            lvMandatoryfields.Items.Clear();
            // A default field is replaced by the saved field with the same name, if one exists, so
            // saved mandatory flags are kept. If several saved fields share a name, the first is
            // used.
            Func<Field, Field> findOrAddMissingField = fld =>
               Settings.Country.Fields.Where(f => f.Name == fld.Name).FirstOrDefault() ?? fld;

            // Settings.Country.Fields is rebuilt from the configurable defaults, in their order.
            // Saved fields whose name is not among those defaults are dropped, and new defaults
            // are added unticked or ticked as their defaults say.
            Settings.Country.Fields = ZALROZA.Core.Configuration.Field.DEFAULT_FIELDS.Where(f =>f.CanConfigure).Select(findOrAddMissingField).ToList();
            foreach (var f in Settings.Country.Fields)
            {
                var lvit = new ListViewItem(f.Name);
                // The check box shows IsMandatory, and the Tag holds the Field from the rebuilt
                // list.
                lvit.Checked = f.IsMandatory;
                lvit.Tag = f;
                lvMandatoryfields.Items.Add(lvit);
            }
        }

        private void FillFileFormatCb() 
        {
            cbTaxFreeFormat.DataSource = Enum.GetValues(typeof(TransactionFileFormat));
        }

        private void FillInitParamsPropertyList()
        {
            cbParamFileProp.DataSource = Enum.GetValues(typeof(InitParamsPropertyList));
        }

        private void FillVoucherLayoutList()
        {
            // Layout templates are the .json files in the Template folder under the full
            // configuration path. If that folder is missing, both layout combos are disabled.
            var templatefolder = new DirectoryInfo(Path.Combine(Path.GetFullPath( SettingManager.CONFIG_FOLDER_PATH), "Template"));
            if (templatefolder.Exists)
            {
                // Each combo gets its own list from a separate GetFiles call. Two controls bound
                // to the same list object would share one currency manager and move their
                // selection together.
                cbVoucherLayout.DataSource = templatefolder.GetFiles("*.json").Select(f => f.Name).ToList().InsertDummy("");
                cbVoidVoucherLayout.DataSource = templatefolder.GetFiles("*.json").Select(f => f.Name).ToList().InsertDummy("");
            }
            else
            {
                cbVoucherLayout.Enabled = false;
                cbVoidVoucherLayout.Enabled = false;
            }
        }

        private void LoadAlerts()
        {
            lvAlerts.Items.Clear();
            // Alerts are listed in settings order. Each item's check box mirrors IsActivated, and
            // the alert sits in the Tag for the check and selection handlers.
            foreach (var a in Settings.Country.Alerts)
            {
                var lvit = new ListViewItem(a.Name);
                lvit.Checked = a.IsActivated;
                lvit.Tag = a;
                lvAlerts.Items.Add(lvit);
            }
            // The column is sized to its header after the items are added.
            lvAlerts.Columns[0].AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
        }

        //charge le chemin du logo
        private string GetLogoPath(string defaultFolder)
        {
            // This returns the chosen path, or an empty string when the dialog is cancelled.
            // Callers test for an empty result.
            using (OpenFileDialog openFile = new OpenFileDialog())
            {
                openFile.Title = " Choose an image file ";
                openFile.Filter = "All Files (*.*)|*.*|Jpeg file (*.jpg)|*.jpg|Bmp file (*.bmp) |*.bmp";
                // The initial directory is made absolute, so a relative configuration folder is
                // resolved against the current directory.
                openFile.InitialDirectory = Path.GetFullPath(defaultFolder);
                openFile.Multiselect = false;
                // RestoreDirectory puts the current directory back after the dialog closes.
                // Relative paths such as the configuration folder keep resolving the same way.
                openFile.RestoreDirectory = true;

                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    return openFile.FileName;
                }
                else
                {
                    return string.Empty;
                }
            }
        } 
        #endregion Code des fonctions diverses

        
        
      
        #endregion
    }
}
