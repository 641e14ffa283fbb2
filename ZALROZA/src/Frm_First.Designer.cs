namespace ZALROZA
{
    public partial class Frm_First : System.Windows.Forms.Form
    {
        public void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_First));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.P_List = new System.Windows.Forms.Panel();
            this.Bt_Refresh = new System.Windows.Forms.Button();
            this.Input_Database = new ZALROZA.Controls.CustomTextBox();
            this.Input_Server = new ZALROZA.Controls.CustomTextBox();
            this.ComboSiteID = new System.Windows.Forms.ComboBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Lb_Ticket = new System.Windows.Forms.Label();
            this.Bt_DetailsItem = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabParam = new System.Windows.Forms.TabControl();
            this.tabText = new System.Windows.Forms.TabPage();
            this.tabLocal = new System.Windows.Forms.TabPage();
            this.ucFiscalNo = new ZALROZA.Controls.FiscalNumberEditor();
            this.gbManualEntry = new System.Windows.Forms.GroupBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.lblSuffix = new System.Windows.Forms.Label();
            this.lblPrefix = new System.Windows.Forms.Label();
            this.ckManualEntry = new System.Windows.Forms.CheckBox();
            this.lblFiscalCounter = new System.Windows.Forms.Label();
            this.lblManualEntry = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cbUseVoucherFormula = new System.Windows.Forms.CheckBox();
            this.cbVoucherFormulaPwd = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ckSingleInstanceApp = new System.Windows.Forms.CheckBox();
            this.ckDisableVoucherFileGen = new System.Windows.Forms.CheckBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Ck_PrintMode_Ticket = new System.Windows.Forms.RadioButton();
            this.Ck_PrintMode_Laser = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnSetpassword = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Ch_VoucherFolder = new ZALROZA.Controls.CustomTextBox();
            this.Ch_TaxfreeFolder = new ZALROZA.Controls.CustomTextBox();
            this.Ch_LocalCountryCode = new ZALROZA.Controls.CustomTextBox();
            this.Ch_VAT = new ZALROZA.Controls.CustomTextBox();
            this.Ch_TerminalID = new ZALROZA.Controls.CustomTextBox();
            this.Ch_MerchandID = new ZALROZA.Controls.CustomTextBox();
            this.Ch_SiteName = new ZALROZA.Controls.CustomTextBox();
            this.Ch_SiteID = new ZALROZA.Controls.CustomTextBox();
            this.tabCountry = new System.Windows.Forms.TabPage();
            this.ckbDisableLocalization = new System.Windows.Forms.CheckBox();
            this.cbEnableCIVA = new System.Windows.Forms.CheckBox();
            this.cbPromptForVoidFiscalNumber = new System.Windows.Forms.CheckBox();
            this.cbEnforceOtelloDefault = new System.Windows.Forms.CheckBox();
            this.cbGenerateCustomerInfo = new System.Windows.Forms.CheckBox();
            this.cbDivaSetup = new System.Windows.Forms.CheckBox();
            this.ckManualCard = new System.Windows.Forms.CheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.ckbPablo = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.useMinAlert = new System.Windows.Forms.CheckBox();
            this.Ch_AlertMsg = new ZALROZA.Controls.CustomTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.Ch_MinAmountAlert = new ZALROZA.Controls.CustomTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.ck_OverrideLineItemDesc = new System.Windows.Forms.CheckBox();
            this.Ck_CardEncryption = new System.Windows.Forms.CheckBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.cbUILanguage = new ZALROZA.Controls.FlatComboBox();
            this.Ch_messageEligible = new ZALROZA.Controls.CustomTextBox();
            this.Ch_CountryName = new ZALROZA.Controls.CustomTextBox();
            this.Ch_MiniAmount = new ZALROZA.Controls.CustomTextBox();
            this.Ch_VatRate = new ZALROZA.Controls.CustomTextBox();
            this.Ch_VatNumber = new ZALROZA.Controls.CustomTextBox();
            this.Ch_CurrencyChar = new ZALROZA.Controls.CustomTextBox();
            this.Ch_CurrencyCode = new ZALROZA.Controls.CustomTextBox();
            this.Ch_CountryCode = new ZALROZA.Controls.CustomTextBox();
            this.tabPreAuth = new System.Windows.Forms.TabPage();
            this.gb_PreAuth = new System.Windows.Forms.GroupBox();
            this.cbPreAuthorizeCC = new System.Windows.Forms.CheckBox();
            this.cbMandatoryEmailOrPhone = new System.Windows.Forms.CheckBox();
            this.cbMandatoryDepartureDate = new System.Windows.Forms.CheckBox();
            this.cbMandatoryNationality = new System.Windows.Forms.CheckBox();
            this.tabWincor = new System.Windows.Forms.TabPage();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.Ck_Pablo = new System.Windows.Forms.CheckBox();
            this.Ck_PrePrinted = new System.Windows.Forms.CheckBox();
            this.Ck_ModeLaser = new System.Windows.Forms.RadioButton();
            this.Ck_Modeticket = new System.Windows.Forms.RadioButton();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.Ch_TPCentralDB = new ZALROZA.Controls.CustomTextBox();
            this.Ch_FolderWincordServer = new ZALROZA.Controls.CustomTextBox();
            this.Ch_FolderWincordLocal = new ZALROZA.Controls.CustomTextBox();
            this.tabMandatory = new System.Windows.Forms.TabPage();
            this.lvMandatoryfields = new System.Windows.Forms.ListView();
            this.clmname = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tabWeb = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnUpdateConfig = new System.Windows.Forms.Button();
            this.pnlCTrip = new System.Windows.Forms.Panel();
            this.btnGenClientSettings = new System.Windows.Forms.Button();
            this.ckIncludeParams = new System.Windows.Forms.CheckBox();
            this.ckIncludeLocal = new System.Windows.Forms.CheckBox();
            this.ckIncludeCountry = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cbUseConfApi = new System.Windows.Forms.CheckBox();
            this.btnProxyConfig = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbServiceLMode = new System.Windows.Forms.RadioButton();
            this.rbServiceTMode = new System.Windows.Forms.RadioButton();
            this.btntestWsTest = new System.Windows.Forms.Button();
            this.btntestWsLive = new System.Windows.Forms.Button();
            this.label36 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtLiveWsAddress = new ZALROZA.Controls.CustomTextBox();
            this.txtTestWsAddress = new ZALROZA.Controls.CustomTextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.tabBlacklist = new System.Windows.Forms.TabPage();
            this.pnlblacklist = new System.Windows.Forms.Panel();
            this.lblBlacklist = new System.Windows.Forms.Label();
            this.lblCountryList = new System.Windows.Forms.Label();
            this.btnRemoveBlacklist = new System.Windows.Forms.Button();
            this.btnAddBlacklist = new System.Windows.Forms.Button();
            this.lbxCountryList = new System.Windows.Forms.ListBox();
            this.lbxBlackList = new System.Windows.Forms.ListBox();
            this.tabAlerts = new System.Windows.Forms.TabPage();
            this.lvAlerts = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label34 = new System.Windows.Forms.Label();
            this.mtxtMoney = new System.Windows.Forms.MaskedTextBox();
            this.lvAlertsFields = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label10 = new System.Windows.Forms.Label();
            this.pnlLogo = new System.Windows.Forms.TabPage();
            this.pbNewLogo = new System.Windows.Forms.PictureBox();
            this.flpLogo = new System.Windows.Forms.FlowLayoutPanel();
            this.Ck_VMlogo = new System.Windows.Forms.RadioButton();
            this.Ck_Mlogo = new System.Windows.Forms.RadioButton();
            this.Ck_PTFlogo = new System.Windows.Forms.RadioButton();
            this.pnlNewLogo = new System.Windows.Forms.Panel();
            this.lblLogoTitle = new System.Windows.Forms.Label();
            this.lblVoucherLogo = new System.Windows.Forms.Label();
            this.lblAppLogo = new System.Windows.Forms.Label();
            this.lblLogo = new System.Windows.Forms.Label();
            this.btnNewLogo = new System.Windows.Forms.Button();
            this.Printer = new System.Windows.Forms.TabPage();
            this.rbUseTextFile = new System.Windows.Forms.RadioButton();
            this.rbNormalPrinting = new System.Windows.Forms.RadioButton();
            this.rbUseOPOS = new System.Windows.Forms.RadioButton();
            this.Ck_CountryPrePrinted = new System.Windows.Forms.CheckBox();
            this.pnlNormal = new System.Windows.Forms.Panel();
            this.gbLayoutSelection = new System.Windows.Forms.GroupBox();
            this.cbVoidVoucherLayout = new ZALROZA.Controls.FlatComboBox();
            this.label56 = new System.Windows.Forms.Label();
            this.cbVoucherLayout = new ZALROZA.Controls.FlatComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.Ch_ThermalPrinterNames = new ZALROZA.Controls.FlatComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.pnlOpos = new System.Windows.Forms.Panel();
            this.ckPrintOposImageQrCode = new System.Windows.Forms.CheckBox();
            this.rbUsePos = new System.Windows.Forms.RadioButton();
            this.rbUseFiscal = new System.Windows.Forms.RadioButton();
            this.btnOposPrinterInfo = new System.Windows.Forms.Button();
            this.label47 = new System.Windows.Forms.Label();
            this.ckStoreOposLogo = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtOposPrinterName = new ZALROZA.Controls.CustomTextBox();
            this.btnChekOPOS = new System.Windows.Forms.Button();
            this.pnlTextFile = new System.Windows.Forms.Panel();
            this.Printing_Folder = new ZALROZA.Controls.CustomTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tabRefundOption = new System.Windows.Forms.TabPage();
            this.label43 = new System.Windows.Forms.Label();
            this.lstRefOpt = new System.Windows.Forms.ListView();
            this.clnRfName = new System.Windows.Forms.ColumnHeader();
            this.clnrfCode = new System.Windows.Forms.ColumnHeader();
            this.lblRefundOptionEnabled = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label42 = new System.Windows.Forms.Label();
            this.flpRfo = new System.Windows.Forms.FlowLayoutPanel();
            this.Ck_CB = new System.Windows.Forms.RadioButton();
            this.ck_Topos = new System.Windows.Forms.RadioButton();
            this.ck_Airport = new System.Windows.Forms.RadioButton();
            this.ck_Check = new System.Windows.Forms.RadioButton();
            this.ck_Transfer = new System.Windows.Forms.RadioButton();
            this.ck_cityCentre = new System.Windows.Forms.RadioButton();
            this.ck_Local = new System.Windows.Forms.RadioButton();
            this.ck_Vatoff = new System.Windows.Forms.RadioButton();
            this.ck_AliPay = new System.Windows.Forms.RadioButton();
            this.ck_FastRefund = new System.Windows.Forms.RadioButton();
            this.ck_MilesCard = new System.Windows.Forms.RadioButton();
            this.ck_CashInStore = new System.Windows.Forms.RadioButton();
            this.ck_InstantRefunds = new System.Windows.Forms.RadioButton();
            this.ck_refundOnAccount = new System.Windows.Forms.RadioButton();
            this.tabTFileFormat = new System.Windows.Forms.TabPage();
            this.panel10 = new System.Windows.Forms.Panel();
            this.ckbForceFiscalNoPortugal = new System.Windows.Forms.CheckBox();
            this.ckbAddYearToBarcode = new System.Windows.Forms.CheckBox();
            this.ckbAddStoreNoToBarcode = new System.Windows.Forms.CheckBox();
            this.label65 = new System.Windows.Forms.Label();
            this.ckbCurrendDayTicket = new System.Windows.Forms.CheckBox();
            this.btnDbOptions = new System.Windows.Forms.Button();
            this.ckbTicketWindowBehaviour = new System.Windows.Forms.CheckBox();
            this.btnTransactionAdvanced = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlFileNameDetails = new System.Windows.Forms.Panel();
            this.lbltestfname = new System.Windows.Forms.Label();
            this.btnTestpattern = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.txtTestPatern = new ZALROZA.Controls.CustomTextBox();
            this.flpBarCode = new System.Windows.Forms.FlowLayoutPanel();
            this.btnSplitBarcode = new System.Windows.Forms.Button();
            this.label50 = new System.Windows.Forms.Label();
            this.txtBarCode = new ZALROZA.Controls.CustomTextBox();
            this.TfnoBinding = new System.Windows.Forms.BindingSource(this.components);
            this.ckbUseStoreNo = new System.Windows.Forms.CheckBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.rbFileExt1 = new System.Windows.Forms.RadioButton();
            this.rbFileExt2 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbSeparator1 = new System.Windows.Forms.RadioButton();
            this.label49 = new System.Windows.Forms.Label();
            this.rbSeparator2 = new System.Windows.Forms.RadioButton();
            this.ckEnableticketWindow = new System.Windows.Forms.CheckBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.label48 = new System.Windows.Forms.Label();
            this.ckbTfno = new System.Windows.Forms.CheckBox();
            this.cbTaxFreeFormat = new ZALROZA.Controls.FlatComboBox();
            this.tabPluggins = new System.Windows.Forms.TabPage();
            this.label69 = new System.Windows.Forms.Label();
            this.btnDisableLayouts = new System.Windows.Forms.Button();
            this.ckbSignPadPlg = new System.Windows.Forms.CheckBox();
            this.ckbPPScanPlg = new System.Windows.Forms.CheckBox();
            this.ckbCCSwipePlg = new System.Windows.Forms.CheckBox();
            this.ckbPassportSwipePlg = new System.Windows.Forms.CheckBox();
            this.tabSignature = new System.Windows.Forms.TabPage();
            this.ckEnableMerchantSign = new System.Windows.Forms.CheckBox();
            this.ckEnableToposSign = new System.Windows.Forms.CheckBox();
            this.ckEnablecustomerSign = new System.Windows.Forms.CheckBox();
            this.label64 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btnNewSign = new System.Windows.Forms.Button();
            this.lblMerchantSignName = new System.Windows.Forms.Label();
            this.btnLoadMechantSign = new System.Windows.Forms.Button();
            this.pbMerchantSign = new System.Windows.Forms.PictureBox();
            this.tabInitParams = new System.Windows.Forms.TabPage();
            this.dgvInitParams = new ZALROZA.Controls.CustomDataGridView();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PropName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fpath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ftype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDelInitParam = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label60 = new System.Windows.Forms.Label();
            this.cbParamFileProp = new ZALROZA.Controls.FlatComboBox();
            this.btnAddInitParams = new System.Windows.Forms.Button();
            this.rbFileType1 = new System.Windows.Forms.RadioButton();
            this.rbFileType2 = new System.Windows.Forms.RadioButton();
            this.txtParamFilePath = new ZALROZA.Controls.CustomTextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtParamName = new ZALROZA.Controls.CustomTextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.ckbRunInitParams = new System.Windows.Forms.CheckBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.label57 = new System.Windows.Forms.Label();
            this.tabLog = new System.Windows.Forms.TabPage();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label46 = new System.Windows.Forms.Label();
            this.ckbLogPiErrors = new System.Windows.Forms.CheckBox();
            this.ckbLogError = new System.Windows.Forms.CheckBox();
            this.pnlRefundedInvoiceOptions = new System.Windows.Forms.Panel();
            this.label68 = new System.Windows.Forms.Label();
            this.txtDeafultFileName = new ZALROZA.Controls.CustomTextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.txtDummyCustomerId = new ZALROZA.Controls.CustomTextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtBreakOnRfMessage = new ZALROZA.Controls.CustomTextBox();
            this.ckAllowRfScan = new System.Windows.Forms.CheckBox();
            this.btnPnlRfClose = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label53 = new System.Windows.Forms.Label();
            this.P_Header = new System.Windows.Forms.Panel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.txtSoftInfo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.epError = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlWinStoreOption = new System.Windows.Forms.Panel();
            this.pnlDbOptions = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label63 = new System.Windows.Forms.Label();
            this.btnClodeDbOptions = new System.Windows.Forms.Button();
            this.txtSqlQuery = new ZALROZA.Controls.CustomTextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.txtConnString = new ZALROZA.Controls.CustomTextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label62 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ckbLorleraPlg = new System.Windows.Forms.CheckBox();
            this.P_List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabParam.SuspendLayout();
            this.tabText.SuspendLayout();
            this.tabLocal.SuspendLayout();
            this.gbManualEntry.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabCountry.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.tabPreAuth.SuspendLayout();
            this.gb_PreAuth.SuspendLayout();
            this.tabWincor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.tabMandatory.SuspendLayout();
            this.tabWeb.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlCTrip.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabBlacklist.SuspendLayout();
            this.pnlblacklist.SuspendLayout();
            this.tabAlerts.SuspendLayout();
            this.pnlLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNewLogo)).BeginInit();
            this.flpLogo.SuspendLayout();
            this.pnlNewLogo.SuspendLayout();
            this.Printer.SuspendLayout();
            this.pnlNormal.SuspendLayout();
            this.gbLayoutSelection.SuspendLayout();
            this.pnlOpos.SuspendLayout();
            this.pnlTextFile.SuspendLayout();
            this.tabRefundOption.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.flpRfo.SuspendLayout();
            this.tabTFileFormat.SuspendLayout();
            this.panel10.SuspendLayout();
            this.pnlFileNameDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TfnoBinding)).BeginInit();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.tabPluggins.SuspendLayout();
            this.tabSignature.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMerchantSign)).BeginInit();
            this.tabInitParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInitParams)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.tabLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.pnlRefundedInvoiceOptions.SuspendLayout();
            this.panel6.SuspendLayout();
            this.P_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.pnlWinStoreOption.SuspendLayout();
            this.pnlDbOptions.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_List
            // 
            this.P_List.BackColor = System.Drawing.Color.FromArgb(189, 186, 189);
            this.P_List.Controls.Add(this.Bt_Refresh);
            this.P_List.Controls.Add(this.Input_Database);
            this.P_List.Controls.Add(this.Input_Server);
            this.P_List.Controls.Add(this.ComboSiteID);
            this.P_List.Controls.Add(this.pictureBox2);
            this.P_List.Controls.Add(this.label1);
            this.P_List.Controls.Add(this.pictureBox1);
            this.P_List.Controls.Add(this.Lb_Ticket);
            resources.ApplyResources(this.P_List, "P_List");
            this.P_List.Name = "P_List";
            this.P_List.Tag = "Title";
            // 
            // Bt_Refresh
            // 
            this.Bt_Refresh.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            resources.ApplyResources(this.Bt_Refresh, "Bt_Refresh");
            this.Bt_Refresh.Name = "Bt_Refresh";
            this.Bt_Refresh.UseVisualStyleBackColor = false;
            this.Bt_Refresh.Click += new System.EventHandler(this.Bt_Refresh_Click);
            // 
            // Input_Database
            // 
            this.Input_Database.ApplyTextMask = false;
            this.Input_Database.BorderColor = System.Drawing.Color.Black;
            this.Input_Database.BorderSize = 1;
            this.Input_Database.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Input_Database, "Input_Database");
            this.Input_Database.EnterColor = null;
            this.Input_Database.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_Database.LeaveColor = null;
            this.Input_Database.Name = "Input_Database";
            this.Input_Database.NumericOnly = false;
            this.Input_Database.ShowBottomBorderOnly = false;
            // 
            // Input_Server
            // 
            this.Input_Server.ApplyTextMask = false;
            this.Input_Server.BorderColor = System.Drawing.Color.Black;
            this.Input_Server.BorderSize = 1;
            this.Input_Server.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Input_Server, "Input_Server");
            this.Input_Server.EnterColor = null;
            this.Input_Server.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_Server.LeaveColor = null;
            this.Input_Server.Name = "Input_Server";
            this.Input_Server.NumericOnly = false;
            this.Input_Server.ShowBottomBorderOnly = false;
            // 
            // ComboSiteID
            // 
            this.ComboSiteID.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.ComboSiteID, "ComboSiteID");
            this.ComboSiteID.FormattingEnabled = true;
            this.ComboSiteID.Name = "ComboSiteID";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            this.label1.Tag = "Lb_Ticket";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // Lb_Ticket
            // 
            resources.ApplyResources(this.Lb_Ticket, "Lb_Ticket");
            this.Lb_Ticket.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Ticket.ForeColor = System.Drawing.Color.Black;
            this.Lb_Ticket.Name = "Lb_Ticket";
            this.Lb_Ticket.Tag = "Lb_Ticket";
            // 
            // Bt_DetailsItem
            // 
            resources.ApplyResources(this.Bt_DetailsItem, "Bt_DetailsItem");
            this.Bt_DetailsItem.BackColor = System.Drawing.Color.Transparent;
            this.Bt_DetailsItem.ForeColor = System.Drawing.Color.Black;
            this.Bt_DetailsItem.Name = "Bt_DetailsItem";
            this.Bt_DetailsItem.Tag = "Bt_DetailsItem";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            this.label2.Tag = "Bt_DetailsItem";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            this.label3.Tag = "Bt_DetailsItem";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            this.label4.Tag = "Bt_DetailsItem";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Name = "label5";
            this.label5.Tag = "Bt_DetailsItem";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            this.label6.Tag = "Bt_DetailsItem";
            // 
            // tabParam
            // 
            this.tabParam.Controls.Add(this.tabText);
            this.tabParam.Controls.Add(this.tabLocal);
            this.tabParam.Controls.Add(this.tabCountry);
            this.tabParam.Controls.Add(this.tabPreAuth);
            this.tabParam.Controls.Add(this.tabWincor);
            this.tabParam.Controls.Add(this.tabMandatory);
            this.tabParam.Controls.Add(this.tabWeb);
            this.tabParam.Controls.Add(this.tabBlacklist);
            this.tabParam.Controls.Add(this.tabAlerts);
            this.tabParam.Controls.Add(this.pnlLogo);
            this.tabParam.Controls.Add(this.Printer);
            this.tabParam.Controls.Add(this.tabRefundOption);
            this.tabParam.Controls.Add(this.tabTFileFormat);
            this.tabParam.Controls.Add(this.tabPluggins);
            this.tabParam.Controls.Add(this.tabSignature);
            this.tabParam.Controls.Add(this.tabInitParams);
            this.tabParam.Controls.Add(this.tabLog);
            resources.ApplyResources(this.tabParam, "tabParam");
            this.tabParam.Name = "tabParam";
            this.tabParam.SelectedIndex = 0;
            // 
            // tabText
            // 
            this.tabText.BackColor = System.Drawing.Color.Transparent;
            this.tabText.Controls.Add(this.label5);
            this.tabText.Controls.Add(this.Bt_DetailsItem);
            this.tabText.Controls.Add(this.label4);
            this.tabText.Controls.Add(this.label3);
            this.tabText.Controls.Add(this.label6);
            this.tabText.Controls.Add(this.label2);
            this.tabText.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            resources.ApplyResources(this.tabText, "tabText");
            this.tabText.Name = "tabText";
            this.tabText.Click += new System.EventHandler(this.tabText_Click);
            // 
            // tabLocal
            // 
            this.tabLocal.BackColor = System.Drawing.Color.White;
            this.tabLocal.Controls.Add(this.ucFiscalNo);
            this.tabLocal.Controls.Add(this.gbManualEntry);
            this.tabLocal.Controls.Add(this.groupBox3);
            this.tabLocal.Controls.Add(this.flowLayoutPanel1);
            this.tabLocal.Controls.Add(this.ckDisableVoucherFileGen);
            this.tabLocal.Controls.Add(this.label41);
            this.tabLocal.Controls.Add(this.label21);
            this.tabLocal.Controls.Add(this.pictureBox4);
            this.tabLocal.Controls.Add(this.panel1);
            this.tabLocal.Controls.Add(this.label31);
            this.tabLocal.Controls.Add(this.groupBox2);
            this.tabLocal.Controls.Add(this.label30);
            this.tabLocal.Controls.Add(this.label27);
            this.tabLocal.Controls.Add(this.label16);
            this.tabLocal.Controls.Add(this.label14);
            this.tabLocal.Controls.Add(this.label15);
            this.tabLocal.Controls.Add(this.label11);
            this.tabLocal.Controls.Add(this.label12);
            this.tabLocal.Controls.Add(this.label13);
            this.tabLocal.Controls.Add(this.Ch_VoucherFolder);
            this.tabLocal.Controls.Add(this.Ch_TaxfreeFolder);
            this.tabLocal.Controls.Add(this.Ch_LocalCountryCode);
            this.tabLocal.Controls.Add(this.Ch_VAT);
            this.tabLocal.Controls.Add(this.Ch_TerminalID);
            this.tabLocal.Controls.Add(this.Ch_MerchandID);
            this.tabLocal.Controls.Add(this.Ch_SiteName);
            this.tabLocal.Controls.Add(this.Ch_SiteID);
            resources.ApplyResources(this.tabLocal, "tabLocal");
            this.tabLocal.Name = "tabLocal";
            // 
            // ucFiscalNo
            // 
            this.ucFiscalNo.FiscalNumber = 1;
            this.ucFiscalNo.FiscalPrefix = "PRE/";
            this.ucFiscalNo.FiscalSuffix = "/POST";
            resources.ApplyResources(this.ucFiscalNo, "ucFiscalNo");
            this.ucFiscalNo.Name = "ucFiscalNo";
            // 
            // gbManualEntry
            // 
            this.gbManualEntry.Controls.Add(this.lblNumber);
            this.gbManualEntry.Controls.Add(this.lblSuffix);
            this.gbManualEntry.Controls.Add(this.lblPrefix);
            this.gbManualEntry.Controls.Add(this.ckManualEntry);
            this.gbManualEntry.Controls.Add(this.lblFiscalCounter);
            this.gbManualEntry.Controls.Add(this.lblManualEntry);
            resources.ApplyResources(this.gbManualEntry, "gbManualEntry");
            this.gbManualEntry.ForeColor = System.Drawing.Color.Black;
            this.gbManualEntry.Name = "gbManualEntry";
            this.gbManualEntry.TabStop = false;
            // 
            // lblNumber
            // 
            resources.ApplyResources(this.lblNumber, "lblNumber");
            this.lblNumber.Name = "lblNumber";
            // 
            // lblSuffix
            // 
            resources.ApplyResources(this.lblSuffix, "lblSuffix");
            this.lblSuffix.Name = "lblSuffix";
            // 
            // lblPrefix
            // 
            resources.ApplyResources(this.lblPrefix, "lblPrefix");
            this.lblPrefix.Name = "lblPrefix";
            // 
            // ckManualEntry
            // 
            resources.ApplyResources(this.ckManualEntry, "ckManualEntry");
            this.ckManualEntry.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckManualEntry.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckManualEntry.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckManualEntry.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckManualEntry.ForeColor = System.Drawing.Color.Black;
            this.ckManualEntry.Name = "ckManualEntry";
            this.ckManualEntry.UseVisualStyleBackColor = true;
            // 
            // lblFiscalCounter
            // 
            resources.ApplyResources(this.lblFiscalCounter, "lblFiscalCounter");
            this.lblFiscalCounter.Name = "lblFiscalCounter";
            // 
            // lblManualEntry
            // 
            resources.ApplyResources(this.lblManualEntry, "lblManualEntry");
            this.lblManualEntry.Name = "lblManualEntry";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cbUseVoucherFormula);
            this.groupBox3.Controls.Add(this.cbVoucherFormulaPwd);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // cbUseVoucherFormula
            // 
            resources.ApplyResources(this.cbUseVoucherFormula, "cbUseVoucherFormula");
            this.cbUseVoucherFormula.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cbUseVoucherFormula.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.cbUseVoucherFormula.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.cbUseVoucherFormula.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.cbUseVoucherFormula.ForeColor = System.Drawing.Color.Black;
            this.cbUseVoucherFormula.Name = "cbUseVoucherFormula";
            this.cbUseVoucherFormula.UseVisualStyleBackColor = true;
            this.cbUseVoucherFormula.CheckedChanged += new System.EventHandler(this.cbUseVoucherFormula_CheckedChanged);
            // 
            // cbVoucherFormulaPwd
            // 
            resources.ApplyResources(this.cbVoucherFormulaPwd, "cbVoucherFormulaPwd");
            this.cbVoucherFormulaPwd.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cbVoucherFormulaPwd.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.cbVoucherFormulaPwd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.cbVoucherFormulaPwd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.cbVoucherFormulaPwd.ForeColor = System.Drawing.Color.Black;
            this.cbVoucherFormulaPwd.Name = "cbVoucherFormulaPwd";
            this.cbVoucherFormulaPwd.UseVisualStyleBackColor = true;
            this.cbVoucherFormulaPwd.Click += new System.EventHandler(this.cbVoucherFormulaPwd_CheckedChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ckSingleInstanceApp);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // ckSingleInstanceApp
            // 
            resources.ApplyResources(this.ckSingleInstanceApp, "ckSingleInstanceApp");
            this.ckSingleInstanceApp.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckSingleInstanceApp.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckSingleInstanceApp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckSingleInstanceApp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckSingleInstanceApp.ForeColor = System.Drawing.Color.Black;
            this.ckSingleInstanceApp.Name = "ckSingleInstanceApp";
            this.ckSingleInstanceApp.UseVisualStyleBackColor = true;
            // 
            // ckDisableVoucherFileGen
            // 
            resources.ApplyResources(this.ckDisableVoucherFileGen, "ckDisableVoucherFileGen");
            this.ckDisableVoucherFileGen.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckDisableVoucherFileGen.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckDisableVoucherFileGen.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckDisableVoucherFileGen.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckDisableVoucherFileGen.ForeColor = System.Drawing.Color.Black;
            this.ckDisableVoucherFileGen.Name = "ckDisableVoucherFileGen";
            this.ckDisableVoucherFileGen.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.ForeColor = System.Drawing.Color.Maroon;
            this.label41.Name = "label41";
            this.label41.Tag = "Lb_Ticket";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Name = "label21";
            this.label21.Tag = "Lb_Ticket";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Ck_PrintMode_Ticket);
            this.panel1.Controls.Add(this.Ck_PrintMode_Laser);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // Ck_PrintMode_Ticket
            // 
            resources.ApplyResources(this.Ck_PrintMode_Ticket, "Ck_PrintMode_Ticket");
            this.Ck_PrintMode_Ticket.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Ck_PrintMode_Ticket.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.Ck_PrintMode_Ticket.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.Ck_PrintMode_Ticket.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.Ck_PrintMode_Ticket.ForeColor = System.Drawing.Color.Black;
            this.Ck_PrintMode_Ticket.Name = "Ck_PrintMode_Ticket";
            this.Ck_PrintMode_Ticket.TabStop = true;
            this.Ck_PrintMode_Ticket.UseVisualStyleBackColor = true;
            // 
            // Ck_PrintMode_Laser
            // 
            resources.ApplyResources(this.Ck_PrintMode_Laser, "Ck_PrintMode_Laser");
            this.Ck_PrintMode_Laser.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Ck_PrintMode_Laser.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.Ck_PrintMode_Laser.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.Ck_PrintMode_Laser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.Ck_PrintMode_Laser.ForeColor = System.Drawing.Color.Black;
            this.Ck_PrintMode_Laser.Name = "Ck_PrintMode_Laser";
            this.Ck_PrintMode_Laser.TabStop = true;
            this.Ck_PrintMode_Laser.UseVisualStyleBackColor = true;
            this.Ck_PrintMode_Laser.CheckedChanged += new System.EventHandler(this.Ck_PrintMode_Laser_CheckedChanged);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Name = "label31";
            this.label31.Tag = "Lb_Ticket";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnSetpassword);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // btnSetpassword
            // 
            this.btnSetpassword.BackColor = System.Drawing.Color.White;
            this.btnSetpassword.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSetpassword.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnSetpassword.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.btnSetpassword, "btnSetpassword");
            this.btnSetpassword.Name = "btnSetpassword";
            this.btnSetpassword.UseVisualStyleBackColor = false;
            this.btnSetpassword.Click += new System.EventHandler(this.btnSetpassword_Click);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Name = "label30";
            this.label30.Tag = "Lb_Ticket";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Name = "label27";
            this.label27.Tag = "Lb_Ticket";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Name = "label16";
            this.label16.Tag = "Lb_Ticket";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Name = "label14";
            this.label14.Tag = "Lb_Ticket";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Name = "label15";
            this.label15.Tag = "Lb_Ticket";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            this.label11.Tag = "Lb_Ticket";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Name = "label12";
            this.label12.Tag = "Lb_Ticket";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Name = "label13";
            this.label13.Tag = "Lb_Ticket";
            // 
            // Ch_VoucherFolder
            // 
            this.Ch_VoucherFolder.ApplyTextMask = false;
            this.Ch_VoucherFolder.BackColor = System.Drawing.Color.White;
            this.Ch_VoucherFolder.BorderColor = System.Drawing.Color.Gray;
            this.Ch_VoucherFolder.BorderSize = 1;
            this.Ch_VoucherFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ch_VoucherFolder.EnterColor = null;
            this.Ch_VoucherFolder.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Ch_VoucherFolder, "Ch_VoucherFolder");
            this.Ch_VoucherFolder.ForeColor = System.Drawing.Color.Black;
            this.Ch_VoucherFolder.LeaveColor = null;
            this.Ch_VoucherFolder.Name = "Ch_VoucherFolder";
            this.Ch_VoucherFolder.NumericOnly = false;
            this.Ch_VoucherFolder.ShowBottomBorderOnly = false;
            // 
            // Ch_TaxfreeFolder
            // 
            this.Ch_TaxfreeFolder.ApplyTextMask = false;
            this.Ch_TaxfreeFolder.BackColor = System.Drawing.Color.White;
            this.Ch_TaxfreeFolder.BorderColor = System.Drawing.Color.Gray;
            this.Ch_TaxfreeFolder.BorderSize = 1;
            this.Ch_TaxfreeFolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ch_TaxfreeFolder.EnterColor = null;
            this.Ch_TaxfreeFolder.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Ch_TaxfreeFolder, "Ch_TaxfreeFolder");
            this.Ch_TaxfreeFolder.ForeColor = System.Drawing.Color.Black;
            this.Ch_TaxfreeFolder.LeaveColor = null;
            this.Ch_TaxfreeFolder.Name = "Ch_TaxfreeFolder";
            this.Ch_TaxfreeFolder.NumericOnly = false;
            this.Ch_TaxfreeFolder.ShowBottomBorderOnly = false;
            // 
            // Ch_LocalCountryCode
            // 
            this.Ch_LocalCountryCode.ApplyTextMask = false;
            this.Ch_LocalCountryCode.BackColor = System.Drawing.Color.White;
            this.Ch_LocalCountryCode.BorderColor = System.Drawing.Color.Gray;
            this.Ch_LocalCountryCode.BorderSize = 1;
            this.Ch_LocalCountryCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ch_LocalCountryCode.EnterColor = null;
            this.Ch_LocalCountryCode.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Ch_LocalCountryCode, "Ch_LocalCountryCode");
            this.Ch_LocalCountryCode.ForeColor = System.Drawing.Color.Black;
            this.Ch_LocalCountryCode.LeaveColor = null;
            this.Ch_LocalCountryCode.Name = "Ch_LocalCountryCode";
            this.Ch_LocalCountryCode.NumericOnly = false;
            this.Ch_LocalCountryCode.ShowBottomBorderOnly = false;
            this.Ch_LocalCountryCode.Validated += new System.EventHandler(this.Ch_LocalCountryCode_Validated);
            // 
            // Ch_VAT
            // 
            this.Ch_VAT.ApplyTextMask = false;
            this.Ch_VAT.BackColor = System.Drawing.Color.White;
            this.Ch_VAT.BorderColor = System.Drawing.Color.Gray;
            this.Ch_VAT.BorderSize = 1;
            this.Ch_VAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ch_VAT.EnterColor = null;
            this.Ch_VAT.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Ch_VAT, "Ch_VAT");
            this.Ch_VAT.ForeColor = System.Drawing.Color.Black;
            this.Ch_VAT.LeaveColor = null;
            this.Ch_VAT.Name = "Ch_VAT";
            this.Ch_VAT.NumericOnly = false;
            this.Ch_VAT.ShowBottomBorderOnly = false;
            this.Ch_VAT.Validated += new System.EventHandler(this.Ch_LocalCountryCode_Validated);
            // 
            // Ch_TerminalID
            // 
            this.Ch_TerminalID.ApplyTextMask = false;
            this.Ch_TerminalID.BackColor = System.Drawing.Color.White;
            this.Ch_TerminalID.BorderColor = System.Drawing.Color.Gray;
            this.Ch_TerminalID.BorderSize = 1;
            this.Ch_TerminalID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ch_TerminalID.EnterColor = null;
            this.Ch_TerminalID.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Ch_TerminalID, "Ch_TerminalID");
            this.Ch_TerminalID.ForeColor = System.Drawing.Color.Black;
            this.Ch_TerminalID.LeaveColor = null;
            this.Ch_TerminalID.Name = "Ch_TerminalID";
            this.Ch_TerminalID.NumericOnly = false;
            this.Ch_TerminalID.ShowBottomBorderOnly = false;
            // 
            // Ch_MerchandID
            // 
            this.Ch_MerchandID.ApplyTextMask = false;
            this.Ch_MerchandID.BackColor = System.Drawing.Color.White;
            this.Ch_MerchandID.BorderColor = System.Drawing.Color.Gray;
            this.Ch_MerchandID.BorderSize = 1;
            this.Ch_MerchandID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ch_MerchandID.EnterColor = null;
            this.Ch_MerchandID.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Ch_MerchandID, "Ch_MerchandID");
            this.Ch_MerchandID.ForeColor = System.Drawing.Color.Black;
            this.Ch_MerchandID.LeaveColor = null;
            this.Ch_MerchandID.Name = "Ch_MerchandID";
            this.Ch_MerchandID.NumericOnly = false;
            this.Ch_MerchandID.ShowBottomBorderOnly = false;
            // 
            // Ch_SiteName
            // 
            this.Ch_SiteName.ApplyTextMask = false;
            this.Ch_SiteName.BackColor = System.Drawing.Color.White;
            this.Ch_SiteName.BorderColor = System.Drawing.Color.Gray;
            this.Ch_SiteName.BorderSize = 1;
            this.Ch_SiteName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ch_SiteName.EnterColor = null;
            this.Ch_SiteName.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Ch_SiteName, "Ch_SiteName");
            this.Ch_SiteName.ForeColor = System.Drawing.Color.Black;
            this.Ch_SiteName.LeaveColor = null;
            this.Ch_SiteName.Name = "Ch_SiteName";
            this.Ch_SiteName.NumericOnly = false;
            this.Ch_SiteName.ShowBottomBorderOnly = false;
            // 
            // Ch_SiteID
            // 
            this.Ch_SiteID.ApplyTextMask = false;
            this.Ch_SiteID.BackColor = System.Drawing.Color.White;
            this.Ch_SiteID.BorderColor = System.Drawing.Color.Gray;
            this.Ch_SiteID.BorderSize = 1;
            this.Ch_SiteID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ch_SiteID.EnterColor = null;
            this.Ch_SiteID.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Ch_SiteID, "Ch_SiteID");
            this.Ch_SiteID.ForeColor = System.Drawing.Color.Black;
            this.Ch_SiteID.LeaveColor = null;
            this.Ch_SiteID.Name = "Ch_SiteID";
            this.Ch_SiteID.NumericOnly = false;
            this.Ch_SiteID.ShowBottomBorderOnly = false;
            // 
            // tabCountry
            // 
            this.tabCountry.BackColor = System.Drawing.Color.White;
            this.tabCountry.Controls.Add(this.ckbDisableLocalization);
            this.tabCountry.Controls.Add(this.cbEnableCIVA);
            this.tabCountry.Controls.Add(this.cbPromptForVoidFiscalNumber);
            this.tabCountry.Controls.Add(this.cbEnforceOtelloDefault);
            this.tabCountry.Controls.Add(this.cbGenerateCustomerInfo);
            this.tabCountry.Controls.Add(this.cbDivaSetup);
            this.tabCountry.Controls.Add(this.ckManualCard);
            this.tabCountry.Controls.Add(this.label44);
            this.tabCountry.Controls.Add(this.ckbPablo);
            this.tabCountry.Controls.Add(this.label40);
            this.tabCountry.Controls.Add(this.groupBox4);
            this.tabCountry.Controls.Add(this.ck_OverrideLineItemDesc);
            this.tabCountry.Controls.Add(this.Ck_CardEncryption);
            this.tabCountry.Controls.Add(this.label23);
            this.tabCountry.Controls.Add(this.label22);
            this.tabCountry.Controls.Add(this.label20);
            this.tabCountry.Controls.Add(this.label19);
            this.tabCountry.Controls.Add(this.label18);
            this.tabCountry.Controls.Add(this.label8);
            this.tabCountry.Controls.Add(this.pictureBox6);
            this.tabCountry.Controls.Add(this.cbUILanguage);
            this.tabCountry.Controls.Add(this.Ch_messageEligible);
            this.tabCountry.Controls.Add(this.Ch_CountryName);
            this.tabCountry.Controls.Add(this.Ch_MiniAmount);
            this.tabCountry.Controls.Add(this.Ch_VatRate);
            this.tabCountry.Controls.Add(this.Ch_VatNumber);
            this.tabCountry.Controls.Add(this.Ch_CurrencyChar);
            this.tabCountry.Controls.Add(this.Ch_CurrencyCode);
            this.tabCountry.Controls.Add(this.Ch_CountryCode);
            resources.ApplyResources(this.tabCountry, "tabCountry");
            this.tabCountry.Name = "tabCountry";
            // 
            // ckbDisableLocalization
            // 
            resources.ApplyResources(this.ckbDisableLocalization, "ckbDisableLocalization");
            this.ckbDisableLocalization.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckbDisableLocalization.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckbDisableLocalization.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckbDisableLocalization.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckbDisableLocalization.ForeColor = System.Drawing.Color.Black;
            this.ckbDisableLocalization.Name = "ckbDisableLocalization";
            this.ckbDisableLocalization.UseVisualStyleBackColor = true;
            // 
            // cbEnableCIVA
            // 
            resources.ApplyResources(this.cbEnableCIVA, "cbEnableCIVA");
            this.cbEnableCIVA.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cbEnableCIVA.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.cbEnableCIVA.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.cbEnableCIVA.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.cbEnableCIVA.ForeColor = System.Drawing.Color.Black;
            this.cbEnableCIVA.Name = "cbEnableCIVA";
            this.cbEnableCIVA.UseVisualStyleBackColor = true;
            // 
            // cbPromptForVoidFiscalNumber
            // 
            resources.ApplyResources(this.cbPromptForVoidFiscalNumber, "cbPromptForVoidFiscalNumber");
            this.cbPromptForVoidFiscalNumber.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cbPromptForVoidFiscalNumber.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.cbPromptForVoidFiscalNumber.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.cbPromptForVoidFiscalNumber.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.cbPromptForVoidFiscalNumber.ForeColor = System.Drawing.Color.Black;
            this.cbPromptForVoidFiscalNumber.Name = "cbPromptForVoidFiscalNumber";
            this.cbPromptForVoidFiscalNumber.UseVisualStyleBackColor = true;
            // 
            // cbEnforceOtelloDefault
            // 
            resources.ApplyResources(this.cbEnforceOtelloDefault, "cbEnforceOtelloDefault");
            this.cbEnforceOtelloDefault.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cbEnforceOtelloDefault.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.cbEnforceOtelloDefault.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.cbEnforceOtelloDefault.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.cbEnforceOtelloDefault.ForeColor = System.Drawing.Color.Black;
            this.cbEnforceOtelloDefault.Name = "cbEnforceOtelloDefault";
            this.cbEnforceOtelloDefault.UseVisualStyleBackColor = true;
            // 
            // cbGenerateCustomerInfo
            // 
            resources.ApplyResources(this.cbGenerateCustomerInfo, "cbGenerateCustomerInfo");
            this.cbGenerateCustomerInfo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cbGenerateCustomerInfo.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.cbGenerateCustomerInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.cbGenerateCustomerInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.cbGenerateCustomerInfo.ForeColor = System.Drawing.Color.Black;
            this.cbGenerateCustomerInfo.Name = "cbGenerateCustomerInfo";
            this.cbGenerateCustomerInfo.UseVisualStyleBackColor = true;
            // 
            // cbDivaSetup
            // 
            resources.ApplyResources(this.cbDivaSetup, "cbDivaSetup");
            this.cbDivaSetup.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cbDivaSetup.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.cbDivaSetup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.cbDivaSetup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.cbDivaSetup.ForeColor = System.Drawing.Color.Black;
            this.cbDivaSetup.Name = "cbDivaSetup";
            this.cbDivaSetup.UseVisualStyleBackColor = true;
            // 
            // ckManualCard
            // 
            resources.ApplyResources(this.ckManualCard, "ckManualCard");
            this.ckManualCard.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckManualCard.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckManualCard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckManualCard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckManualCard.ForeColor = System.Drawing.Color.Black;
            this.ckManualCard.Name = "ckManualCard";
            this.ckManualCard.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Name = "label44";
            this.label44.Tag = "Lb_CityCenter";
            // 
            // ckbPablo
            // 
            resources.ApplyResources(this.ckbPablo, "ckbPablo");
            this.ckbPablo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckbPablo.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckbPablo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckbPablo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckbPablo.ForeColor = System.Drawing.Color.Black;
            this.ckbPablo.Name = "ckbPablo";
            this.ckbPablo.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Name = "label40";
            this.label40.Tag = "Lb_Ticket";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.useMinAlert);
            this.groupBox4.Controls.Add(this.Ch_AlertMsg);
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Controls.Add(this.Ch_MinAmountAlert);
            this.groupBox4.Controls.Add(this.label38);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // useMinAlert
            // 
            resources.ApplyResources(this.useMinAlert, "useMinAlert");
            this.useMinAlert.Checked = true;
            this.useMinAlert.CheckState = System.Windows.Forms.CheckState.Checked;
            this.useMinAlert.ForeColor = System.Drawing.Color.Black;
            this.useMinAlert.Name = "useMinAlert";
            this.useMinAlert.UseVisualStyleBackColor = true;
            this.useMinAlert.CheckedChanged += new System.EventHandler(this.useMinAlert_CheckedChanged);
            // 
            // Ch_AlertMsg
            // 
            this.Ch_AlertMsg.ApplyTextMask = false;
            this.Ch_AlertMsg.BorderColor = System.Drawing.Color.Gray;
            this.Ch_AlertMsg.BorderSize = 1;
            this.Ch_AlertMsg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ch_AlertMsg.EnterColor = null;
            this.Ch_AlertMsg.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Ch_AlertMsg, "Ch_AlertMsg");
            this.Ch_AlertMsg.ForeColor = System.Drawing.Color.Black;
            this.Ch_AlertMsg.LeaveColor = null;
            this.Ch_AlertMsg.Name = "Ch_AlertMsg";
            this.Ch_AlertMsg.NumericOnly = false;
            this.Ch_AlertMsg.ShowBottomBorderOnly = false;
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Name = "label39";
            this.label39.Tag = "Lb_Ticket";
            // 
            // Ch_MinAmountAlert
            // 
            this.Ch_MinAmountAlert.ApplyTextMask = false;
            this.Ch_MinAmountAlert.BorderColor = System.Drawing.Color.Gray;
            this.Ch_MinAmountAlert.BorderSize = 1;
            this.Ch_MinAmountAlert.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ch_MinAmountAlert.EnterColor = null;
            this.Ch_MinAmountAlert.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Ch_MinAmountAlert, "Ch_MinAmountAlert");
            this.Ch_MinAmountAlert.ForeColor = System.Drawing.Color.Black;
            this.Ch_MinAmountAlert.LeaveColor = null;
            this.Ch_MinAmountAlert.Name = "Ch_MinAmountAlert";
            this.Ch_MinAmountAlert.NumericOnly = false;
            this.Ch_MinAmountAlert.ShowBottomBorderOnly = false;
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Name = "label38";
            this.label38.Tag = "Lb_Ticket";
            // 
            // ck_OverrideLineItemDesc
            // 
            resources.ApplyResources(this.ck_OverrideLineItemDesc, "ck_OverrideLineItemDesc");
            this.ck_OverrideLineItemDesc.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_OverrideLineItemDesc.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ck_OverrideLineItemDesc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ck_OverrideLineItemDesc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ck_OverrideLineItemDesc.ForeColor = System.Drawing.Color.Black;
            this.ck_OverrideLineItemDesc.Name = "ck_OverrideLineItemDesc";
            this.ck_OverrideLineItemDesc.UseVisualStyleBackColor = true;
            // 
            // Ck_CardEncryption
            // 
            resources.ApplyResources(this.Ck_CardEncryption, "Ck_CardEncryption");
            this.Ck_CardEncryption.ForeColor = System.Drawing.Color.Black;
            this.Ck_CardEncryption.Name = "Ck_CardEncryption";
            this.Ck_CardEncryption.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Name = "label23";
            this.label23.Tag = "Lb_Ticket";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Name = "label22";
            this.label22.Tag = "Lb_Ticket";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Name = "label20";
            this.label20.Tag = "Lb_Ticket";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Name = "label19";
            this.label19.Tag = "Lb_Ticket";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Name = "label18";
            this.label18.Tag = "Lb_Ticket";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Name = "label8";
            this.label8.Tag = "Lb_Ticket";
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // cbUILanguage
            // 
            this.cbUILanguage.BackColor = System.Drawing.Color.White;
            this.cbUILanguage.BorderColor = System.Drawing.Color.Gray;
            this.cbUILanguage.BorderSize = 1;
            this.cbUILanguage.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbUILanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbUILanguage, "cbUILanguage");
            this.cbUILanguage.FormattingEnabled = true;
            this.cbUILanguage.Name = "cbUILanguage";
            // 
            // Ch_messageEligible
            // 
            this.Ch_messageEligible.ApplyTextMask = false;
            this.Ch_messageEligible.BorderColor = System.Drawing.Color.Gray;
            this.Ch_messageEligible.BorderSize = 1;
            this.Ch_messageEligible.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ch_messageEligible.EnterColor = null;
            this.Ch_messageEligible.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Ch_messageEligible, "Ch_messageEligible");
            this.Ch_messageEligible.ForeColor = System.Drawing.Color.Black;
            this.Ch_messageEligible.LeaveColor = null;
            this.Ch_messageEligible.Name = "Ch_messageEligible";
            this.Ch_messageEligible.NumericOnly = false;
            this.Ch_messageEligible.ShowBottomBorderOnly = false;
            // 
            // Ch_CountryName
            // 
            this.Ch_CountryName.ApplyTextMask = false;
            this.Ch_CountryName.BorderColor = System.Drawing.Color.Gray;
            this.Ch_CountryName.BorderSize = 1;
            this.Ch_CountryName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ch_CountryName.EnterColor = null;
            this.Ch_CountryName.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Ch_CountryName, "Ch_CountryName");
            this.Ch_CountryName.ForeColor = System.Drawing.Color.Black;
            this.Ch_CountryName.LeaveColor = null;
            this.Ch_CountryName.Name = "Ch_CountryName";
            this.Ch_CountryName.NumericOnly = false;
            this.Ch_CountryName.ShowBottomBorderOnly = false;
            // 
            // Ch_MiniAmount
            // 
            this.Ch_MiniAmount.ApplyTextMask = false;
            this.Ch_MiniAmount.BorderColor = System.Drawing.Color.Gray;
            this.Ch_MiniAmount.BorderSize = 1;
            this.Ch_MiniAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ch_MiniAmount.EnterColor = null;
            this.Ch_MiniAmount.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Ch_MiniAmount, "Ch_MiniAmount");
            this.Ch_MiniAmount.ForeColor = System.Drawing.Color.Black;
            this.Ch_MiniAmount.LeaveColor = null;
            this.Ch_MiniAmount.Name = "Ch_MiniAmount";
            this.Ch_MiniAmount.NumericOnly = false;
            this.Ch_MiniAmount.ShowBottomBorderOnly = false;
            // 
            // Ch_VatRate
            // 
            this.Ch_VatRate.ApplyTextMask = false;
            this.Ch_VatRate.BorderColor = System.Drawing.Color.Gray;
            this.Ch_VatRate.BorderSize = 1;
            this.Ch_VatRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.Ch_VatRate, "Ch_VatRate");
            this.Ch_VatRate.EnterColor = null;
            this.Ch_VatRate.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Ch_VatRate.ForeColor = System.Drawing.Color.Black;
            this.Ch_VatRate.LeaveColor = null;
            this.Ch_VatRate.Name = "Ch_VatRate";
            this.Ch_VatRate.NumericOnly = false;
            this.Ch_VatRate.ShowBottomBorderOnly = false;
            // 
            // Ch_VatNumber
            // 
            this.Ch_VatNumber.ApplyTextMask = false;
            this.Ch_VatNumber.BorderColor = System.Drawing.Color.Black;
            this.Ch_VatNumber.BorderSize = 1;
            this.Ch_VatNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ch_VatNumber.EnterColor = null;
            this.Ch_VatNumber.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Ch_VatNumber, "Ch_VatNumber");
            this.Ch_VatNumber.LeaveColor = null;
            this.Ch_VatNumber.Name = "Ch_VatNumber";
            this.Ch_VatNumber.NumericOnly = false;
            this.Ch_VatNumber.ShowBottomBorderOnly = false;
            this.Ch_VatNumber.Validated += new System.EventHandler(this.Ch_LocalCountryCode_Validated);
            // 
            // Ch_CurrencyChar
            // 
            this.Ch_CurrencyChar.ApplyTextMask = false;
            this.Ch_CurrencyChar.BorderColor = System.Drawing.Color.Gray;
            this.Ch_CurrencyChar.BorderSize = 1;
            this.Ch_CurrencyChar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ch_CurrencyChar.EnterColor = null;
            this.Ch_CurrencyChar.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Ch_CurrencyChar, "Ch_CurrencyChar");
            this.Ch_CurrencyChar.ForeColor = System.Drawing.Color.Black;
            this.Ch_CurrencyChar.LeaveColor = null;
            this.Ch_CurrencyChar.Name = "Ch_CurrencyChar";
            this.Ch_CurrencyChar.NumericOnly = false;
            this.Ch_CurrencyChar.ShowBottomBorderOnly = false;
            // 
            // Ch_CurrencyCode
            // 
            this.Ch_CurrencyCode.ApplyTextMask = false;
            this.Ch_CurrencyCode.BorderColor = System.Drawing.Color.Gray;
            this.Ch_CurrencyCode.BorderSize = 1;
            this.Ch_CurrencyCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Ch_CurrencyCode.EnterColor = null;
            this.Ch_CurrencyCode.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Ch_CurrencyCode, "Ch_CurrencyCode");
            this.Ch_CurrencyCode.ForeColor = System.Drawing.Color.Black;
            this.Ch_CurrencyCode.LeaveColor = null;
            this.Ch_CurrencyCode.Name = "Ch_CurrencyCode";
            this.Ch_CurrencyCode.NumericOnly = false;
            this.Ch_CurrencyCode.ShowBottomBorderOnly = false;
            // 
            // Ch_CountryCode
            // 
            this.Ch_CountryCode.ApplyTextMask = false;
            this.Ch_CountryCode.BorderColor = System.Drawing.Color.Black;
            this.Ch_CountryCode.BorderSize = 1;
            this.Ch_CountryCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Ch_CountryCode.EnterColor = null;
            this.Ch_CountryCode.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Ch_CountryCode, "Ch_CountryCode");
            this.Ch_CountryCode.LeaveColor = null;
            this.Ch_CountryCode.Name = "Ch_CountryCode";
            this.Ch_CountryCode.NumericOnly = false;
            this.Ch_CountryCode.ReadOnly = true;
            this.Ch_CountryCode.ShowBottomBorderOnly = false;
            this.Ch_CountryCode.Validated += new System.EventHandler(this.Ch_LocalCountryCode_Validated);
            // 
            // tabPreAuth
            // 
            this.tabPreAuth.Controls.Add(this.gb_PreAuth);
            resources.ApplyResources(this.tabPreAuth, "tabPreAuth");
            this.tabPreAuth.Name = "tabPreAuth";
            this.tabPreAuth.UseVisualStyleBackColor = true;
            // 
            // gb_PreAuth
            // 
            this.gb_PreAuth.Controls.Add(this.cbPreAuthorizeCC);
            this.gb_PreAuth.Controls.Add(this.cbMandatoryEmailOrPhone);
            this.gb_PreAuth.Controls.Add(this.cbMandatoryDepartureDate);
            this.gb_PreAuth.Controls.Add(this.cbMandatoryNationality);
            resources.ApplyResources(this.gb_PreAuth, "gb_PreAuth");
            this.gb_PreAuth.Name = "gb_PreAuth";
            this.gb_PreAuth.TabStop = false;
            // 
            // cbPreAuthorizeCC
            // 
            resources.ApplyResources(this.cbPreAuthorizeCC, "cbPreAuthorizeCC");
            this.cbPreAuthorizeCC.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cbPreAuthorizeCC.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.cbPreAuthorizeCC.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.cbPreAuthorizeCC.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.cbPreAuthorizeCC.ForeColor = System.Drawing.Color.Black;
            this.cbPreAuthorizeCC.Name = "cbPreAuthorizeCC";
            this.cbPreAuthorizeCC.UseVisualStyleBackColor = true;
            // 
            // cbMandatoryEmailOrPhone
            // 
            resources.ApplyResources(this.cbMandatoryEmailOrPhone, "cbMandatoryEmailOrPhone");
            this.cbMandatoryEmailOrPhone.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cbMandatoryEmailOrPhone.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.cbMandatoryEmailOrPhone.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.cbMandatoryEmailOrPhone.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.cbMandatoryEmailOrPhone.Name = "cbMandatoryEmailOrPhone";
            this.cbMandatoryEmailOrPhone.UseVisualStyleBackColor = true;
            // 
            // cbMandatoryDepartureDate
            // 
            resources.ApplyResources(this.cbMandatoryDepartureDate, "cbMandatoryDepartureDate");
            this.cbMandatoryDepartureDate.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cbMandatoryDepartureDate.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.cbMandatoryDepartureDate.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.cbMandatoryDepartureDate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.cbMandatoryDepartureDate.Name = "cbMandatoryDepartureDate";
            this.cbMandatoryDepartureDate.UseVisualStyleBackColor = true;
            // 
            // cbMandatoryNationality
            // 
            resources.ApplyResources(this.cbMandatoryNationality, "cbMandatoryNationality");
            this.cbMandatoryNationality.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cbMandatoryNationality.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.cbMandatoryNationality.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.cbMandatoryNationality.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.cbMandatoryNationality.Name = "cbMandatoryNationality";
            this.cbMandatoryNationality.UseVisualStyleBackColor = true;
            // 
            // tabWincor
            // 
            this.tabWincor.BackColor = System.Drawing.Color.FromArgb(156, 154, 156);
            this.tabWincor.Controls.Add(this.pictureBox5);
            this.tabWincor.Controls.Add(this.label24);
            this.tabWincor.Controls.Add(this.label17);
            this.tabWincor.Controls.Add(this.Ck_Pablo);
            this.tabWincor.Controls.Add(this.Ck_PrePrinted);
            this.tabWincor.Controls.Add(this.Ck_ModeLaser);
            this.tabWincor.Controls.Add(this.Ck_Modeticket);
            this.tabWincor.Controls.Add(this.label26);
            this.tabWincor.Controls.Add(this.label25);
            this.tabWincor.Controls.Add(this.Ch_TPCentralDB);
            this.tabWincor.Controls.Add(this.Ch_FolderWincordServer);
            this.tabWincor.Controls.Add(this.Ch_FolderWincordLocal);
            resources.ApplyResources(this.tabWincor, "tabWincor");
            this.tabWincor.Name = "tabWincor";
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Name = "label24";
            this.label24.Tag = "Lb_Ticket";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Name = "label17";
            this.label17.Tag = "Lb_Ticket";
            // 
            // Ck_Pablo
            // 
            resources.ApplyResources(this.Ck_Pablo, "Ck_Pablo");
            this.Ck_Pablo.ForeColor = System.Drawing.Color.White;
            this.Ck_Pablo.Name = "Ck_Pablo";
            this.Ck_Pablo.UseVisualStyleBackColor = true;
            // 
            // Ck_PrePrinted
            // 
            resources.ApplyResources(this.Ck_PrePrinted, "Ck_PrePrinted");
            this.Ck_PrePrinted.ForeColor = System.Drawing.Color.White;
            this.Ck_PrePrinted.Name = "Ck_PrePrinted";
            this.Ck_PrePrinted.UseVisualStyleBackColor = true;
            // 
            // Ck_ModeLaser
            // 
            resources.ApplyResources(this.Ck_ModeLaser, "Ck_ModeLaser");
            this.Ck_ModeLaser.ForeColor = System.Drawing.Color.White;
            this.Ck_ModeLaser.Name = "Ck_ModeLaser";
            this.Ck_ModeLaser.UseVisualStyleBackColor = true;
            // 
            // Ck_Modeticket
            // 
            resources.ApplyResources(this.Ck_Modeticket, "Ck_Modeticket");
            this.Ck_Modeticket.ForeColor = System.Drawing.Color.White;
            this.Ck_Modeticket.Name = "Ck_Modeticket";
            this.Ck_Modeticket.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.ForeColor = System.Drawing.Color.White;
            this.label26.Name = "label26";
            this.label26.Tag = "Lb_Ticket";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Name = "label25";
            this.label25.Tag = "Lb_Ticket";
            // 
            // Ch_TPCentralDB
            // 
            this.Ch_TPCentralDB.ApplyTextMask = false;
            this.Ch_TPCentralDB.BorderColor = System.Drawing.Color.Black;
            this.Ch_TPCentralDB.BorderSize = 1;
            this.Ch_TPCentralDB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Ch_TPCentralDB, "Ch_TPCentralDB");
            this.Ch_TPCentralDB.EnterColor = null;
            this.Ch_TPCentralDB.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Ch_TPCentralDB.LeaveColor = null;
            this.Ch_TPCentralDB.Name = "Ch_TPCentralDB";
            this.Ch_TPCentralDB.NumericOnly = false;
            this.Ch_TPCentralDB.ShowBottomBorderOnly = false;
            // 
            // Ch_FolderWincordServer
            // 
            this.Ch_FolderWincordServer.ApplyTextMask = false;
            this.Ch_FolderWincordServer.BorderColor = System.Drawing.Color.Black;
            this.Ch_FolderWincordServer.BorderSize = 1;
            this.Ch_FolderWincordServer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Ch_FolderWincordServer, "Ch_FolderWincordServer");
            this.Ch_FolderWincordServer.EnterColor = null;
            this.Ch_FolderWincordServer.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Ch_FolderWincordServer.LeaveColor = null;
            this.Ch_FolderWincordServer.Name = "Ch_FolderWincordServer";
            this.Ch_FolderWincordServer.NumericOnly = false;
            this.Ch_FolderWincordServer.ShowBottomBorderOnly = false;
            // 
            // Ch_FolderWincordLocal
            // 
            this.Ch_FolderWincordLocal.ApplyTextMask = false;
            this.Ch_FolderWincordLocal.BorderColor = System.Drawing.Color.Black;
            this.Ch_FolderWincordLocal.BorderSize = 1;
            this.Ch_FolderWincordLocal.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.Ch_FolderWincordLocal, "Ch_FolderWincordLocal");
            this.Ch_FolderWincordLocal.EnterColor = null;
            this.Ch_FolderWincordLocal.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Ch_FolderWincordLocal.LeaveColor = null;
            this.Ch_FolderWincordLocal.Name = "Ch_FolderWincordLocal";
            this.Ch_FolderWincordLocal.NumericOnly = false;
            this.Ch_FolderWincordLocal.ShowBottomBorderOnly = false;
            // 
            // tabMandatory
            // 
            this.tabMandatory.BackColor = System.Drawing.Color.SteelBlue;
            this.tabMandatory.Controls.Add(this.lvMandatoryfields);
            resources.ApplyResources(this.tabMandatory, "tabMandatory");
            this.tabMandatory.Name = "tabMandatory";
            // 
            // lvMandatoryfields
            // 
            this.lvMandatoryfields.BackColor = System.Drawing.Color.White;
            this.lvMandatoryfields.CheckBoxes = true;
            this.lvMandatoryfields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmname});
            resources.ApplyResources(this.lvMandatoryfields, "lvMandatoryfields");
            this.lvMandatoryfields.ForeColor = System.Drawing.Color.Black;
            this.lvMandatoryfields.FullRowSelect = true;
            this.lvMandatoryfields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvMandatoryfields.HideSelection = false;
            this.lvMandatoryfields.MultiSelect = false;
            this.lvMandatoryfields.Name = "lvMandatoryfields";
            this.lvMandatoryfields.UseCompatibleStateImageBehavior = false;
            this.lvMandatoryfields.View = System.Windows.Forms.View.Details;
            this.lvMandatoryfields.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvMandatoryfields_ItemChecked);
            // 
            // clmname
            // 
            resources.ApplyResources(this.clmname, "clmname");
            // 
            // tabWeb
            // 
            this.tabWeb.BackColor = System.Drawing.Color.White;
            this.tabWeb.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tabWeb, "tabWeb");
            this.tabWeb.Name = "tabWeb";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnUpdateConfig);
            this.groupBox1.Controls.Add(this.pnlCTrip);
            this.groupBox1.Controls.Add(this.cbUseConfApi);
            this.groupBox1.Controls.Add(this.btnProxyConfig);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.btntestWsTest);
            this.groupBox1.Controls.Add(this.btntestWsLive);
            this.groupBox1.Controls.Add(this.label36);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.txtLiveWsAddress);
            this.groupBox1.Controls.Add(this.txtTestWsAddress);
            this.groupBox1.Controls.Add(this.label70);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnUpdateConfig
            // 
            this.btnUpdateConfig.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Bisque;
            this.btnUpdateConfig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Bisque;
            resources.ApplyResources(this.btnUpdateConfig, "btnUpdateConfig");
            this.btnUpdateConfig.ForeColor = System.Drawing.Color.SaddleBrown;
            this.btnUpdateConfig.Name = "btnUpdateConfig";
            this.btnUpdateConfig.UseVisualStyleBackColor = true;
            this.btnUpdateConfig.Click += new System.EventHandler(this.btnUpdateConfig_Click);
            // 
            // pnlCTrip
            // 
            this.pnlCTrip.BackColor = System.Drawing.Color.Transparent;
            this.pnlCTrip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCTrip.Controls.Add(this.btnGenClientSettings);
            this.pnlCTrip.Controls.Add(this.ckIncludeParams);
            this.pnlCTrip.Controls.Add(this.ckIncludeLocal);
            this.pnlCTrip.Controls.Add(this.ckIncludeCountry);
            this.pnlCTrip.Controls.Add(this.label29);
            resources.ApplyResources(this.pnlCTrip, "pnlCTrip");
            this.pnlCTrip.Name = "pnlCTrip";
            // 
            // btnGenClientSettings
            // 
            this.btnGenClientSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.btnGenClientSettings, "btnGenClientSettings");
            this.btnGenClientSettings.ForeColor = System.Drawing.Color.DarkGreen;
            this.btnGenClientSettings.Name = "btnGenClientSettings";
            this.btnGenClientSettings.UseVisualStyleBackColor = true;
            this.btnGenClientSettings.Click += new System.EventHandler(this.btnGenClientSettings_Click);
            // 
            // ckIncludeParams
            // 
            resources.ApplyResources(this.ckIncludeParams, "ckIncludeParams");
            this.ckIncludeParams.Checked = true;
            this.ckIncludeParams.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckIncludeParams.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckIncludeParams.ForeColor = System.Drawing.Color.Black;
            this.ckIncludeParams.Name = "ckIncludeParams";
            this.ckIncludeParams.UseVisualStyleBackColor = true;
            // 
            // ckIncludeLocal
            // 
            resources.ApplyResources(this.ckIncludeLocal, "ckIncludeLocal");
            this.ckIncludeLocal.Checked = true;
            this.ckIncludeLocal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckIncludeLocal.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckIncludeLocal.ForeColor = System.Drawing.Color.Black;
            this.ckIncludeLocal.Name = "ckIncludeLocal";
            this.ckIncludeLocal.UseVisualStyleBackColor = true;
            // 
            // ckIncludeCountry
            // 
            resources.ApplyResources(this.ckIncludeCountry, "ckIncludeCountry");
            this.ckIncludeCountry.Checked = true;
            this.ckIncludeCountry.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckIncludeCountry.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckIncludeCountry.ForeColor = System.Drawing.Color.Black;
            this.ckIncludeCountry.Name = "ckIncludeCountry";
            this.ckIncludeCountry.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.ForeColor = System.Drawing.Color.FromArgb(192, 64, 0);
            this.label29.Name = "label29";
            this.label29.Tag = "";
            this.label29.Click += new System.EventHandler(this.label29_Click);
            // 
            // cbUseConfApi
            // 
            resources.ApplyResources(this.cbUseConfApi, "cbUseConfApi");
            this.cbUseConfApi.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.cbUseConfApi.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.cbUseConfApi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.cbUseConfApi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.cbUseConfApi.ForeColor = System.Drawing.Color.Black;
            this.cbUseConfApi.Name = "cbUseConfApi";
            this.cbUseConfApi.UseVisualStyleBackColor = true;
            // 
            // btnProxyConfig
            // 
            this.btnProxyConfig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Honeydew;
            resources.ApplyResources(this.btnProxyConfig, "btnProxyConfig");
            this.btnProxyConfig.ForeColor = System.Drawing.Color.DarkGreen;
            this.btnProxyConfig.Name = "btnProxyConfig";
            this.btnProxyConfig.UseVisualStyleBackColor = true;
            this.btnProxyConfig.Click += new System.EventHandler(this.btnProxyConfig_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbServiceLMode);
            this.panel2.Controls.Add(this.rbServiceTMode);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // rbServiceLMode
            // 
            resources.ApplyResources(this.rbServiceLMode, "rbServiceLMode");
            this.rbServiceLMode.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rbServiceLMode.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbServiceLMode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.rbServiceLMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbServiceLMode.ForeColor = System.Drawing.Color.Black;
            this.rbServiceLMode.Name = "rbServiceLMode";
            this.rbServiceLMode.TabStop = true;
            this.rbServiceLMode.UseVisualStyleBackColor = true;
            // 
            // rbServiceTMode
            // 
            resources.ApplyResources(this.rbServiceTMode, "rbServiceTMode");
            this.rbServiceTMode.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rbServiceTMode.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbServiceTMode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.rbServiceTMode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbServiceTMode.ForeColor = System.Drawing.Color.Black;
            this.rbServiceTMode.Name = "rbServiceTMode";
            this.rbServiceTMode.TabStop = true;
            this.rbServiceTMode.UseVisualStyleBackColor = true;
            // 
            // btntestWsTest
            // 
            resources.ApplyResources(this.btntestWsTest, "btntestWsTest");
            this.btntestWsTest.ForeColor = System.Drawing.Color.Black;
            this.btntestWsTest.Name = "btntestWsTest";
            this.btntestWsTest.UseVisualStyleBackColor = true;
            this.btntestWsTest.Click += new System.EventHandler(this.btnTestLink_Click);
            // 
            // btntestWsLive
            // 
            resources.ApplyResources(this.btntestWsLive, "btntestWsLive");
            this.btntestWsLive.ForeColor = System.Drawing.Color.Black;
            this.btntestWsLive.Name = "btntestWsLive";
            this.btntestWsLive.UseVisualStyleBackColor = true;
            this.btntestWsLive.Click += new System.EventHandler(this.btnTestLink_Click);
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Name = "label36";
            this.label36.Tag = "Lb_Ticket";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Name = "label33";
            this.label33.Tag = "Lb_Ticket";
            // 
            // txtLiveWsAddress
            // 
            this.txtLiveWsAddress.ApplyTextMask = false;
            this.txtLiveWsAddress.BackColor = System.Drawing.Color.White;
            this.txtLiveWsAddress.BorderColor = System.Drawing.Color.Gray;
            this.txtLiveWsAddress.BorderSize = 1;
            this.txtLiveWsAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLiveWsAddress.EnterColor = null;
            this.txtLiveWsAddress.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtLiveWsAddress, "txtLiveWsAddress");
            this.txtLiveWsAddress.ForeColor = System.Drawing.Color.Black;
            this.txtLiveWsAddress.LeaveColor = null;
            this.txtLiveWsAddress.Name = "txtLiveWsAddress";
            this.txtLiveWsAddress.NumericOnly = false;
            this.txtLiveWsAddress.ShowBottomBorderOnly = false;
            // 
            // txtTestWsAddress
            // 
            this.txtTestWsAddress.ApplyTextMask = false;
            this.txtTestWsAddress.BackColor = System.Drawing.Color.White;
            this.txtTestWsAddress.BorderColor = System.Drawing.Color.Gray;
            this.txtTestWsAddress.BorderSize = 1;
            this.txtTestWsAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTestWsAddress.EnterColor = null;
            this.txtTestWsAddress.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtTestWsAddress, "txtTestWsAddress");
            this.txtTestWsAddress.ForeColor = System.Drawing.Color.Black;
            this.txtTestWsAddress.LeaveColor = null;
            this.txtTestWsAddress.Name = "txtTestWsAddress";
            this.txtTestWsAddress.NumericOnly = false;
            this.txtTestWsAddress.ShowBottomBorderOnly = false;
            // 
            // label70
            // 
            this.label70.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label70, "label70");
            this.label70.ForeColor = System.Drawing.Color.Maroon;
            this.label70.Name = "label70";
            this.label70.Tag = "Lb_Ticket";
            // 
            // tabBlacklist
            // 
            this.tabBlacklist.BackColor = System.Drawing.Color.Transparent;
            this.tabBlacklist.Controls.Add(this.pnlblacklist);
            resources.ApplyResources(this.tabBlacklist, "tabBlacklist");
            this.tabBlacklist.Name = "tabBlacklist";
            // 
            // pnlblacklist
            // 
            this.pnlblacklist.BackColor = System.Drawing.Color.White;
            this.pnlblacklist.Controls.Add(this.lblBlacklist);
            this.pnlblacklist.Controls.Add(this.lblCountryList);
            this.pnlblacklist.Controls.Add(this.btnRemoveBlacklist);
            this.pnlblacklist.Controls.Add(this.btnAddBlacklist);
            this.pnlblacklist.Controls.Add(this.lbxCountryList);
            this.pnlblacklist.Controls.Add(this.lbxBlackList);
            resources.ApplyResources(this.pnlblacklist, "pnlblacklist");
            this.pnlblacklist.Name = "pnlblacklist";
            // 
            // lblBlacklist
            // 
            resources.ApplyResources(this.lblBlacklist, "lblBlacklist");
            this.lblBlacklist.ForeColor = System.Drawing.Color.Black;
            this.lblBlacklist.Name = "lblBlacklist";
            // 
            // lblCountryList
            // 
            resources.ApplyResources(this.lblCountryList, "lblCountryList");
            this.lblCountryList.ForeColor = System.Drawing.Color.Black;
            this.lblCountryList.Name = "lblCountryList";
            // 
            // btnRemoveBlacklist
            // 
            this.btnRemoveBlacklist.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnRemoveBlacklist.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnRemoveBlacklist.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.btnRemoveBlacklist, "btnRemoveBlacklist");
            this.btnRemoveBlacklist.Name = "btnRemoveBlacklist";
            this.btnRemoveBlacklist.UseVisualStyleBackColor = true;
            this.btnRemoveBlacklist.Click += new System.EventHandler(this.btnRemoveBlacklist_Click);
            // 
            // btnAddBlacklist
            // 
            this.btnAddBlacklist.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAddBlacklist.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnAddBlacklist.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.btnAddBlacklist, "btnAddBlacklist");
            this.btnAddBlacklist.Name = "btnAddBlacklist";
            this.btnAddBlacklist.UseVisualStyleBackColor = true;
            this.btnAddBlacklist.Click += new System.EventHandler(this.btnAddBlacklist_Click);
            // 
            // lbxCountryList
            // 
            this.lbxCountryList.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lbxCountryList, "lbxCountryList");
            this.lbxCountryList.ForeColor = System.Drawing.Color.Black;
            this.lbxCountryList.FormattingEnabled = true;
            this.lbxCountryList.Name = "lbxCountryList";
            // 
            // lbxBlackList
            // 
            this.lbxBlackList.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lbxBlackList, "lbxBlackList");
            this.lbxBlackList.ForeColor = System.Drawing.Color.Black;
            this.lbxBlackList.FormattingEnabled = true;
            this.lbxBlackList.Name = "lbxBlackList";
            // 
            // tabAlerts
            // 
            this.tabAlerts.BackColor = System.Drawing.Color.White;
            this.tabAlerts.Controls.Add(this.lvAlerts);
            this.tabAlerts.Controls.Add(this.label34);
            this.tabAlerts.Controls.Add(this.mtxtMoney);
            this.tabAlerts.Controls.Add(this.lvAlertsFields);
            this.tabAlerts.Controls.Add(this.label10);
            resources.ApplyResources(this.tabAlerts, "tabAlerts");
            this.tabAlerts.Name = "tabAlerts";
            // 
            // lvAlerts
            // 
            this.lvAlerts.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lvAlerts.BackColor = System.Drawing.Color.White;
            this.lvAlerts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvAlerts.CheckBoxes = true;
            this.lvAlerts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            resources.ApplyResources(this.lvAlerts, "lvAlerts");
            this.lvAlerts.ForeColor = System.Drawing.Color.Black;
            this.lvAlerts.FullRowSelect = true;
            this.lvAlerts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvAlerts.HideSelection = false;
            this.lvAlerts.MultiSelect = false;
            this.lvAlerts.Name = "lvAlerts";
            this.lvAlerts.UseCompatibleStateImageBehavior = false;
            this.lvAlerts.View = System.Windows.Forms.View.Details;
            this.lvAlerts.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvAlerts_ItemChecked);
            this.lvAlerts.SelectedIndexChanged += new System.EventHandler(this.lvAlerts_SelectedIndexChanged);
            // 
            // columnHeader2
            // 
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Name = "label34";
            // 
            // mtxtMoney
            // 
            resources.ApplyResources(this.mtxtMoney, "mtxtMoney");
            this.mtxtMoney.Name = "mtxtMoney";
            this.mtxtMoney.Validated += new System.EventHandler(this.mtxtMoney_Validated);
            // 
            // lvAlertsFields
            // 
            this.lvAlertsFields.BackColor = System.Drawing.Color.White;
            this.lvAlertsFields.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvAlertsFields.CheckBoxes = true;
            this.lvAlertsFields.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            resources.ApplyResources(this.lvAlertsFields, "lvAlertsFields");
            this.lvAlertsFields.ForeColor = System.Drawing.Color.Black;
            this.lvAlertsFields.FullRowSelect = true;
            this.lvAlertsFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvAlertsFields.HideSelection = false;
            this.lvAlertsFields.MultiSelect = false;
            this.lvAlertsFields.Name = "lvAlertsFields";
            this.lvAlertsFields.UseCompatibleStateImageBehavior = false;
            this.lvAlertsFields.View = System.Windows.Forms.View.Details;
            this.lvAlertsFields.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvMandatoryfields_ItemChecked);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Name = "label10";
            // 
            // pnlLogo
            // 
            this.pnlLogo.BackColor = System.Drawing.Color.White;
            this.pnlLogo.Controls.Add(this.pbNewLogo);
            this.pnlLogo.Controls.Add(this.flpLogo);
            this.pnlLogo.Controls.Add(this.pnlNewLogo);
            resources.ApplyResources(this.pnlLogo, "pnlLogo");
            this.pnlLogo.Name = "pnlLogo";
            // 
            // pbNewLogo
            // 
            resources.ApplyResources(this.pbNewLogo, "pbNewLogo");
            this.pbNewLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbNewLogo.Name = "pbNewLogo";
            this.pbNewLogo.TabStop = false;
            // 
            // flpLogo
            // 
            this.flpLogo.Controls.Add(this.Ck_VMlogo);
            this.flpLogo.Controls.Add(this.Ck_Mlogo);
            this.flpLogo.Controls.Add(this.Ck_PTFlogo);
            resources.ApplyResources(this.flpLogo, "flpLogo");
            this.flpLogo.Name = "flpLogo";
            // 
            // Ck_VMlogo
            // 
            resources.ApplyResources(this.Ck_VMlogo, "Ck_VMlogo");
            this.Ck_VMlogo.BackColor = System.Drawing.Color.Transparent;
            this.Ck_VMlogo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Ck_VMlogo.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.Ck_VMlogo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.Ck_VMlogo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.Ck_VMlogo.ForeColor = System.Drawing.Color.Black;
            this.Ck_VMlogo.Name = "Ck_VMlogo";
            this.Ck_VMlogo.Tag = "";
            this.Ck_VMlogo.UseVisualStyleBackColor = false;
            this.Ck_VMlogo.CheckedChanged += new System.EventHandler(this.Ck_VMlogo_CheckedChanged);
            // 
            // Ck_Mlogo
            // 
            resources.ApplyResources(this.Ck_Mlogo, "Ck_Mlogo");
            this.Ck_Mlogo.BackColor = System.Drawing.Color.Transparent;
            this.Ck_Mlogo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Ck_Mlogo.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.Ck_Mlogo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.Ck_Mlogo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.Ck_Mlogo.ForeColor = System.Drawing.Color.Black;
            this.Ck_Mlogo.Name = "Ck_Mlogo";
            this.Ck_Mlogo.Tag = "";
            this.Ck_Mlogo.UseVisualStyleBackColor = false;
            this.Ck_Mlogo.CheckedChanged += new System.EventHandler(this.Ck_VMlogo_CheckedChanged);
            // 
            // Ck_PTFlogo
            // 
            resources.ApplyResources(this.Ck_PTFlogo, "Ck_PTFlogo");
            this.Ck_PTFlogo.BackColor = System.Drawing.Color.Transparent;
            this.Ck_PTFlogo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Ck_PTFlogo.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.Ck_PTFlogo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.Ck_PTFlogo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.Ck_PTFlogo.ForeColor = System.Drawing.Color.Black;
            this.Ck_PTFlogo.Name = "Ck_PTFlogo";
            this.Ck_PTFlogo.Tag = "";
            this.Ck_PTFlogo.UseVisualStyleBackColor = false;
            this.Ck_PTFlogo.CheckedChanged += new System.EventHandler(this.Ck_VMlogo_CheckedChanged);
            // 
            // pnlNewLogo
            // 
            this.pnlNewLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNewLogo.Controls.Add(this.lblLogoTitle);
            this.pnlNewLogo.Controls.Add(this.lblVoucherLogo);
            this.pnlNewLogo.Controls.Add(this.lblAppLogo);
            this.pnlNewLogo.Controls.Add(this.lblLogo);
            this.pnlNewLogo.Controls.Add(this.btnNewLogo);
            resources.ApplyResources(this.pnlNewLogo, "pnlNewLogo");
            this.pnlNewLogo.Name = "pnlNewLogo";
            // 
            // lblLogoTitle
            // 
            resources.ApplyResources(this.lblLogoTitle, "lblLogoTitle");
            this.lblLogoTitle.ForeColor = System.Drawing.Color.Black;
            this.lblLogoTitle.Name = "lblLogoTitle";
            // 
            // lblVoucherLogo
            // 
            resources.ApplyResources(this.lblVoucherLogo, "lblVoucherLogo");
            this.lblVoucherLogo.ForeColor = System.Drawing.Color.Black;
            this.lblVoucherLogo.Name = "lblVoucherLogo";
            // 
            // lblAppLogo
            // 
            resources.ApplyResources(this.lblAppLogo, "lblAppLogo");
            this.lblAppLogo.BackColor = System.Drawing.Color.Transparent;
            this.lblAppLogo.ForeColor = System.Drawing.Color.Black;
            this.lblAppLogo.Name = "lblAppLogo";
            // 
            // lblLogo
            // 
            resources.ApplyResources(this.lblLogo, "lblLogo");
            this.lblLogo.BackColor = System.Drawing.Color.Transparent;
            this.lblLogo.ForeColor = System.Drawing.Color.Black;
            this.lblLogo.Name = "lblLogo";
            // 
            // btnNewLogo
            // 
            resources.ApplyResources(this.btnNewLogo, "btnNewLogo");
            this.btnNewLogo.Name = "btnNewLogo";
            this.btnNewLogo.UseVisualStyleBackColor = true;
            this.btnNewLogo.Click += new System.EventHandler(this.btnNewLogo_Click);
            // 
            // Printer
            // 
            this.Printer.BackColor = System.Drawing.Color.White;
            this.Printer.Controls.Add(this.rbUseTextFile);
            this.Printer.Controls.Add(this.rbNormalPrinting);
            this.Printer.Controls.Add(this.rbUseOPOS);
            this.Printer.Controls.Add(this.Ck_CountryPrePrinted);
            this.Printer.Controls.Add(this.pnlNormal);
            this.Printer.Controls.Add(this.pnlOpos);
            this.Printer.Controls.Add(this.pnlTextFile);
            resources.ApplyResources(this.Printer, "Printer");
            this.Printer.Name = "Printer";
            // 
            // rbUseTextFile
            // 
            resources.ApplyResources(this.rbUseTextFile, "rbUseTextFile");
            this.rbUseTextFile.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rbUseTextFile.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbUseTextFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.rbUseTextFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbUseTextFile.ForeColor = System.Drawing.Color.Black;
            this.rbUseTextFile.Name = "rbUseTextFile";
            this.rbUseTextFile.UseVisualStyleBackColor = true;
            this.rbUseTextFile.CheckedChanged += new System.EventHandler(this.rbUseOPOS_CheckedChanged);
            // 
            // rbNormalPrinting
            // 
            resources.ApplyResources(this.rbNormalPrinting, "rbNormalPrinting");
            this.rbNormalPrinting.Checked = true;
            this.rbNormalPrinting.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rbNormalPrinting.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbNormalPrinting.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.rbNormalPrinting.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbNormalPrinting.ForeColor = System.Drawing.Color.Black;
            this.rbNormalPrinting.Name = "rbNormalPrinting";
            this.rbNormalPrinting.TabStop = true;
            this.rbNormalPrinting.UseVisualStyleBackColor = true;
            this.rbNormalPrinting.CheckedChanged += new System.EventHandler(this.rbUseOPOS_CheckedChanged);
            // 
            // rbUseOPOS
            // 
            resources.ApplyResources(this.rbUseOPOS, "rbUseOPOS");
            this.rbUseOPOS.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rbUseOPOS.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbUseOPOS.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.rbUseOPOS.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbUseOPOS.ForeColor = System.Drawing.Color.Black;
            this.rbUseOPOS.Name = "rbUseOPOS";
            this.rbUseOPOS.UseVisualStyleBackColor = true;
            this.rbUseOPOS.CheckedChanged += new System.EventHandler(this.rbUseOPOS_CheckedChanged);
            // 
            // Ck_CountryPrePrinted
            // 
            resources.ApplyResources(this.Ck_CountryPrePrinted, "Ck_CountryPrePrinted");
            this.Ck_CountryPrePrinted.ForeColor = System.Drawing.Color.Black;
            this.Ck_CountryPrePrinted.Name = "Ck_CountryPrePrinted";
            this.Ck_CountryPrePrinted.UseVisualStyleBackColor = true;
            // 
            // pnlNormal
            // 
            this.pnlNormal.Controls.Add(this.gbLayoutSelection);
            this.pnlNormal.Controls.Add(this.Ch_ThermalPrinterNames);
            this.pnlNormal.Controls.Add(this.label45);
            resources.ApplyResources(this.pnlNormal, "pnlNormal");
            this.pnlNormal.Name = "pnlNormal";
            // 
            // gbLayoutSelection
            // 
            this.gbLayoutSelection.Controls.Add(this.cbVoidVoucherLayout);
            this.gbLayoutSelection.Controls.Add(this.label56);
            this.gbLayoutSelection.Controls.Add(this.cbVoucherLayout);
            this.gbLayoutSelection.Controls.Add(this.label55);
            resources.ApplyResources(this.gbLayoutSelection, "gbLayoutSelection");
            this.gbLayoutSelection.Name = "gbLayoutSelection";
            this.gbLayoutSelection.TabStop = false;
            // 
            // cbVoidVoucherLayout
            // 
            this.cbVoidVoucherLayout.BackColor = System.Drawing.Color.White;
            this.cbVoidVoucherLayout.BorderColor = System.Drawing.Color.Gray;
            this.cbVoidVoucherLayout.BorderSize = 1;
            this.cbVoidVoucherLayout.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbVoidVoucherLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbVoidVoucherLayout, "cbVoidVoucherLayout");
            this.cbVoidVoucherLayout.FormattingEnabled = true;
            this.cbVoidVoucherLayout.Name = "cbVoidVoucherLayout";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.BackColor = System.Drawing.Color.Transparent;
            this.label56.ForeColor = System.Drawing.Color.Black;
            this.label56.Name = "label56";
            this.label56.Tag = "Lb_Ticket";
            // 
            // cbVoucherLayout
            // 
            this.cbVoucherLayout.BackColor = System.Drawing.Color.White;
            this.cbVoucherLayout.BorderColor = System.Drawing.Color.Gray;
            this.cbVoucherLayout.BorderSize = 1;
            this.cbVoucherLayout.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbVoucherLayout.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbVoucherLayout, "cbVoucherLayout");
            this.cbVoucherLayout.FormattingEnabled = true;
            this.cbVoucherLayout.Name = "cbVoucherLayout";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Name = "label55";
            this.label55.Tag = "Lb_Ticket";
            // 
            // Ch_ThermalPrinterNames
            // 
            this.Ch_ThermalPrinterNames.BackColor = System.Drawing.Color.White;
            this.Ch_ThermalPrinterNames.BorderColor = System.Drawing.Color.Gray;
            this.Ch_ThermalPrinterNames.BorderSize = 1;
            this.Ch_ThermalPrinterNames.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Ch_ThermalPrinterNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Ch_ThermalPrinterNames, "Ch_ThermalPrinterNames");
            this.Ch_ThermalPrinterNames.FormattingEnabled = true;
            this.Ch_ThermalPrinterNames.Name = "Ch_ThermalPrinterNames";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Name = "label45";
            this.label45.Tag = "Lb_Ticket";
            // 
            // pnlOpos
            // 
            this.pnlOpos.Controls.Add(this.ckPrintOposImageQrCode);
            this.pnlOpos.Controls.Add(this.rbUsePos);
            this.pnlOpos.Controls.Add(this.rbUseFiscal);
            this.pnlOpos.Controls.Add(this.btnOposPrinterInfo);
            this.pnlOpos.Controls.Add(this.label47);
            this.pnlOpos.Controls.Add(this.ckStoreOposLogo);
            this.pnlOpos.Controls.Add(this.label32);
            this.pnlOpos.Controls.Add(this.txtOposPrinterName);
            this.pnlOpos.Controls.Add(this.btnChekOPOS);
            resources.ApplyResources(this.pnlOpos, "pnlOpos");
            this.pnlOpos.Name = "pnlOpos";
            // 
            // ckPrintOposImageQrCode
            // 
            resources.ApplyResources(this.ckPrintOposImageQrCode, "ckPrintOposImageQrCode");
            this.ckPrintOposImageQrCode.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckPrintOposImageQrCode.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckPrintOposImageQrCode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckPrintOposImageQrCode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckPrintOposImageQrCode.ForeColor = System.Drawing.Color.Black;
            this.ckPrintOposImageQrCode.Name = "ckPrintOposImageQrCode";
            this.ckPrintOposImageQrCode.UseVisualStyleBackColor = true;
            // 
            // rbUsePos
            // 
            resources.ApplyResources(this.rbUsePos, "rbUsePos");
            this.rbUsePos.Checked = true;
            this.rbUsePos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rbUsePos.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbUsePos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.rbUsePos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbUsePos.ForeColor = System.Drawing.Color.Black;
            this.rbUsePos.Name = "rbUsePos";
            this.rbUsePos.TabStop = true;
            this.rbUsePos.UseVisualStyleBackColor = true;
            // 
            // rbUseFiscal
            // 
            resources.ApplyResources(this.rbUseFiscal, "rbUseFiscal");
            this.rbUseFiscal.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rbUseFiscal.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbUseFiscal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.rbUseFiscal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbUseFiscal.ForeColor = System.Drawing.Color.Black;
            this.rbUseFiscal.Name = "rbUseFiscal";
            this.rbUseFiscal.UseVisualStyleBackColor = true;
            this.rbUseFiscal.CheckedChanged += new System.EventHandler(this.rbUseFiscal_CheckedChanged);
            // 
            // btnOposPrinterInfo
            // 
            resources.ApplyResources(this.btnOposPrinterInfo, "btnOposPrinterInfo");
            this.btnOposPrinterInfo.Name = "btnOposPrinterInfo";
            this.btnOposPrinterInfo.UseVisualStyleBackColor = true;
            this.btnOposPrinterInfo.Click += new System.EventHandler(this.btnOposPrinterInfo_Click);
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.BackColor = System.Drawing.Color.Transparent;
            this.label47.ForeColor = System.Drawing.Color.Maroon;
            this.label47.Name = "label47";
            this.label47.Tag = "Lb_Ticket";
            // 
            // ckStoreOposLogo
            // 
            this.ckStoreOposLogo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.ckStoreOposLogo, "ckStoreOposLogo");
            this.ckStoreOposLogo.ForeColor = System.Drawing.Color.Black;
            this.ckStoreOposLogo.Name = "ckStoreOposLogo";
            this.ckStoreOposLogo.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Name = "label32";
            this.label32.Tag = "Lb_Ticket";
            // 
            // txtOposPrinterName
            // 
            this.txtOposPrinterName.ApplyTextMask = false;
            this.txtOposPrinterName.BorderColor = System.Drawing.Color.Gray;
            this.txtOposPrinterName.BorderSize = 1;
            this.txtOposPrinterName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOposPrinterName.EnterColor = null;
            this.txtOposPrinterName.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtOposPrinterName, "txtOposPrinterName");
            this.txtOposPrinterName.ForeColor = System.Drawing.Color.Black;
            this.txtOposPrinterName.LeaveColor = null;
            this.txtOposPrinterName.Name = "txtOposPrinterName";
            this.txtOposPrinterName.NumericOnly = false;
            this.txtOposPrinterName.ShowBottomBorderOnly = false;
            // 
            // btnChekOPOS
            // 
            resources.ApplyResources(this.btnChekOPOS, "btnChekOPOS");
            this.btnChekOPOS.Name = "btnChekOPOS";
            this.btnChekOPOS.UseVisualStyleBackColor = true;
            this.btnChekOPOS.Click += new System.EventHandler(this.btnChekOPOS_Click);
            // 
            // pnlTextFile
            // 
            this.pnlTextFile.Controls.Add(this.Printing_Folder);
            this.pnlTextFile.Controls.Add(this.label35);
            resources.ApplyResources(this.pnlTextFile, "pnlTextFile");
            this.pnlTextFile.Name = "pnlTextFile";
            // 
            // Printing_Folder
            // 
            this.Printing_Folder.ApplyTextMask = false;
            this.Printing_Folder.BackColor = System.Drawing.Color.White;
            this.Printing_Folder.BorderColor = System.Drawing.Color.Gray;
            this.Printing_Folder.BorderSize = 1;
            this.Printing_Folder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Printing_Folder.EnterColor = null;
            this.Printing_Folder.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Printing_Folder, "Printing_Folder");
            this.Printing_Folder.ForeColor = System.Drawing.Color.Black;
            this.Printing_Folder.LeaveColor = null;
            this.Printing_Folder.Name = "Printing_Folder";
            this.Printing_Folder.NumericOnly = false;
            this.Printing_Folder.ShowBottomBorderOnly = false;
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Name = "label35";
            this.label35.Tag = "Lb_Ticket";
            // 
            // tabRefundOption
            // 
            this.tabRefundOption.BackColor = System.Drawing.Color.White;
            this.tabRefundOption.Controls.Add(this.label43);
            this.tabRefundOption.Controls.Add(this.lstRefOpt);
            this.tabRefundOption.Controls.Add(this.lblRefundOptionEnabled);
            this.tabRefundOption.Controls.Add(this.pictureBox3);
            this.tabRefundOption.Controls.Add(this.label42);
            this.tabRefundOption.Controls.Add(this.flpRfo);
            resources.ApplyResources(this.tabRefundOption, "tabRefundOption");
            this.tabRefundOption.Name = "tabRefundOption";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // lstRefOpt
            // 
            this.lstRefOpt.BackColor = System.Drawing.Color.White;
            this.lstRefOpt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstRefOpt.CheckBoxes = true;
            this.lstRefOpt.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clnRfName,
            this.clnrfCode});
            resources.ApplyResources(this.lstRefOpt, "lstRefOpt");
            this.lstRefOpt.ForeColor = System.Drawing.Color.Black;
            this.lstRefOpt.FullRowSelect = true;
            this.lstRefOpt.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lstRefOpt.HideSelection = false;
            this.lstRefOpt.MultiSelect = false;
            this.lstRefOpt.Name = "lstRefOpt";
            this.lstRefOpt.UseCompatibleStateImageBehavior = false;
            this.lstRefOpt.View = System.Windows.Forms.View.Details;
            this.lstRefOpt.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstRefOpt_ItemChecked);
            // 
            // clnRfName
            // 
            resources.ApplyResources(this.clnRfName, "clnRfName");
            // 
            // clnrfCode
            // 
            resources.ApplyResources(this.clnrfCode, "clnrfCode");
            // 
            // lblRefundOptionEnabled
            // 
            resources.ApplyResources(this.lblRefundOptionEnabled, "lblRefundOptionEnabled");
            this.lblRefundOptionEnabled.Name = "lblRefundOptionEnabled";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Name = "label42";
            this.label42.Tag = "Lb_Ticket";
            // 
            // flpRfo
            // 
            this.flpRfo.Controls.Add(this.Ck_CB);
            this.flpRfo.Controls.Add(this.ck_Topos);
            this.flpRfo.Controls.Add(this.ck_Airport);
            this.flpRfo.Controls.Add(this.ck_Check);
            this.flpRfo.Controls.Add(this.ck_Transfer);
            this.flpRfo.Controls.Add(this.ck_cityCentre);
            this.flpRfo.Controls.Add(this.ck_Local);
            this.flpRfo.Controls.Add(this.ck_Vatoff);
            this.flpRfo.Controls.Add(this.ck_AliPay);
            this.flpRfo.Controls.Add(this.ck_FastRefund);
            this.flpRfo.Controls.Add(this.ck_MilesCard);
            this.flpRfo.Controls.Add(this.ck_CashInStore);
            this.flpRfo.Controls.Add(this.ck_InstantRefunds);
            this.flpRfo.Controls.Add(this.ck_refundOnAccount);
            resources.ApplyResources(this.flpRfo, "flpRfo");
            this.flpRfo.Name = "flpRfo";
            // 
            // Ck_CB
            // 
            resources.ApplyResources(this.Ck_CB, "Ck_CB");
            this.Ck_CB.BackColor = System.Drawing.Color.Transparent;
            this.Ck_CB.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Ck_CB.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.Ck_CB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.Ck_CB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.Ck_CB.ForeColor = System.Drawing.Color.Black;
            this.Ck_CB.Name = "Ck_CB";
            this.Ck_CB.Tag = "";
            this.Ck_CB.UseVisualStyleBackColor = false;
            this.Ck_CB.CheckedChanged += new System.EventHandler(this.Ck_CB_CheckedChanged);
            // 
            // ck_Topos
            // 
            resources.ApplyResources(this.ck_Topos, "ck_Topos");
            this.ck_Topos.BackColor = System.Drawing.Color.Transparent;
            this.ck_Topos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_Topos.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Topos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_Topos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Topos.ForeColor = System.Drawing.Color.Black;
            this.ck_Topos.Name = "ck_Topos";
            this.ck_Topos.Tag = "";
            this.ck_Topos.UseVisualStyleBackColor = false;
            this.ck_Topos.CheckedChanged += new System.EventHandler(this.Ck_CB_CheckedChanged);
            // 
            // ck_Airport
            // 
            resources.ApplyResources(this.ck_Airport, "ck_Airport");
            this.ck_Airport.BackColor = System.Drawing.Color.Transparent;
            this.ck_Airport.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_Airport.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Airport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_Airport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Airport.ForeColor = System.Drawing.Color.Black;
            this.ck_Airport.Name = "ck_Airport";
            this.ck_Airport.Tag = "";
            this.ck_Airport.UseVisualStyleBackColor = false;
            this.ck_Airport.CheckedChanged += new System.EventHandler(this.Ck_CB_CheckedChanged);
            // 
            // ck_Check
            // 
            resources.ApplyResources(this.ck_Check, "ck_Check");
            this.ck_Check.BackColor = System.Drawing.Color.Transparent;
            this.ck_Check.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Check.ForeColor = System.Drawing.Color.Black;
            this.ck_Check.Name = "ck_Check";
            this.ck_Check.Tag = "";
            this.ck_Check.UseVisualStyleBackColor = false;
            this.ck_Check.CheckedChanged += new System.EventHandler(this.Ck_CB_CheckedChanged);
            // 
            // ck_Transfer
            // 
            resources.ApplyResources(this.ck_Transfer, "ck_Transfer");
            this.ck_Transfer.BackColor = System.Drawing.Color.Transparent;
            this.ck_Transfer.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_Transfer.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Transfer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_Transfer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Transfer.ForeColor = System.Drawing.Color.Black;
            this.ck_Transfer.Name = "ck_Transfer";
            this.ck_Transfer.Tag = "9";
            this.ck_Transfer.UseVisualStyleBackColor = false;
            this.ck_Transfer.CheckedChanged += new System.EventHandler(this.Ck_CB_CheckedChanged);
            // 
            // ck_cityCentre
            // 
            resources.ApplyResources(this.ck_cityCentre, "ck_cityCentre");
            this.ck_cityCentre.BackColor = System.Drawing.Color.Transparent;
            this.ck_cityCentre.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_cityCentre.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_cityCentre.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_cityCentre.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_cityCentre.ForeColor = System.Drawing.Color.Black;
            this.ck_cityCentre.Name = "ck_cityCentre";
            this.ck_cityCentre.Tag = "";
            this.ck_cityCentre.UseVisualStyleBackColor = false;
            this.ck_cityCentre.CheckedChanged += new System.EventHandler(this.Ck_CB_CheckedChanged);
            // 
            // ck_Local
            // 
            resources.ApplyResources(this.ck_Local, "ck_Local");
            this.ck_Local.BackColor = System.Drawing.Color.Transparent;
            this.ck_Local.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_Local.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Local.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_Local.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Local.ForeColor = System.Drawing.Color.Black;
            this.ck_Local.Name = "ck_Local";
            this.ck_Local.Tag = "";
            this.ck_Local.UseVisualStyleBackColor = false;
            this.ck_Local.CheckedChanged += new System.EventHandler(this.Ck_CB_CheckedChanged);
            // 
            // ck_Vatoff
            // 
            resources.ApplyResources(this.ck_Vatoff, "ck_Vatoff");
            this.ck_Vatoff.BackColor = System.Drawing.Color.Transparent;
            this.ck_Vatoff.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_Vatoff.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Vatoff.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_Vatoff.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Vatoff.ForeColor = System.Drawing.Color.Black;
            this.ck_Vatoff.Name = "ck_Vatoff";
            this.ck_Vatoff.Tag = "";
            this.ck_Vatoff.UseVisualStyleBackColor = false;
            this.ck_Vatoff.CheckedChanged += new System.EventHandler(this.Ck_CB_CheckedChanged);
            // 
            // ck_AliPay
            // 
            resources.ApplyResources(this.ck_AliPay, "ck_AliPay");
            this.ck_AliPay.BackColor = System.Drawing.Color.Transparent;
            this.ck_AliPay.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_AliPay.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_AliPay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_AliPay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_AliPay.ForeColor = System.Drawing.Color.Black;
            this.ck_AliPay.Name = "ck_AliPay";
            this.ck_AliPay.Tag = "";
            this.ck_AliPay.UseVisualStyleBackColor = false;
            this.ck_AliPay.CheckedChanged += new System.EventHandler(this.Ck_CB_CheckedChanged);
            // 
            // ck_FastRefund
            // 
            resources.ApplyResources(this.ck_FastRefund, "ck_FastRefund");
            this.ck_FastRefund.BackColor = System.Drawing.Color.Transparent;
            this.ck_FastRefund.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_FastRefund.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_FastRefund.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_FastRefund.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_FastRefund.ForeColor = System.Drawing.Color.Black;
            this.ck_FastRefund.Name = "ck_FastRefund";
            this.ck_FastRefund.Tag = "";
            this.ck_FastRefund.UseVisualStyleBackColor = false;
            this.ck_FastRefund.CheckedChanged += new System.EventHandler(this.Ck_CB_CheckedChanged);
            // 
            // ck_MilesCard
            // 
            resources.ApplyResources(this.ck_MilesCard, "ck_MilesCard");
            this.ck_MilesCard.BackColor = System.Drawing.Color.Transparent;
            this.ck_MilesCard.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_MilesCard.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_MilesCard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_MilesCard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_MilesCard.ForeColor = System.Drawing.Color.Black;
            this.ck_MilesCard.Name = "ck_MilesCard";
            this.ck_MilesCard.Tag = "";
            this.ck_MilesCard.UseVisualStyleBackColor = false;
            this.ck_MilesCard.CheckedChanged += new System.EventHandler(this.Ck_CB_CheckedChanged);
            // 
            // ck_CashInStore
            // 
            resources.ApplyResources(this.ck_CashInStore, "ck_CashInStore");
            this.ck_CashInStore.BackColor = System.Drawing.Color.Transparent;
            this.ck_CashInStore.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_CashInStore.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_CashInStore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_CashInStore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_CashInStore.ForeColor = System.Drawing.Color.Black;
            this.ck_CashInStore.Name = "ck_CashInStore";
            this.ck_CashInStore.Tag = "";
            this.ck_CashInStore.UseVisualStyleBackColor = false;
            this.ck_CashInStore.CheckedChanged += new System.EventHandler(this.Ck_CB_CheckedChanged);
            // 
            // ck_InstantRefunds
            // 
            resources.ApplyResources(this.ck_InstantRefunds, "ck_InstantRefunds");
            this.ck_InstantRefunds.BackColor = System.Drawing.Color.Transparent;
            this.ck_InstantRefunds.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_InstantRefunds.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_InstantRefunds.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_InstantRefunds.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_InstantRefunds.ForeColor = System.Drawing.Color.Black;
            this.ck_InstantRefunds.Name = "ck_InstantRefunds";
            this.ck_InstantRefunds.Tag = "";
            this.ck_InstantRefunds.UseVisualStyleBackColor = false;
            this.ck_InstantRefunds.CheckedChanged += new System.EventHandler(this.Ck_CB_CheckedChanged);
            // 
            // ck_refundOnAccount
            // 
            resources.ApplyResources(this.ck_refundOnAccount, "ck_refundOnAccount");
            this.ck_refundOnAccount.BackColor = System.Drawing.Color.Transparent;
            this.ck_refundOnAccount.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_refundOnAccount.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_refundOnAccount.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_refundOnAccount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_refundOnAccount.ForeColor = System.Drawing.Color.Black;
            this.ck_refundOnAccount.Name = "ck_refundOnAccount";
            this.ck_refundOnAccount.Tag = "";
            this.ck_refundOnAccount.UseVisualStyleBackColor = false;
            this.ck_refundOnAccount.CheckedChanged += new System.EventHandler(this.Ck_CB_CheckedChanged);
            // 
            // tabTFileFormat
            // 
            this.tabTFileFormat.Controls.Add(this.panel10);
            this.tabTFileFormat.Controls.Add(this.ckbCurrendDayTicket);
            this.tabTFileFormat.Controls.Add(this.btnDbOptions);
            this.tabTFileFormat.Controls.Add(this.ckbTicketWindowBehaviour);
            this.tabTFileFormat.Controls.Add(this.btnTransactionAdvanced);
            this.tabTFileFormat.Controls.Add(this.label9);
            this.tabTFileFormat.Controls.Add(this.pnlFileNameDetails);
            this.tabTFileFormat.Controls.Add(this.ckEnableticketWindow);
            this.tabTFileFormat.Controls.Add(this.pictureBox9);
            this.tabTFileFormat.Controls.Add(this.label48);
            this.tabTFileFormat.Controls.Add(this.ckbTfno);
            this.tabTFileFormat.Controls.Add(this.cbTaxFreeFormat);
            resources.ApplyResources(this.tabTFileFormat, "tabTFileFormat");
            this.tabTFileFormat.Name = "tabTFileFormat";
            this.tabTFileFormat.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel10.Controls.Add(this.ckbForceFiscalNoPortugal);
            this.panel10.Controls.Add(this.ckbAddYearToBarcode);
            this.panel10.Controls.Add(this.ckbAddStoreNoToBarcode);
            this.panel10.Controls.Add(this.label65);
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // ckbForceFiscalNoPortugal
            // 
            resources.ApplyResources(this.ckbForceFiscalNoPortugal, "ckbForceFiscalNoPortugal");
            this.ckbForceFiscalNoPortugal.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckbForceFiscalNoPortugal.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckbForceFiscalNoPortugal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckbForceFiscalNoPortugal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckbForceFiscalNoPortugal.ForeColor = System.Drawing.Color.Black;
            this.ckbForceFiscalNoPortugal.Name = "ckbForceFiscalNoPortugal";
            this.ckbForceFiscalNoPortugal.UseVisualStyleBackColor = true;
            // 
            // ckbAddYearToBarcode
            // 
            resources.ApplyResources(this.ckbAddYearToBarcode, "ckbAddYearToBarcode");
            this.ckbAddYearToBarcode.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckbAddYearToBarcode.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckbAddYearToBarcode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckbAddYearToBarcode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckbAddYearToBarcode.ForeColor = System.Drawing.Color.Black;
            this.ckbAddYearToBarcode.Name = "ckbAddYearToBarcode";
            this.ckbAddYearToBarcode.UseVisualStyleBackColor = true;
            // 
            // ckbAddStoreNoToBarcode
            // 
            resources.ApplyResources(this.ckbAddStoreNoToBarcode, "ckbAddStoreNoToBarcode");
            this.ckbAddStoreNoToBarcode.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckbAddStoreNoToBarcode.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckbAddStoreNoToBarcode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckbAddStoreNoToBarcode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckbAddStoreNoToBarcode.ForeColor = System.Drawing.Color.Black;
            this.ckbAddStoreNoToBarcode.Name = "ckbAddStoreNoToBarcode";
            this.ckbAddStoreNoToBarcode.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.BackColor = System.Drawing.Color.Transparent;
            this.label65.ForeColor = System.Drawing.Color.Black;
            this.label65.Name = "label65";
            this.label65.Tag = "Lb_Ticket";
            // 
            // ckbCurrendDayTicket
            // 
            resources.ApplyResources(this.ckbCurrendDayTicket, "ckbCurrendDayTicket");
            this.ckbCurrendDayTicket.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckbCurrendDayTicket.ForeColor = System.Drawing.Color.Black;
            this.ckbCurrendDayTicket.Name = "ckbCurrendDayTicket";
            this.ckbCurrendDayTicket.UseVisualStyleBackColor = true;
            // 
            // btnDbOptions
            // 
            this.btnDbOptions.BackColor = System.Drawing.Color.White;
            this.btnDbOptions.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDbOptions.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnDbOptions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.btnDbOptions, "btnDbOptions");
            this.btnDbOptions.Name = "btnDbOptions";
            this.btnDbOptions.UseVisualStyleBackColor = false;
            this.btnDbOptions.Click += new System.EventHandler(this.btnDbOptions_Click);
            // 
            // ckbTicketWindowBehaviour
            // 
            resources.ApplyResources(this.ckbTicketWindowBehaviour, "ckbTicketWindowBehaviour");
            this.ckbTicketWindowBehaviour.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckbTicketWindowBehaviour.ForeColor = System.Drawing.Color.Black;
            this.ckbTicketWindowBehaviour.Name = "ckbTicketWindowBehaviour";
            this.ckbTicketWindowBehaviour.UseVisualStyleBackColor = true;
            // 
            // btnTransactionAdvanced
            // 
            this.btnTransactionAdvanced.BackColor = System.Drawing.Color.White;
            this.btnTransactionAdvanced.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTransactionAdvanced.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnTransactionAdvanced.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.btnTransactionAdvanced, "btnTransactionAdvanced");
            this.btnTransactionAdvanced.Name = "btnTransactionAdvanced";
            this.btnTransactionAdvanced.UseVisualStyleBackColor = false;
            this.btnTransactionAdvanced.Click += new System.EventHandler(this.btnTransactionAdvanced_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            this.label9.Tag = "Lb_CityCenter";
            // 
            // pnlFileNameDetails
            // 
            this.pnlFileNameDetails.Controls.Add(this.lbltestfname);
            this.pnlFileNameDetails.Controls.Add(this.btnTestpattern);
            this.pnlFileNameDetails.Controls.Add(this.label52);
            this.pnlFileNameDetails.Controls.Add(this.txtTestPatern);
            this.pnlFileNameDetails.Controls.Add(this.flpBarCode);
            this.pnlFileNameDetails.Controls.Add(this.btnSplitBarcode);
            this.pnlFileNameDetails.Controls.Add(this.label50);
            this.pnlFileNameDetails.Controls.Add(this.txtBarCode);
            this.pnlFileNameDetails.Controls.Add(this.ckbUseStoreNo);
            this.pnlFileNameDetails.Controls.Add(this.panel4);
            this.pnlFileNameDetails.Controls.Add(this.panel3);
            resources.ApplyResources(this.pnlFileNameDetails, "pnlFileNameDetails");
            this.pnlFileNameDetails.Name = "pnlFileNameDetails";
            // 
            // lbltestfname
            // 
            resources.ApplyResources(this.lbltestfname, "lbltestfname");
            this.lbltestfname.Name = "lbltestfname";
            // 
            // btnTestpattern
            // 
            this.btnTestpattern.BackColor = System.Drawing.Color.White;
            this.btnTestpattern.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnTestpattern.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnTestpattern.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.btnTestpattern, "btnTestpattern");
            this.btnTestpattern.Name = "btnTestpattern";
            this.btnTestpattern.UseVisualStyleBackColor = false;
            this.btnTestpattern.Click += new System.EventHandler(this.btnTestpattern_Click);
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Name = "label52";
            this.label52.Tag = "Lb_Ticket";
            // 
            // txtTestPatern
            // 
            this.txtTestPatern.ApplyTextMask = false;
            this.txtTestPatern.BorderColor = System.Drawing.Color.Gray;
            this.txtTestPatern.BorderSize = 1;
            this.txtTestPatern.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTestPatern.EnterColor = null;
            this.txtTestPatern.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtTestPatern, "txtTestPatern");
            this.txtTestPatern.ForeColor = System.Drawing.Color.Black;
            this.txtTestPatern.LeaveColor = null;
            this.txtTestPatern.Name = "txtTestPatern";
            this.txtTestPatern.NumericOnly = false;
            this.txtTestPatern.ShowBottomBorderOnly = false;
            this.txtTestPatern.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTestPatern_KeyPress);
            // 
            // flpBarCode
            // 
            this.flpBarCode.BackColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.flpBarCode, "flpBarCode");
            this.flpBarCode.Name = "flpBarCode";
            // 
            // btnSplitBarcode
            // 
            this.btnSplitBarcode.BackColor = System.Drawing.Color.White;
            this.btnSplitBarcode.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSplitBarcode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnSplitBarcode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.btnSplitBarcode, "btnSplitBarcode");
            this.btnSplitBarcode.Name = "btnSplitBarcode";
            this.btnSplitBarcode.UseVisualStyleBackColor = false;
            this.btnSplitBarcode.Click += new System.EventHandler(this.btnSplitBarcode_Click);
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.ForeColor = System.Drawing.Color.Black;
            this.label50.Name = "label50";
            this.label50.Tag = "Lb_Ticket";
            // 
            // txtBarCode
            // 
            this.txtBarCode.ApplyTextMask = false;
            this.txtBarCode.BorderColor = System.Drawing.Color.Gray;
            this.txtBarCode.BorderSize = 1;
            this.txtBarCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBarCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.TfnoBinding, "SampleValue", true));
            this.txtBarCode.EnterColor = null;
            this.txtBarCode.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtBarCode, "txtBarCode");
            this.txtBarCode.ForeColor = System.Drawing.Color.Black;
            this.txtBarCode.LeaveColor = null;
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.NumericOnly = false;
            this.txtBarCode.ShowBottomBorderOnly = false;
            this.txtBarCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBarCode_KeyPress);
            this.txtBarCode.Validated += new System.EventHandler(this.txtBarCode_Validated);
            // 
            // TfnoBinding
            // 
            this.TfnoBinding.DataSource = typeof(ZALROZA.Core.Configuration.TransactionFileNameOption);
            // 
            // ckbUseStoreNo
            // 
            resources.ApplyResources(this.ckbUseStoreNo, "ckbUseStoreNo");
            this.ckbUseStoreNo.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.TfnoBinding, "AddCustomerStoreId", true));
            this.ckbUseStoreNo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckbUseStoreNo.ForeColor = System.Drawing.Color.Black;
            this.ckbUseStoreNo.Name = "ckbUseStoreNo";
            this.ckbUseStoreNo.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label51);
            this.panel4.Controls.Add(this.rbFileExt1);
            this.panel4.Controls.Add(this.rbFileExt2);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.BackColor = System.Drawing.Color.Transparent;
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Name = "label51";
            this.label51.Tag = "Lb_Ticket";
            // 
            // rbFileExt1
            // 
            resources.ApplyResources(this.rbFileExt1, "rbFileExt1");
            this.rbFileExt1.BackColor = System.Drawing.Color.Transparent;
            this.rbFileExt1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.TfnoBinding, "xmlExtension", true));
            this.rbFileExt1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rbFileExt1.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.rbFileExt1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.rbFileExt1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.rbFileExt1.ForeColor = System.Drawing.Color.Black;
            this.rbFileExt1.Name = "rbFileExt1";
            this.rbFileExt1.Tag = "";
            this.rbFileExt1.UseVisualStyleBackColor = false;
            // 
            // rbFileExt2
            // 
            resources.ApplyResources(this.rbFileExt2, "rbFileExt2");
            this.rbFileExt2.BackColor = System.Drawing.Color.Transparent;
            this.rbFileExt2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.TfnoBinding, "txtExtension", true));
            this.rbFileExt2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rbFileExt2.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.rbFileExt2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.rbFileExt2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.rbFileExt2.ForeColor = System.Drawing.Color.Black;
            this.rbFileExt2.Name = "rbFileExt2";
            this.rbFileExt2.Tag = "";
            this.rbFileExt2.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbSeparator1);
            this.panel3.Controls.Add(this.label49);
            this.panel3.Controls.Add(this.rbSeparator2);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // rbSeparator1
            // 
            resources.ApplyResources(this.rbSeparator1, "rbSeparator1");
            this.rbSeparator1.BackColor = System.Drawing.Color.Transparent;
            this.rbSeparator1.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.TfnoBinding, "NoSeparator", true));
            this.rbSeparator1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rbSeparator1.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.rbSeparator1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.rbSeparator1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.rbSeparator1.ForeColor = System.Drawing.Color.Black;
            this.rbSeparator1.Name = "rbSeparator1";
            this.rbSeparator1.Tag = "";
            this.rbSeparator1.UseVisualStyleBackColor = false;
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.BackColor = System.Drawing.Color.Transparent;
            this.label49.ForeColor = System.Drawing.Color.Black;
            this.label49.Name = "label49";
            this.label49.Tag = "Lb_Ticket";
            // 
            // rbSeparator2
            // 
            resources.ApplyResources(this.rbSeparator2, "rbSeparator2");
            this.rbSeparator2.BackColor = System.Drawing.Color.Transparent;
            this.rbSeparator2.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.TfnoBinding, "UnderScoreSeparator", true));
            this.rbSeparator2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rbSeparator2.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.rbSeparator2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.rbSeparator2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.rbSeparator2.ForeColor = System.Drawing.Color.Black;
            this.rbSeparator2.Name = "rbSeparator2";
            this.rbSeparator2.Tag = "";
            this.rbSeparator2.UseVisualStyleBackColor = false;
            // 
            // ckEnableticketWindow
            // 
            resources.ApplyResources(this.ckEnableticketWindow, "ckEnableticketWindow");
            this.ckEnableticketWindow.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckEnableticketWindow.ForeColor = System.Drawing.Color.Black;
            this.ckEnableticketWindow.Name = "ckEnableticketWindow";
            this.ckEnableticketWindow.UseVisualStyleBackColor = true;
            this.ckEnableticketWindow.CheckedChanged += new System.EventHandler(this.ckEnableticketWindow_CheckedChanged);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox9, "pictureBox9");
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.BackColor = System.Drawing.Color.Transparent;
            this.label48.ForeColor = System.Drawing.Color.Black;
            this.label48.Name = "label48";
            this.label48.Tag = "Lb_Ticket";
            // 
            // ckbTfno
            // 
            this.ckbTfno.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.TfnoBinding, "UseTfno", true));
            this.ckbTfno.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            resources.ApplyResources(this.ckbTfno, "ckbTfno");
            this.ckbTfno.ForeColor = System.Drawing.Color.Black;
            this.ckbTfno.Name = "ckbTfno";
            this.ckbTfno.UseVisualStyleBackColor = true;
            this.ckbTfno.CheckedChanged += new System.EventHandler(this.ckbTfno_CheckedChanged);
            // 
            // cbTaxFreeFormat
            // 
            this.cbTaxFreeFormat.BackColor = System.Drawing.Color.White;
            this.cbTaxFreeFormat.BorderColor = System.Drawing.Color.Gray;
            this.cbTaxFreeFormat.BorderSize = 1;
            this.cbTaxFreeFormat.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbTaxFreeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbTaxFreeFormat, "cbTaxFreeFormat");
            this.cbTaxFreeFormat.FormattingEnabled = true;
            this.cbTaxFreeFormat.Name = "cbTaxFreeFormat";
            this.cbTaxFreeFormat.SelectedIndexChanged += new System.EventHandler(this.cbTaxFreeFormat_SelectedIndexChanged);
            // 
            // tabPluggins
            // 
            this.tabPluggins.Controls.Add(this.ckbLorleraPlg);
            this.tabPluggins.Controls.Add(this.label69);
            this.tabPluggins.Controls.Add(this.btnDisableLayouts);
            this.tabPluggins.Controls.Add(this.ckbSignPadPlg);
            this.tabPluggins.Controls.Add(this.ckbPPScanPlg);
            this.tabPluggins.Controls.Add(this.ckbCCSwipePlg);
            this.tabPluggins.Controls.Add(this.ckbPassportSwipePlg);
            this.tabPluggins.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.tabPluggins, "tabPluggins");
            this.tabPluggins.Name = "tabPluggins";
            this.tabPluggins.UseVisualStyleBackColor = true;
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.BackColor = System.Drawing.Color.Transparent;
            this.label69.ForeColor = System.Drawing.Color.Maroon;
            this.label69.Name = "label69";
            this.label69.Tag = "Lb_Ticket";
            // 
            // btnDisableLayouts
            // 
            this.btnDisableLayouts.BackColor = System.Drawing.Color.White;
            this.btnDisableLayouts.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDisableLayouts.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnDisableLayouts.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.btnDisableLayouts, "btnDisableLayouts");
            this.btnDisableLayouts.ForeColor = System.Drawing.Color.DarkRed;
            this.btnDisableLayouts.Name = "btnDisableLayouts";
            this.btnDisableLayouts.UseVisualStyleBackColor = false;
            this.btnDisableLayouts.Click += new System.EventHandler(this.btnDisableLayouts_Click);
            // 
            // ckbSignPadPlg
            // 
            resources.ApplyResources(this.ckbSignPadPlg, "ckbSignPadPlg");
            this.ckbSignPadPlg.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckbSignPadPlg.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckbSignPadPlg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckbSignPadPlg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckbSignPadPlg.ForeColor = System.Drawing.Color.Black;
            this.ckbSignPadPlg.Name = "ckbSignPadPlg";
            this.ckbSignPadPlg.UseVisualStyleBackColor = true;
            this.ckbSignPadPlg.Click += new System.EventHandler(this.ckbPassportSwipePlg_Click);
            // 
            // ckbPPScanPlg
            // 
            resources.ApplyResources(this.ckbPPScanPlg, "ckbPPScanPlg");
            this.ckbPPScanPlg.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckbPPScanPlg.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckbPPScanPlg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckbPPScanPlg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckbPPScanPlg.ForeColor = System.Drawing.Color.Black;
            this.ckbPPScanPlg.Name = "ckbPPScanPlg";
            this.ckbPPScanPlg.UseVisualStyleBackColor = true;
            this.ckbPPScanPlg.Click += new System.EventHandler(this.ckbPassportSwipePlg_Click);
            // 
            // ckbCCSwipePlg
            // 
            resources.ApplyResources(this.ckbCCSwipePlg, "ckbCCSwipePlg");
            this.ckbCCSwipePlg.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckbCCSwipePlg.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckbCCSwipePlg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckbCCSwipePlg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckbCCSwipePlg.ForeColor = System.Drawing.Color.Black;
            this.ckbCCSwipePlg.Name = "ckbCCSwipePlg";
            this.ckbCCSwipePlg.UseVisualStyleBackColor = true;
            this.ckbCCSwipePlg.Click += new System.EventHandler(this.ckbPassportSwipePlg_Click);
            // 
            // ckbPassportSwipePlg
            // 
            resources.ApplyResources(this.ckbPassportSwipePlg, "ckbPassportSwipePlg");
            this.ckbPassportSwipePlg.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckbPassportSwipePlg.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckbPassportSwipePlg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckbPassportSwipePlg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckbPassportSwipePlg.ForeColor = System.Drawing.Color.Black;
            this.ckbPassportSwipePlg.Name = "ckbPassportSwipePlg";
            this.ckbPassportSwipePlg.UseVisualStyleBackColor = true;
            this.ckbPassportSwipePlg.Click += new System.EventHandler(this.ckbPassportSwipePlg_Click);
            // 
            // tabSignature
            // 
            this.tabSignature.Controls.Add(this.ckEnableMerchantSign);
            this.tabSignature.Controls.Add(this.ckEnableToposSign);
            this.tabSignature.Controls.Add(this.ckEnablecustomerSign);
            this.tabSignature.Controls.Add(this.label64);
            this.tabSignature.Controls.Add(this.panel7);
            resources.ApplyResources(this.tabSignature, "tabSignature");
            this.tabSignature.Name = "tabSignature";
            this.tabSignature.UseVisualStyleBackColor = true;
            // 
            // ckEnableMerchantSign
            // 
            resources.ApplyResources(this.ckEnableMerchantSign, "ckEnableMerchantSign");
            this.ckEnableMerchantSign.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckEnableMerchantSign.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckEnableMerchantSign.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckEnableMerchantSign.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckEnableMerchantSign.ForeColor = System.Drawing.Color.Black;
            this.ckEnableMerchantSign.Name = "ckEnableMerchantSign";
            this.ckEnableMerchantSign.UseVisualStyleBackColor = true;
            // 
            // ckEnableToposSign
            // 
            resources.ApplyResources(this.ckEnableToposSign, "ckEnableToposSign");
            this.ckEnableToposSign.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckEnableToposSign.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckEnableToposSign.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckEnableToposSign.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckEnableToposSign.ForeColor = System.Drawing.Color.Black;
            this.ckEnableToposSign.Name = "ckEnableToposSign";
            this.ckEnableToposSign.UseVisualStyleBackColor = true;
            // 
            // ckEnablecustomerSign
            // 
            resources.ApplyResources(this.ckEnablecustomerSign, "ckEnablecustomerSign");
            this.ckEnablecustomerSign.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckEnablecustomerSign.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckEnablecustomerSign.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckEnablecustomerSign.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckEnablecustomerSign.ForeColor = System.Drawing.Color.Black;
            this.ckEnablecustomerSign.Name = "ckEnablecustomerSign";
            this.ckEnablecustomerSign.UseVisualStyleBackColor = true;
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.ForeColor = System.Drawing.Color.Black;
            this.label64.Name = "label64";
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.btnNewSign);
            this.panel7.Controls.Add(this.lblMerchantSignName);
            this.panel7.Controls.Add(this.btnLoadMechantSign);
            this.panel7.Controls.Add(this.pbMerchantSign);
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // btnNewSign
            // 
            resources.ApplyResources(this.btnNewSign, "btnNewSign");
            this.btnNewSign.Name = "btnNewSign";
            this.btnNewSign.UseVisualStyleBackColor = true;
            this.btnNewSign.Click += new System.EventHandler(this.btnNewSign_Click);
            // 
            // lblMerchantSignName
            // 
            resources.ApplyResources(this.lblMerchantSignName, "lblMerchantSignName");
            this.lblMerchantSignName.BackColor = System.Drawing.Color.Transparent;
            this.lblMerchantSignName.ForeColor = System.Drawing.Color.Black;
            this.lblMerchantSignName.Name = "lblMerchantSignName";
            // 
            // btnLoadMechantSign
            // 
            resources.ApplyResources(this.btnLoadMechantSign, "btnLoadMechantSign");
            this.btnLoadMechantSign.Name = "btnLoadMechantSign";
            this.btnLoadMechantSign.UseVisualStyleBackColor = true;
            this.btnLoadMechantSign.Click += new System.EventHandler(this.btnLoadMechantSign_Click);
            // 
            // pbMerchantSign
            // 
            resources.ApplyResources(this.pbMerchantSign, "pbMerchantSign");
            this.pbMerchantSign.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbMerchantSign.Name = "pbMerchantSign";
            this.pbMerchantSign.TabStop = false;
            // 
            // tabInitParams
            // 
            this.tabInitParams.Controls.Add(this.dgvInitParams);
            this.tabInitParams.Controls.Add(this.panel5);
            this.tabInitParams.Controls.Add(this.ckbRunInitParams);
            this.tabInitParams.Controls.Add(this.pictureBox10);
            this.tabInitParams.Controls.Add(this.label57);
            resources.ApplyResources(this.tabInitParams, "tabInitParams");
            this.tabInitParams.Name = "tabInitParams";
            this.tabInitParams.UseVisualStyleBackColor = true;
            // 
            // dgvInitParams
            // 
            this.dgvInitParams.AllowUserToAddRows = false;
            this.dgvInitParams.AllowUserToDeleteRows = false;
            this.dgvInitParams.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.dgvInitParams.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInitParams.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dgvInitParams.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvInitParams.BorderColor = System.Drawing.Color.FromArgb(98, 98, 94);
            this.dgvInitParams.BorderSize = 0;
            this.dgvInitParams.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(49, 48, 49);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInitParams.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvInitParams.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInitParams.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Number,
            this.PropName,
            this.fpath,
            this.ftype,
            this.btnDelInitParam});
            this.dgvInitParams.EnableHeadersVisualStyles = false;
            this.dgvInitParams.FillGradientHeader = false;
            this.dgvInitParams.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.dgvInitParams.GridColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.dgvInitParams, "dgvInitParams");
            this.dgvInitParams.MultiSelect = false;
            this.dgvInitParams.Name = "dgvInitParams";
            this.dgvInitParams.ReadOnly = true;
            this.dgvInitParams.RowHeadersVisible = false;
            this.dgvInitParams.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvInitParams.Tag = "";
            this.dgvInitParams.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInitParams_CellContentClick);
            // 
            // Number
            // 
            this.Number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Number.DataPropertyName = "ParamName";
            resources.ApplyResources(this.Number, "Number");
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            // 
            // PropName
            // 
            this.PropName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.PropName.DataPropertyName = "PropetyToUpdate";
            resources.ApplyResources(this.PropName, "PropName");
            this.PropName.Name = "PropName";
            this.PropName.ReadOnly = true;
            // 
            // fpath
            // 
            this.fpath.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fpath.DataPropertyName = "FilePath";
            resources.ApplyResources(this.fpath, "fpath");
            this.fpath.Name = "fpath";
            this.fpath.ReadOnly = true;
            // 
            // ftype
            // 
            this.ftype.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ftype.DataPropertyName = "FileType";
            resources.ApplyResources(this.ftype, "ftype");
            this.ftype.Name = "ftype";
            this.ftype.ReadOnly = true;
            // 
            // btnDelInitParam
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.btnDelInitParam.DefaultCellStyle = dataGridViewCellStyle3;
            this.btnDelInitParam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.btnDelInitParam, "btnDelInitParam");
            this.btnDelInitParam.Name = "btnDelInitParam";
            this.btnDelInitParam.ReadOnly = true;
            this.btnDelInitParam.Text = "X";
            this.btnDelInitParam.UseColumnTextForButtonValue = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.label60);
            this.panel5.Controls.Add(this.cbParamFileProp);
            this.panel5.Controls.Add(this.btnAddInitParams);
            this.panel5.Controls.Add(this.rbFileType1);
            this.panel5.Controls.Add(this.rbFileType2);
            this.panel5.Controls.Add(this.txtParamFilePath);
            this.panel5.Controls.Add(this.label59);
            this.panel5.Controls.Add(this.txtParamName);
            this.panel5.Controls.Add(this.label58);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.BackColor = System.Drawing.Color.Transparent;
            this.label60.ForeColor = System.Drawing.Color.Black;
            this.label60.Name = "label60";
            this.label60.Tag = "Lb_Ticket";
            // 
            // cbParamFileProp
            // 
            this.cbParamFileProp.BackColor = System.Drawing.Color.White;
            this.cbParamFileProp.BorderColor = System.Drawing.Color.Gray;
            this.cbParamFileProp.BorderSize = 1;
            this.cbParamFileProp.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbParamFileProp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbParamFileProp, "cbParamFileProp");
            this.cbParamFileProp.FormattingEnabled = true;
            this.cbParamFileProp.Name = "cbParamFileProp";
            // 
            // btnAddInitParams
            // 
            this.btnAddInitParams.BackColor = System.Drawing.Color.White;
            this.btnAddInitParams.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAddInitParams.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnAddInitParams.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.btnAddInitParams, "btnAddInitParams");
            this.btnAddInitParams.ForeColor = System.Drawing.Color.Green;
            this.btnAddInitParams.Name = "btnAddInitParams";
            this.btnAddInitParams.UseVisualStyleBackColor = false;
            this.btnAddInitParams.Click += new System.EventHandler(this.btnAddInitParams_Click);
            // 
            // rbFileType1
            // 
            resources.ApplyResources(this.rbFileType1, "rbFileType1");
            this.rbFileType1.BackColor = System.Drawing.Color.Transparent;
            this.rbFileType1.Checked = true;
            this.rbFileType1.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rbFileType1.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.rbFileType1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.rbFileType1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.rbFileType1.ForeColor = System.Drawing.Color.Black;
            this.rbFileType1.Name = "rbFileType1";
            this.rbFileType1.TabStop = true;
            this.rbFileType1.Tag = "";
            this.rbFileType1.UseVisualStyleBackColor = false;
            // 
            // rbFileType2
            // 
            resources.ApplyResources(this.rbFileType2, "rbFileType2");
            this.rbFileType2.BackColor = System.Drawing.Color.Transparent;
            this.rbFileType2.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rbFileType2.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.rbFileType2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.rbFileType2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.rbFileType2.ForeColor = System.Drawing.Color.Black;
            this.rbFileType2.Name = "rbFileType2";
            this.rbFileType2.Tag = "";
            this.rbFileType2.UseVisualStyleBackColor = false;
            // 
            // txtParamFilePath
            // 
            this.txtParamFilePath.ApplyTextMask = false;
            this.txtParamFilePath.BorderColor = System.Drawing.Color.Gray;
            this.txtParamFilePath.BorderSize = 1;
            this.txtParamFilePath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtParamFilePath.EnterColor = null;
            this.txtParamFilePath.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtParamFilePath, "txtParamFilePath");
            this.txtParamFilePath.ForeColor = System.Drawing.Color.Black;
            this.txtParamFilePath.LeaveColor = null;
            this.txtParamFilePath.Name = "txtParamFilePath";
            this.txtParamFilePath.NumericOnly = false;
            this.txtParamFilePath.ShowBottomBorderOnly = false;
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.BackColor = System.Drawing.Color.Transparent;
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Name = "label59";
            this.label59.Tag = "Lb_Ticket";
            // 
            // txtParamName
            // 
            this.txtParamName.ApplyTextMask = false;
            this.txtParamName.BorderColor = System.Drawing.Color.Gray;
            this.txtParamName.BorderSize = 1;
            this.txtParamName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtParamName.EnterColor = null;
            this.txtParamName.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtParamName, "txtParamName");
            this.txtParamName.ForeColor = System.Drawing.Color.Black;
            this.txtParamName.LeaveColor = null;
            this.txtParamName.Name = "txtParamName";
            this.txtParamName.NumericOnly = false;
            this.txtParamName.ShowBottomBorderOnly = false;
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.BackColor = System.Drawing.Color.Transparent;
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Name = "label58";
            this.label58.Tag = "Lb_Ticket";
            // 
            // ckbRunInitParams
            // 
            resources.ApplyResources(this.ckbRunInitParams, "ckbRunInitParams");
            this.ckbRunInitParams.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckbRunInitParams.ForeColor = System.Drawing.Color.Black;
            this.ckbRunInitParams.Name = "ckbRunInitParams";
            this.ckbRunInitParams.UseVisualStyleBackColor = true;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox10, "pictureBox10");
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.BackColor = System.Drawing.Color.Transparent;
            this.label57.ForeColor = System.Drawing.Color.Black;
            this.label57.Name = "label57";
            this.label57.Tag = "Lb_Ticket";
            // 
            // tabLog
            // 
            this.tabLog.Controls.Add(this.pictureBox8);
            this.tabLog.Controls.Add(this.label46);
            this.tabLog.Controls.Add(this.ckbLogPiErrors);
            this.tabLog.Controls.Add(this.ckbLogError);
            resources.ApplyResources(this.tabLog, "tabLog");
            this.tabLog.Name = "tabLog";
            this.tabLog.UseVisualStyleBackColor = true;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Name = "label46";
            this.label46.Tag = "Lb_Ticket";
            // 
            // ckbLogPiErrors
            // 
            resources.ApplyResources(this.ckbLogPiErrors, "ckbLogPiErrors");
            this.ckbLogPiErrors.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckbLogPiErrors.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckbLogPiErrors.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckbLogPiErrors.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckbLogPiErrors.ForeColor = System.Drawing.Color.Black;
            this.ckbLogPiErrors.Name = "ckbLogPiErrors";
            this.ckbLogPiErrors.UseVisualStyleBackColor = true;
            this.ckbLogPiErrors.CheckedChanged += new System.EventHandler(this.ckbLogPiErrors_CheckedChanged);
            // 
            // ckbLogError
            // 
            resources.ApplyResources(this.ckbLogError, "ckbLogError");
            this.ckbLogError.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckbLogError.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckbLogError.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckbLogError.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckbLogError.ForeColor = System.Drawing.Color.Black;
            this.ckbLogError.Name = "ckbLogError";
            this.ckbLogError.UseVisualStyleBackColor = true;
            this.ckbLogError.CheckedChanged += new System.EventHandler(this.ckbLogError_CheckedChanged);
            // 
            // pnlRefundedInvoiceOptions
            // 
            this.pnlRefundedInvoiceOptions.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlRefundedInvoiceOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRefundedInvoiceOptions.Controls.Add(this.label68);
            this.pnlRefundedInvoiceOptions.Controls.Add(this.txtDeafultFileName);
            this.pnlRefundedInvoiceOptions.Controls.Add(this.label67);
            this.pnlRefundedInvoiceOptions.Controls.Add(this.txtDummyCustomerId);
            this.pnlRefundedInvoiceOptions.Controls.Add(this.label54);
            this.pnlRefundedInvoiceOptions.Controls.Add(this.txtBreakOnRfMessage);
            this.pnlRefundedInvoiceOptions.Controls.Add(this.ckAllowRfScan);
            this.pnlRefundedInvoiceOptions.Controls.Add(this.btnPnlRfClose);
            this.pnlRefundedInvoiceOptions.Controls.Add(this.panel6);
            resources.ApplyResources(this.pnlRefundedInvoiceOptions, "pnlRefundedInvoiceOptions");
            this.pnlRefundedInvoiceOptions.Name = "pnlRefundedInvoiceOptions";
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.BackColor = System.Drawing.Color.Transparent;
            this.label68.ForeColor = System.Drawing.Color.Black;
            this.label68.Name = "label68";
            this.label68.Tag = "Lb_Ticket";
            // 
            // txtDeafultFileName
            // 
            this.txtDeafultFileName.ApplyTextMask = false;
            this.txtDeafultFileName.BorderColor = System.Drawing.Color.Gray;
            this.txtDeafultFileName.BorderSize = 1;
            this.txtDeafultFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDeafultFileName.EnterColor = null;
            this.txtDeafultFileName.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtDeafultFileName, "txtDeafultFileName");
            this.txtDeafultFileName.ForeColor = System.Drawing.Color.Black;
            this.txtDeafultFileName.LeaveColor = null;
            this.txtDeafultFileName.Name = "txtDeafultFileName";
            this.txtDeafultFileName.NumericOnly = false;
            this.txtDeafultFileName.ShowBottomBorderOnly = false;
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.BackColor = System.Drawing.Color.Transparent;
            this.label67.ForeColor = System.Drawing.Color.Black;
            this.label67.Name = "label67";
            this.label67.Tag = "Lb_Ticket";
            // 
            // txtDummyCustomerId
            // 
            this.txtDummyCustomerId.ApplyTextMask = false;
            this.txtDummyCustomerId.BorderColor = System.Drawing.Color.Gray;
            this.txtDummyCustomerId.BorderSize = 1;
            this.txtDummyCustomerId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDummyCustomerId.EnterColor = null;
            this.txtDummyCustomerId.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtDummyCustomerId, "txtDummyCustomerId");
            this.txtDummyCustomerId.ForeColor = System.Drawing.Color.Black;
            this.txtDummyCustomerId.LeaveColor = null;
            this.txtDummyCustomerId.Name = "txtDummyCustomerId";
            this.txtDummyCustomerId.NumericOnly = false;
            this.txtDummyCustomerId.ShowBottomBorderOnly = false;
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Name = "label54";
            this.label54.Tag = "Lb_Ticket";
            // 
            // txtBreakOnRfMessage
            // 
            this.txtBreakOnRfMessage.ApplyTextMask = false;
            this.txtBreakOnRfMessage.BorderColor = System.Drawing.Color.Gray;
            this.txtBreakOnRfMessage.BorderSize = 1;
            this.txtBreakOnRfMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBreakOnRfMessage.EnterColor = null;
            this.txtBreakOnRfMessage.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtBreakOnRfMessage, "txtBreakOnRfMessage");
            this.txtBreakOnRfMessage.ForeColor = System.Drawing.Color.Black;
            this.txtBreakOnRfMessage.LeaveColor = null;
            this.txtBreakOnRfMessage.Name = "txtBreakOnRfMessage";
            this.txtBreakOnRfMessage.NumericOnly = false;
            this.txtBreakOnRfMessage.ShowBottomBorderOnly = false;
            // 
            // ckAllowRfScan
            // 
            resources.ApplyResources(this.ckAllowRfScan, "ckAllowRfScan");
            this.ckAllowRfScan.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckAllowRfScan.ForeColor = System.Drawing.Color.Black;
            this.ckAllowRfScan.Name = "ckAllowRfScan";
            this.ckAllowRfScan.UseVisualStyleBackColor = true;
            // 
            // btnPnlRfClose
            // 
            this.btnPnlRfClose.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnPnlRfClose.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnPnlRfClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnPnlRfClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.btnPnlRfClose, "btnPnlRfClose");
            this.btnPnlRfClose.Name = "btnPnlRfClose";
            this.btnPnlRfClose.UseVisualStyleBackColor = true;
            this.btnPnlRfClose.Click += new System.EventHandler(this.btnPnlRfClose_Click);
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.panel6.Controls.Add(this.label53);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            this.panel6.Tag = "Title";
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.ForeColor = System.Drawing.Color.White;
            this.label53.Name = "label53";
            this.label53.Tag = "Title";
            // 
            // P_Header
            // 
            this.P_Header.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            resources.ApplyResources(this.P_Header, "P_Header");
            this.P_Header.Controls.Add(this.lblVersion);
            this.P_Header.Controls.Add(this.pictureBox7);
            this.P_Header.Controls.Add(this.pbLogo);
            this.P_Header.Controls.Add(this.txtSoftInfo);
            this.P_Header.Controls.Add(this.label7);
            this.P_Header.Name = "P_Header";
            this.P_Header.Tag = "Title";
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.BackColor = System.Drawing.Color.SteelBlue;
            this.lblVersion.ForeColor = System.Drawing.Color.White;
            this.lblVersion.Name = "lblVersion";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::ZALROZA.Properties.Resources.Planet_logo_142x142;
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // pbLogo
            // 
            resources.ApplyResources(this.pbLogo, "pbLogo");
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.TabStop = false;
            // 
            // txtSoftInfo
            // 
            this.txtSoftInfo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.txtSoftInfo, "txtSoftInfo");
            this.txtSoftInfo.ForeColor = System.Drawing.Color.White;
            this.txtSoftInfo.Name = "txtSoftInfo";
            this.txtSoftInfo.Tag = "";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Name = "label7";
            this.label7.Tag = "Title";
            // 
            // btnQuit
            // 
            this.btnQuit.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btnQuit, "btnQuit");
            this.btnQuit.FlatAppearance.BorderSize = 0;
            this.btnQuit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnQuit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.UseVisualStyleBackColor = false;
            this.btnQuit.Click += new System.EventHandler(this.Bt_Annuler_Click);
            // 
            // btSave
            // 
            this.btSave.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btSave, "btSave");
            this.btSave.FlatAppearance.BorderSize = 0;
            this.btSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btSave.Name = "btSave";
            this.btSave.UseVisualStyleBackColor = false;
            this.btSave.Click += new System.EventHandler(this.Bt_Valider_Click);
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            // 
            // pnlWinStoreOption
            // 
            resources.ApplyResources(this.pnlWinStoreOption, "pnlWinStoreOption");
            this.pnlWinStoreOption.BackColor = System.Drawing.Color.DimGray;
            this.pnlWinStoreOption.Controls.Add(this.pnlRefundedInvoiceOptions);
            this.pnlWinStoreOption.Name = "pnlWinStoreOption";
            // 
            // pnlDbOptions
            // 
            resources.ApplyResources(this.pnlDbOptions, "pnlDbOptions");
            this.pnlDbOptions.BackColor = System.Drawing.Color.DimGray;
            this.pnlDbOptions.Controls.Add(this.panel8);
            this.pnlDbOptions.Name = "pnlDbOptions";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.label63);
            this.panel8.Controls.Add(this.btnClodeDbOptions);
            this.panel8.Controls.Add(this.txtSqlQuery);
            this.panel8.Controls.Add(this.label61);
            this.panel8.Controls.Add(this.txtConnString);
            this.panel8.Controls.Add(this.panel9);
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.BackColor = System.Drawing.Color.Transparent;
            this.label63.ForeColor = System.Drawing.Color.Black;
            this.label63.Name = "label63";
            this.label63.Tag = "Lb_Ticket";
            // 
            // btnClodeDbOptions
            // 
            this.btnClodeDbOptions.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClodeDbOptions.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnClodeDbOptions.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnClodeDbOptions.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.btnClodeDbOptions, "btnClodeDbOptions");
            this.btnClodeDbOptions.Name = "btnClodeDbOptions";
            this.btnClodeDbOptions.UseVisualStyleBackColor = true;
            this.btnClodeDbOptions.Click += new System.EventHandler(this.btnClodeDbOptions_Click);
            // 
            // txtSqlQuery
            // 
            this.txtSqlQuery.ApplyTextMask = false;
            this.txtSqlQuery.BackColor = System.Drawing.Color.White;
            this.txtSqlQuery.BorderColor = System.Drawing.Color.Gray;
            this.txtSqlQuery.BorderSize = 1;
            this.txtSqlQuery.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSqlQuery.EnterColor = null;
            this.txtSqlQuery.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtSqlQuery, "txtSqlQuery");
            this.txtSqlQuery.ForeColor = System.Drawing.Color.Black;
            this.txtSqlQuery.LeaveColor = null;
            this.txtSqlQuery.Name = "txtSqlQuery";
            this.txtSqlQuery.NumericOnly = false;
            this.txtSqlQuery.ShowBottomBorderOnly = false;
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.ForeColor = System.Drawing.Color.Black;
            this.label61.Name = "label61";
            this.label61.Tag = "Lb_Ticket";
            // 
            // txtConnString
            // 
            this.txtConnString.ApplyTextMask = false;
            this.txtConnString.BackColor = System.Drawing.Color.White;
            this.txtConnString.BorderColor = System.Drawing.Color.Gray;
            this.txtConnString.BorderSize = 1;
            this.txtConnString.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtConnString.EnterColor = null;
            this.txtConnString.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtConnString, "txtConnString");
            this.txtConnString.ForeColor = System.Drawing.Color.Black;
            this.txtConnString.LeaveColor = null;
            this.txtConnString.Name = "txtConnString";
            this.txtConnString.NumericOnly = false;
            this.txtConnString.ShowBottomBorderOnly = false;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.panel9.Controls.Add(this.label62);
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            this.panel9.Tag = "Title";
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.BackColor = System.Drawing.Color.Transparent;
            this.label62.ForeColor = System.Drawing.Color.White;
            this.label62.Name = "label62";
            this.label62.Tag = "Title";
            // 
            // ckbLorleraPlg
            // 
            resources.ApplyResources(this.ckbLorleraPlg, "ckbLorleraPlg");
            this.ckbLorleraPlg.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckbLorleraPlg.FlatAppearance.CheckedBackColor = System.Drawing.Color.SeaGreen;
            this.ckbLorleraPlg.FlatAppearance.MouseDownBackColor = System.Drawing.Color.ForestGreen;
            this.ckbLorleraPlg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkSeaGreen;
            this.ckbLorleraPlg.ForeColor = System.Drawing.Color.Black;
            this.ckbLorleraPlg.Name = "ckbLorleraPlg";
            this.ckbLorleraPlg.UseVisualStyleBackColor = true;
            this.ckbLorleraPlg.Click += new System.EventHandler(this.ckbPassportSwipePlg_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlWinStoreOption);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.pnlDbOptions);
            this.Controls.Add(this.tabParam);
            this.Controls.Add(this.P_Header);
            this.Controls.Add(this.P_List);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "Frm_First";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_First_Load);
            this.P_List.ResumeLayout(false);
            this.P_List.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabParam.ResumeLayout(false);
            this.tabText.ResumeLayout(false);
            this.tabText.PerformLayout();
            this.tabLocal.ResumeLayout(false);
            this.tabLocal.PerformLayout();
            this.gbManualEntry.ResumeLayout(false);
            this.gbManualEntry.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.tabCountry.ResumeLayout(false);
            this.tabCountry.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.tabPreAuth.ResumeLayout(false);
            this.gb_PreAuth.ResumeLayout(false);
            this.gb_PreAuth.PerformLayout();
            this.tabWincor.ResumeLayout(false);
            this.tabWincor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.tabMandatory.ResumeLayout(false);
            this.tabWeb.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlCTrip.ResumeLayout(false);
            this.pnlCTrip.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabBlacklist.ResumeLayout(false);
            this.pnlblacklist.ResumeLayout(false);
            this.pnlblacklist.PerformLayout();
            this.tabAlerts.ResumeLayout(false);
            this.tabAlerts.PerformLayout();
            this.pnlLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbNewLogo)).EndInit();
            this.flpLogo.ResumeLayout(false);
            this.pnlNewLogo.ResumeLayout(false);
            this.pnlNewLogo.PerformLayout();
            this.Printer.ResumeLayout(false);
            this.Printer.PerformLayout();
            this.pnlNormal.ResumeLayout(false);
            this.pnlNormal.PerformLayout();
            this.gbLayoutSelection.ResumeLayout(false);
            this.gbLayoutSelection.PerformLayout();
            this.pnlOpos.ResumeLayout(false);
            this.pnlOpos.PerformLayout();
            this.pnlTextFile.ResumeLayout(false);
            this.pnlTextFile.PerformLayout();
            this.tabRefundOption.ResumeLayout(false);
            this.tabRefundOption.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.flpRfo.ResumeLayout(false);
            this.tabTFileFormat.ResumeLayout(false);
            this.tabTFileFormat.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.pnlFileNameDetails.ResumeLayout(false);
            this.pnlFileNameDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TfnoBinding)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.tabPluggins.ResumeLayout(false);
            this.tabPluggins.PerformLayout();
            this.tabSignature.ResumeLayout(false);
            this.tabSignature.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMerchantSign)).EndInit();
            this.tabInitParams.ResumeLayout(false);
            this.tabInitParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInitParams)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.tabLog.ResumeLayout(false);
            this.tabLog.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            this.pnlRefundedInvoiceOptions.ResumeLayout(false);
            this.pnlRefundedInvoiceOptions.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.P_Header.ResumeLayout(false);
            this.P_Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.pnlWinStoreOption.ResumeLayout(false);
            this.pnlDbOptions.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
