/*
 * Shows a settings dialog that edits the local, country and country-list configuration held by
 * SettingManager.Instance and writes it back when the user confirms. The constructor drops tabs
 * based on the stored transaction format and on whether an ISign service is registered. The Load
 * handler shows the version and the voucher-formula password state, then runs the fill and load
 * steps. SaveSettings copies every control value back into Settings.Local, Settings.Country and
 * Settings.CountryList before calling Settings.SaveSettings. The blacklist, the plugin list, the
 * file-name option and the password and proxy properties live on the form until then, while the
 * mandatory-field check handler writes into its Field objects at once.
 */
using ZALROZA.Controls;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.Pluggin;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace ZALROZA {
    public partial class Frm_First : Form {
        private BindingList<InitParamsObjet> InitPBindingList;

        /// <summary>
        /// SaveSettings assigns this list object itself to Settings.Local.Pluggins, so whatever it
        /// holds at confirm time is what gets persisted.
        /// </summary>
        private List<Pluggin> _pluggins;

        /// <summary>
        /// Edited in memory by the add and remove blacklist buttons. SaveSettings assigns this same
        /// list to Settings.CountryList.BlackListedCountries, so edits only reach the stored
        /// settings on confirm.
        /// </summary>
        private List<Core.Configuration.Country> _blackListedCountries;

        private bool signatureSet = false;

        private IContainer components;
        private Panel P_List;
        private ComboBox ComboSiteID;
        private Label label1;
        private Label Lb_Ticket;
        private Label Bt_DetailsItem;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private CheckBox ckbUseStoreNo;
        private CustomTextBox Input_Database;
        private CustomTextBox Input_Server;
        private Button Bt_Refresh;
        private Label label7;
        private TabControl tabParam;
        private TabPage tabText;
        private TabPage tabLocal;
        private Label label17;
        private CustomTextBox Ch_TPCentralDB;
        private Label label16;
        private CustomTextBox Ch_VAT;
        private Label label14;
        private CustomTextBox Ch_TerminalID;
        private Label label15;
        private CustomTextBox Ch_MerchandID;
        private Label label11;
        private CustomTextBox Ch_SiteName;
        private Label label12;
        private CustomTextBox Ch_SiteID;
        private CustomTextBox Ch_CountryCode;
        private Label label8;
        private TabPage tabCountry;
        private CustomTextBox Ch_MiniAmount;
        private Label label23;
        private CustomTextBox Ch_VatRate;
        private Label label22;
        private CustomTextBox Ch_VatNumber;
        private Label label20;
        private CustomTextBox Ch_CurrencyChar;
        private Label label19;
        private CustomTextBox Ch_CurrencyCode;
        private Label label18;
        private TabPage tabWincor;
        private CheckBox Ck_Pablo;
        private CheckBox Ck_PrePrinted;
        private RadioButton Ck_ModeLaser;
        private RadioButton Ck_Modeticket;
        private CustomTextBox Ch_FolderWincordServer;
        private Label label26;
        private CustomTextBox Ch_FolderWincordLocal;
        private Label label25;
        private TabPage tabMandatory;
        private PictureBox pictureBox5;
        private Label label24;
        private Label label27;
        private CustomTextBox Ch_LocalCountryCode;
        private CheckBox Ck_CardEncryption;
        private CustomTextBox Ch_CountryName;
        private TabPage tabBlacklist;
        private Button btnRemoveBlacklist;
        private Button btnAddBlacklist;
        private ListBox lbxCountryList;
        private ListBox lbxBlackList;
        private Label lblBlacklist;
        private Label lblCountryList;
        private ListView lvMandatoryfields;
        private ColumnHeader clmname;
        private Panel pnlblacklist;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private TabPage tabAlerts;
        private ListView lvAlerts;
        private ColumnHeader columnHeader2;
        private Label label34;
        private MaskedTextBox mtxtMoney;
        private ListView lvAlertsFields;
        private ColumnHeader columnHeader1;
        private Label label10;
        private TabPage pnlLogo;
        private Label lblAppLogo;
        private GroupBox groupBox1;
        private RadioButton rbServiceLMode;
        private RadioButton rbServiceTMode;
        private Panel P_Header;
        private GroupBox groupBox2;
        private Label lblVoucherLogo;
        private Label label36;
        private CustomTextBox txtTestWsAddress;
        private Label label33;
        private CustomTextBox txtLiveWsAddress;
        private Button btnSetpassword;
        private Label txtSoftInfo;
        private PictureBox pbLogo;
        private Button btntestWsLive;
        private Button btntestWsTest;
        private PictureBox pictureBox6;
        private CheckBox ck_OverrideLineItemDesc;
        private CustomTextBox Ch_MinAmountAlert;
        private Label label38;
        private CustomTextBox Ch_AlertMsg;
        private Label label39;
        private GroupBox groupBox4;
        private CheckBox useMinAlert;
        private CustomTextBox Ch_messageEligible;
        private Label label40;
        private TabPage Printer;
        private Label label32;
        private RadioButton Ck_PrintMode_Laser;
        private RadioButton Ck_PrintMode_Ticket;
        private CheckBox Ck_CountryPrePrinted;
        private CustomTextBox Ch_VoucherFolder;
        private Label label31;
        private CustomTextBox Ch_TaxfreeFolder;
        private Label label30;
        private Label label13;
        private Panel panel1;
        private Panel panel2;
        private PictureBox pictureBox4;
        private TabPage tabRefundOption;
        private FlowLayoutPanel flpRfo;
        private RadioButton Ck_CB;
        private RadioButton ck_Topos;
        private RadioButton ck_Airport;
        private RadioButton ck_Check;
        private RadioButton ck_Transfer;
        private RadioButton ck_cityCentre;
        private RadioButton ck_Local;
        private RadioButton ck_Vatoff;
        private CheckBox ckbPablo;
        private Button btnChekOPOS;
        private RadioButton rbUseOPOS;
        private Button btnQuit;
        private Button btSave;
        private Label label41;
        private Label label21;
        private Label lblRefundOptionEnabled;
        private PictureBox pictureBox3;
        private Label label42;
        private ListView lstRefOpt;
        private ColumnHeader clnRfName;
        private ColumnHeader clnrfCode;
        private Label label43;
        private Label label44;
        private FlatComboBox cbUILanguage;
        private FlatComboBox Ch_ThermalPrinterNames;
        private ErrorProvider epError;
        private CustomTextBox txtOposPrinterName;
        private Label label45;
        private Panel pnlOpos;
        private Panel pnlNormal;
        private RadioButton rbNormalPrinting;
        private CheckBox ckManualCard;
        private Button btnProxyConfig;
        private CheckBox ckStoreOposLogo;
        private TabPage tabLog;
        private PictureBox pictureBox8;
        private Label label46;
        private CheckBox ckbLogPiErrors;
        private CheckBox ckbLogError;
        private Label label47;
        private Button btnOposPrinterInfo;
        private TabPage tabTFileFormat;
        private Panel pnlFileNameDetails;
        private CheckBox ckEnableticketWindow;
        private PictureBox pictureBox9;
        private Label label48;
        private Label label50;
        private CustomTextBox txtBarCode;
        private Label label49;
        private FlowLayoutPanel flpBarCode;
        private Button btnSplitBarcode;
        private RadioButton rbSeparator2;
        private RadioButton rbSeparator1;
        private CheckBox ckbTfno;
        private RadioButton rbFileExt2;
        private RadioButton rbFileExt1;
        private Label label51;
        private Button btnTestpattern;
        private Label label52;
        private CustomTextBox txtTestPatern;
        private BindingSource TfnoBinding;
        private Panel panel4;
        private Panel panel3;
        private Label lbltestfname;
        private Label label9;
        private FlatComboBox cbTaxFreeFormat;
        private TabPage tabWeb;
        private Button btnTransactionAdvanced;
        private Panel pnlRefundedInvoiceOptions;
        private Panel panel6;
        private Label label53;
        private CheckBox ckAllowRfScan;
        private Button btnPnlRfClose;
        private Label label54;
        private CustomTextBox txtBreakOnRfMessage;
        private CheckBox ckSingleInstanceApp;
        private GroupBox gbLayoutSelection;
        private Label label56;
        private FlatComboBox cbVoucherLayout;
        private Label label55;
        private FlatComboBox cbVoidVoucherLayout;
        private TabPage tabInitParams;
        private Panel pnlWinStoreOption;
        private PictureBox pictureBox10;
        private Label label57;
        private Panel panel5;
        private Button btnAddInitParams;
        private RadioButton rbFileType1;
        private RadioButton rbFileType2;
        private CustomTextBox txtParamFilePath;
        private Label label59;
        private CustomTextBox txtParamName;
        private Label label58;
        private CheckBox ckbRunInitParams;
        private CustomDataGridView dgvInitParams;
        private Label label60;
        private FlatComboBox cbParamFileProp;
        private CheckBox ckbTicketWindowBehaviour;
        private DataGridViewTextBoxColumn Number;
        private DataGridViewTextBoxColumn PropName;
        private DataGridViewTextBoxColumn fpath;
        private DataGridViewTextBoxColumn ftype;
        private DataGridViewButtonColumn btnDelInitParam;
        private Button btnDbOptions;
        private Panel pnlDbOptions;
        private Panel panel8;
        private Label label63;
        private Button btnClodeDbOptions;
        private CustomTextBox txtSqlQuery;
        private Label label61;
        private CustomTextBox txtConnString;
        private Panel panel9;
        private Label label62;
        private CheckBox ckbCurrendDayTicket;
        private TabPage tabSignature;
        private CheckBox ckEnableToposSign;
        private CheckBox ckEnablecustomerSign;
        private Label label64;
        private Panel panel7;
        private Button btnNewSign;
        private Label lblMerchantSignName;
        private Button btnLoadMechantSign;
        private PictureBox pbMerchantSign;
        private CheckBox ckEnableMerchantSign;
        private CheckBox ckDisableVoucherFileGen;
        private FlowLayoutPanel flowLayoutPanel1;
        private Panel panel10;
        private CheckBox ckbAddYearToBarcode;
        private CheckBox ckbAddStoreNoToBarcode;
        private Label label65;
        private CheckBox ckbForceFiscalNoPortugal;
        private PictureBox pictureBox7;
        private RadioButton ck_AliPay;
        private Label label67;
        private CustomTextBox txtDummyCustomerId;
        private RadioButton rbUsePos;
        private RadioButton rbUseFiscal;
        private RadioButton ck_FastRefund;
        private RadioButton ck_MilesCard;
        private RadioButton ck_CashInStore;
        private Label label68;
        private CustomTextBox txtDeafultFileName;
        private TabPage tabPluggins;
        private CheckBox ckbPPScanPlg;
        private CheckBox ckbCCSwipePlg;
        private CheckBox ckbPassportSwipePlg;
        private CheckBox ckbSignPadPlg;
        private Button btnDisableLayouts;
        private Label label69;
        private CheckBox cbUseVoucherFormula;
        private Label label70;
        private CheckBox cbUseConfApi;
        private Panel pnlNewLogo;
        private Label lblLogoTitle;
        private Label lblLogo;
        private Button btnNewLogo;
        private FlowLayoutPanel flpLogo;
        private RadioButton Ck_VMlogo;
        private RadioButton Ck_Mlogo;
        private RadioButton Ck_PTFlogo;
        private PictureBox pbNewLogo;
        private GroupBox groupBox3;
        private CheckBox cbVoucherFormulaPwd;
        private CheckBox cbDivaSetup;
        private CheckBox cbGenerateCustomerInfo;
        private Panel pnlTextFile;
        private CustomTextBox Printing_Folder;
        private Label label35;
        private RadioButton rbUseTextFile;
        private Panel pnlCTrip;
        private Label label29;
        private Button btnGenClientSettings;
        private CheckBox ckIncludeParams;
        private CheckBox ckIncludeLocal;
        private CheckBox ckIncludeCountry;
        private Button btnUpdateConfig;
        private Label lblVersion;
        private ToolTip toolTip1;
        private CheckBox cbEnforceOtelloDefault;
        private CheckBox cbPromptForVoidFiscalNumber;
        private CheckBox cbEnableCIVA;
        private CheckBox ckbDisableLocalization;
        private CheckBox ckPrintOposImageQrCode;
        private GroupBox gbManualEntry;
        private Label lblFiscalCounter;
        private Label lblManualEntry;
        private CheckBox ckManualEntry;
        private FiscalNumberEditor ucFiscalNo;
        private Label lblNumber;
        private Label lblSuffix;
        private Label lblPrefix;
        private RadioButton ck_InstantRefunds;
        private TabPage tabPreAuth;
        private CheckBox cbMandatoryEmailOrPhone;
        private CheckBox cbMandatoryDepartureDate;
        private CheckBox cbMandatoryNationality;
        private CheckBox cbPreAuthorizeCC;
        private GroupBox gb_PreAuth;
        private RadioButton ck_refundOnAccount;
        private CheckBox ckbLorleraPlg;

        /// <summary>
        /// Shown in txtSoftInfo during Load, so it must be set before the form is shown to appear.
        /// </summary>
        public string SoftInfo {
            get;
            set;
        }

        /// <summary>
        /// Re-reads SettingManager.Instance on every access, so every read and write in this form
        /// goes to the one shared instance.
        /// </summary>
        internal ISettingManager Settings => SettingManager.Instance;

        /// <summary>
        /// SaveSettings overwrites Settings.Local.EncryptedPassword only when this is non-empty.
        /// Null or empty keeps the stored password unchanged.
        /// </summary>
        public string EncryptedNewPwd { get; set; }

        /// <summary>
        /// Seeded from Settings.Local.VoucherFormulaPwd on Load and written back by SaveSettings.
        /// Without a change, the stored value round-trips as it was.
        /// </summary>
        public string VoucherFormulaPwd { get; set; }
        /// <summary>
        /// The proxy values are copied into Settings.Local by SaveSettings. Only
        /// ProxyServerPassword goes through Utilities.Encrypt first. The other proxy values are
        /// stored as they are.
        /// </summary>
        public string ProxyServerAddress { get; set; }
        public string ProxyServerLogin { get; set; }
        public string ProxyServerPassword { get; set; }
        public bool UseProxyServer { get; set; }
        public bool UseDefaultNetworkCred { get; set; }

        /// <summary>
        /// Kept on the form between Load and save, then written as its ToString() result into
        /// Settings.Country.TransactionFileNameoption.
        /// </summary>
        TransactionFileNameOption FileNameOption = new TransactionFileNameOption();

        /// <summary>
        /// Tab removal runs right after InitializeComponent, so the hidden pages never appear. The
        /// removals key on the tab names, so renaming a TabPage in the designer silently keeps it
        /// visible.
        /// </summary>
        public Frm_First() {
            InitializeComponent();
            tabParam.TabPages.RemoveByKey("tabText");
            tabParam.TabPages.RemoveByKey("tabWincor");

            // The blacklist and alert tabs stay only when the stored format equals
            // TransactionFormatType.Global or TransactionFormatType.WEdean. SaveSettings stores
            // the format as cbTaxFreeFormat.SelectedIndex, so the combo's item order decides which
            // tabs show on the next opening.
            if((Settings.Country.TransactionFormat != (int)TransactionFormatType.Global) && Settings.Country.TransactionFormat != (int)TransactionFormatType.WEdean) {
                tabParam.TabPages.RemoveByKey("tabBlacklist");
                tabParam.TabPages.RemoveByKey("tabAlerts");
            }

            // Without a registered ISign implementation the signature tab is removed. Its
            // checkboxes are still read by SaveSettings, so their current state is saved even
            // while hidden.
            if(!SimpleIocContainer.Instance.IsRegistered<ISign>()) {
                tabParam.TabPages.RemoveByKey("tabSignature");
            }
        }

        /// <summary>
        /// Runs before the form first shows. The version labels come first, then the
        /// voucher-formula password state, then the fill and load calls, with LocalToScreen and
        /// LoadMerchantLogo last.
        /// </summary>
        private void Frm_First_Load(object sender, EventArgs e) {

            var v = Assembly.GetExecutingAssembly().GetName().Version;
            var piVersion = v.ToString(2);
            lblVersion.Text = "V" + piVersion;
            toolTip1.SetToolTip(lblVersion, "ZALROZA " + v.ToString(4));
            Text += " v" + piVersion;

            // The checkbox only tells whether a non-blank password is stored. The value itself is
            // carried in VoucherFormulaPwd and written back unchanged by SaveSettings unless that
            // property is replaced.
            cbVoucherFormulaPwd.Checked = !string.IsNullOrWhiteSpace(Settings.Local.VoucherFormulaPwd);
            VoucherFormulaPwd = Settings.Local.VoucherFormulaPwd;
            txtSoftInfo.Text = SoftInfo;
            FillFileFormatCb();
            FillVoucherLayoutList();
            FillInitParamsPropertyList();
            LoadInstalledPrinter();
            LoadLanguage();
            LocalToScreen();
            LoadMerchantLogo();
        }

        /// <summary>
        /// Closes with Cancel without calling SaveSettings, so Settings.SaveSettings is not reached
        /// from this path.
        /// </summary>
        private void Bt_Annuler_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Saving comes before the DialogResult is set. If SaveSettings throws, the assignment and
        /// Close are skipped and the form stays open.
        /// </summary>
        private void Bt_Valider_Click(object sender, EventArgs e) {
            SaveSettings();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Copies controls and form state into Settings.Local, then Settings.Country, then
        /// Settings.CountryList, and persists once at the end. Several controls feed two settings:
        /// Ch_LocalCountryCode sets both Local.Country_Code and Country.Country_Code, and
        /// Ch_SiteName sets both Local.SiteName and Country.LocalName.
        /// </summary>
        private void SaveSettings() {
            Settings.Local.UseVoucherFormula = cbUseVoucherFormula.Checked;
            Settings.Local.VoucherFormulaPwd = VoucherFormulaPwd;

            Settings.Local.Country_Code = Ch_LocalCountryCode.Text;
            Settings.Local.SiteID = Ch_SiteID.Text;
            Settings.Local.SiteName = Ch_SiteName.Text;
            Settings.Local.MerchandID = Ch_MerchandID.Text;
            Settings.Local.TerminalID = Ch_TerminalID.Text;
            Settings.Local.VatNumber = Ch_VAT.Text;
            Settings.Local.TPCentralDB = Ch_TPCentralDB.Text;
            // Live mode is true only when rbServiceLMode is checked. Any other state of the radio
            // pair saves test mode.
            Settings.Local.IsInLiveMode = rbServiceLMode.Checked;
            // The logo paths are taken from label texts, so whatever text those labels hold at
            // save time is stored as the path.
            Settings.Local.MerchantLogoPath = lblAppLogo.Text;
            Settings.Local.VoucherLogoPath = lblVoucherLogo.Text;
            Settings.Local.VELVIVELLogoPath = lblLogo.Text;
            Settings.Local.PiLiveWebServicesAddress = txtLiveWsAddress.Text;
            Settings.Local.PiTestWebServicesAddress = txtTestWsAddress.Text;
            // Stores the text of the selected language item. This line dereferences SelectedItem
            // with no null check, unlike the voucher layout combos below.
            Settings.Local.LanguageCode = cbUILanguage.SelectedItem.ToString();
            Settings.Local.AllowManualCardNumber = ckManualCard.Checked;
            Settings.Local.UseProxyServer = UseProxyServer;
            Settings.Local.ProxyServerAddress = ProxyServerAddress;
            Settings.Local.ProxyServerLogin = ProxyServerLogin;
            // Only the password goes through Utilities.Encrypt (with true as the second argument).
            // The address and login are stored as entered.
            Settings.Local.ProxyServerPassword = Utilities.Encrypt(ProxyServerPassword, true);
            Settings.Local.AllowRefundedInvoice = ckAllowRfScan.Checked;
            Settings.Local.RefundedInvoiceBreakMessage = txtBreakOnRfMessage.Text;
            Settings.Local.CheckSingleInstanceApp = ckSingleInstanceApp.Checked;
            // The layout combos fall back to an empty string when nothing is selected, so "no
            // template" is stored as "" rather than null.
            Settings.Local.VoucherTemplate = cbVoucherLayout.SelectedItem != null ? cbVoucherLayout.SelectedItem.ToString() : "";
            Settings.Local.VoidVoucherTemplate = cbVoidVoucherLayout.SelectedItem != null ? cbVoidVoucherLayout.SelectedItem.ToString() : "";
            // Writes into the existing TicketDatabaseSettings object rather than replacing it, so
            // its other members keep their values.
            Settings.Local.TicketDatabaseSettings.SqlQuery = txtSqlQuery.Text;
            Settings.Local.TicketDatabaseSettings.ConnectionString = txtConnString.Text;
            Settings.Local.RefuseReceiptFromPreviousDay = ckbCurrendDayTicket.Checked;
            Settings.Local.EnableCustomerSignature = ckEnablecustomerSign.Checked;
            Settings.Local.PromptForAdditionalCustomerSignature = ckEnableToposSign.Checked;
            Settings.Local.EnableMerchantSignature = ckEnableMerchantSign.Checked;
            Settings.Local.DisableVoucherFileGeneration = ckDisableVoucherFileGen.Checked;
            Settings.Local.AddStoreNumberToInvoiceBarcode = ckbAddStoreNoToBarcode.Checked;
            Settings.Local.AddCurrentYearToInvoiceBarcode = ckbAddYearToBarcode.Checked;
            Settings.Local.ForcePortugalFiscalNo = ckbForceFiscalNoPortugal.Checked;
            Settings.Local.DummyCustomerID = txtDummyCustomerId.Text;
            Settings.Local.UseNetWorkCredentials = UseDefaultNetworkCred;
            Settings.Local.UsePiConfApi = cbUseConfApi.Checked;
            Settings.Local.PromptForVoidFiscalNumber = cbPromptForVoidFiscalNumber.Checked;
            Settings.Local.ManualInvoiceEntry = ckManualEntry.Checked;
            // The fiscal prefix, number and suffix come from the FiscalNumberEditor control as
            // three separate settings.
            Settings.Local.FiscalPrefix = ucFiscalNo.FiscalPrefix;
            Settings.Local.FiscalNumber = ucFiscalNo.FiscalNumber;
            Settings.Local.FiscalSuffix = ucFiscalNo.FiscalSuffix;

            // Guarding on a non-empty value means a dialog session that never sets a new password
            // leaves the stored encrypted password as it was.
            if(!string.IsNullOrEmpty(EncryptedNewPwd)) {
                Settings.Local.EncryptedPassword = EncryptedNewPwd;
            }

            //Pluggins
            Settings.Local.Pluggins = _pluggins;

            //country
            Settings.Country.Country_Code = Ch_LocalCountryCode.Text;
            Settings.Country.CountryName = Ch_CountryName.Text;
            Settings.Country.LocalName = Ch_SiteName.Text;
            Settings.Country.Currency_Code = Ch_CurrencyCode.Text;
            Settings.Country.Currency_Char = Ch_CurrencyChar.Text;
            Settings.Country.Minimum_Amount = Ch_MiniAmount.Text;
            // Country flags are stored as integers, 1 when the box or radio is checked and 0
            // otherwise.
            Settings.Country.EncryptionCard = Ck_CardEncryption.Checked ? 1 : 0;
            Settings.Country.TaxFree_Folder = Ch_TaxfreeFolder.Text;
            Settings.Country.Voucher_Folder = Ch_VoucherFolder.Text;
            Settings.Country.PrintMode_Ticket = Ck_PrintMode_Ticket.Checked ? 1 : 0;

            // Index 0 of the thermal printer list stands for no printer and saves an empty name.
            // Any other index saves the item's text.
            string printerName = Ch_ThermalPrinterNames.SelectedIndex == 0 ? string.Empty : Ch_ThermalPrinterNames.SelectedItem.ToString();

            // With OPOS selected, the typed OPOS device name replaces the chosen thermal printer.
            // For example, OPOS checked with "PrinterA" typed saves "PrinterA" whatever the
            // thermal list shows.
            Settings.Country.Thermal_PrinterName = rbUseOPOS.Checked ? txtOposPrinterName.Text : printerName;
            Settings.Country.PrintMode_Laser = Ck_PrintMode_Laser.Checked ? 1 : 0;
            Settings.Country.PrePrinted = Ck_PrePrinted.Checked ? 1 : 0;
            Settings.Country.WithPabloLogo = ckbPablo.Checked ? 1 : 0;
            Settings.Country.UseCreditCardPreAuth = cbPreAuthorizeCC.Checked;
            Settings.Country.MandatoryEmailOrPhone = cbMandatoryEmailOrPhone.Checked;
            Settings.Country.MandatoryDepartureDate = cbMandatoryDepartureDate.Checked;
            Settings.Country.MandatoryNationality = cbMandatoryNationality.Checked;
            Settings.Country.DivaSetup = cbDivaSetup.Checked;
            Settings.Country.GenerateCustomerInfo = cbGenerateCustomerInfo.Checked;
            Settings.Country.EnforceOtelloDefault = cbEnforceOtelloDefault.Checked;
            Settings.Country.EnableCIVA = cbEnableCIVA.Checked;
            Settings.Country.OverrideArticleDescription = ck_OverrideLineItemDesc.Checked;

            //Weedean
            Settings.Country.Eligible_message = Ch_messageEligible.Text;
            // Either decimal separator is read ("12,5" and "12.5" alike); an empty or non-numeric
            // text stores 0.
            Settings.Country.Alert_Amount = decimal.TryParse(Ch_MinAmountAlert.Text.Replace(',', '.'), NumberStyles.Number,
                CultureInfo.InvariantCulture, out decimal alertAmount) ? alertAmount : 0;
            Settings.Country.Atert_message = Ch_AlertMsg.Text;
            Settings.Country.UseAlert_Amount = useMinAlert.Checked;
            // Saves the selected position, not the item text, so item order must match
            // TransactionFormatType's numeric values. With nothing selected, -1 is stored, which
            // matches neither value the constructor keeps tabs for.
            Settings.Country.TransactionFormat = cbTaxFreeFormat.SelectedIndex;
            // rbUseOPOS drives both UseOposPrinting here and the printer-name choice above, so the
            // two settings always agree.
            Settings.Country.UseOposPrinting = rbUseOPOS.Checked;
            Settings.Country.PrintOposNVRAMLogo = ckStoreOposLogo.Checked;
            Settings.Country.PrintOposImageQrCode = ckPrintOposImageQrCode.Checked;
            Settings.Country.EnableTicketWindow = ckEnableticketWindow.Checked;
            Settings.Country.CloseTicketWindowAfterScan = ckbTicketWindowBehaviour.Checked;
            Settings.Country.TransactionFileNameoption = FileNameOption.ToString();
            Settings.Country.LoadInitParamsOnNextStartup = ckbRunInitParams.Checked;
            // Each print path flag reads its own radio button, so at most one of the grouped
            // options is saved as true when they share a container.
            Settings.Country.UseFiscalPrinter = rbUseFiscal.Checked;
            Settings.Country.UseTextFilePrinting = rbUseTextFile.Checked;
            Settings.Country.PrintingFolder = Printing_Folder.Text;
            Settings.Country.DisableUILocalisation = ckbDisableLocalization.Checked;
            Settings.Country.DefaultTransactionFileName = txtDeafultFileName.Text;

            //the pictures

            Savepictures();

            // Savepictures runs just before this, so picture settings are in place before the
            // blacklist is attached and everything is persisted.
            Settings.CountryList.BlackListedCountries = _blackListedCountries;

            // Persisting comes last so every assignment above is included in one save.
            Settings.SaveSettings();
        }

        private void Bt_Refresh_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// One Validated handler keeps two pairs of fields in step across tabs: the local and
        /// country-tab country codes, and the two VAT number boxes. After editing
        /// Ch_LocalCountryCode to "FR", Ch_CountryCode becomes "FR". Only the four control names in
        /// the switch have an effect. Any other sender changes nothing.
        /// </summary>
        private void Ch_LocalCountryCode_Validated(object sender, EventArgs e) {
            // The cast throws InvalidCastException if the sender is not a TextBox. The switch
            // matches on the designer Name string, so renaming a control breaks the mirroring
            // without a compile error.
            var name = ((TextBox)sender).Name;
            switch(name) {
                case "Ch_CountryCode":
                    Ch_LocalCountryCode.Text = Ch_CountryCode.Text;
                    break;
                case "Ch_LocalCountryCode":
                    Ch_CountryCode.Text = Ch_LocalCountryCode.Text;
                    break;
                case "Ch_VatNumber":
                    Ch_VAT.Text = Ch_VatNumber.Text;
                    break;
                case "Ch_VAT":
                    Ch_VatNumber.Text = Ch_VAT.Text;
                    break;
            }
        }

        /// <summary>
        /// With no country selected, nothing happens.
        /// </summary>
        private void btnAddBlacklist_Click(object sender, EventArgs e) {
            if(lbxCountryList.SelectedItem == null)
                return;

            // The cast requires the country list box items to be Core.Configuration.Country
            // objects.
            Core.Configuration.Country country = (Core.Configuration.Country)lbxCountryList.SelectedItem;

            // Only the in-memory list changes here. ReloadCountryList then runs, and the change is
            // persisted only if the user later confirms through SaveSettings.
            _blackListedCountries.Add(country);

            ReloadCountryList();
        }

        /// <summary>
        /// Mirrors the add handler, doing nothing without a selection.
        /// </summary>
        private void btnRemoveBlacklist_Click(object sender, EventArgs e) {
            if(lbxBlackList.SelectedItem == null)
                return;

            Core.Configuration.Country country = (Core.Configuration.Country)lbxBlackList.SelectedItem;

            // List.Remove drops the first element equal to the selected item and returns false
            // without throwing if none matches, so removing an absent country leaves the list
            // unchanged.
            _blackListedCountries.Remove(country);

            ReloadCountryList();
        }

        /// <summary>
        /// Writes the check state straight into the Field stored in the item's Tag, so the change
        /// takes effect without waiting for SaveSettings. Every item needs a Field in Tag or the
        /// cast throws. ItemChecked also fires when code sets Checked, not only on user clicks.
        /// </summary>
        private void lvMandatoryfields_ItemChecked(object sender, ItemCheckedEventArgs e) {
            ((Field)e.Item.Tag).IsMandatory = e.Item.Checked;
        }
    }
}
