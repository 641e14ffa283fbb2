using Microsoft.PointOfService;
using Newtonsoft.Json;
using ZALROZA.Controls;
using ZALROZA.Core;
using ZALROZA.Core.UI;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Threading;
using System.Windows.Forms;


namespace ZALROZA
{
    /// <summary>
    /// Frm_Main class
    /// </summary>
    public partial class Frm_Main : ZALROZA.Controls.BaseForm
    {
        #region Elements forms
        private System.Windows.Forms.ImageList img16;
        private System.Windows.Forms.ImageList img24;
        /// <summary>
        /// Unlike the birth and passport expiry boxes, this has no DateTime ValidatingType, so the
        /// raw masked digits reach DepartureDate.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox input_DepartureDate;
        /// <summary>
        /// The mask strips prompts and literals from Text, and the value is parsed as a DateTime.
        /// The binding writes to DateOfBirth on every property change, not only on validation.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox Input_DateOfBirth;
        private System.Windows.Forms.MaskedTextBox input_PassportExpirationDate;
        private MaskedTextBox Input_CBEndDate_RefundOption;

        #endregion
        #region Control for data input

        /// <summary>
        /// Starts at fiscal number 1 with an empty prefix and suffix.
        /// </summary>
        private ZALROZA.Controls.FiscalNumberEditor ucInvoiceFiscalNo;
        private ZALROZA.Controls.CustomTextBox ctxtVoucherNumber;
        private System.Windows.Forms.ImageList imageE;
        private System.Windows.Forms.ToolTip toolTip1;
        /// <summary>
        /// Image 0 is the printer-OK icon and 1 is the printer-down icon, so status code has to
        /// pick images by these indexes.
        /// </summary>
        private System.Windows.Forms.ImageList Printer;
        private System.ComponentModel.IContainer components;

        // Control elements
        private ZALROZA.Controls.CustomTextBox Input_Addre1;
        private ZALROZA.Controls.CustomTextBox Input_Passport;
        /// <summary>
        /// Shares the KeyPress handler of Input_Passport, so both fields accept the same keys.
        /// </summary>
        private ZALROZA.Controls.CustomTextBox Input_PPId;
        private ZALROZA.Controls.FlatComboBox Input_Country;
        private ZALROZA.Controls.CustomTextBox Input_Email;
        private ZALROZA.Controls.CustomTextBox input_Mobile;
        private ZALROZA.Controls.CustomTextBox input_MobileCountryCode;
        private ZALROZA.Controls.FlatComboBox Input_Nationality;
        private ZALROZA.Controls.FlatComboBox Input_CountryOfBirth;
        private ZALROZA.Controls.CustomTextBox Input_City;
        private ZALROZA.Controls.CustomTextBox Input_CityOfBirth;
        private ZALROZA.Controls.FlatComboBox Input_Sex;
        private ZALROZA.Controls.CustomTextBox Input_Name;
        private ZALROZA.Controls.CustomTextBox Input_FirstName;
        private ZALROZA.Controls.CustomTextBox Input_Zip;
        private ZALROZA.Controls.CustomTextBox Input_FiscalCode;
        /// <summary>
        /// Binds CardNumber with the default update mode, so the value is pushed on validation.
        /// Both its TextChanged and Validated events have handlers.
        /// </summary>
        private ZALROZA.Controls.CustomTextBox Input_NumCB_RefundOption;
        private ZALROZA.Controls.CustomTextBox Input_MilesCard_refundOption;

        #endregion

        /// <summary>
        /// Enabled at design time with a 10000 ms interval, so its tick runs every 10 seconds from
        /// load.
        /// </summary>
        private System.Windows.Forms.Timer serverTimer;

        private System.Windows.Forms.PictureBox pictureBox7;
        /// <summary>
        /// Read-only with single full-row selection. Its columns read Number, FormatedDate,
        /// ElligibleQuantity and ElligibleAmount from each bound row.
        /// </summary>
        private ZALROZA.Controls.CustomDataGridView DGviewLstTicket;
        private ZALROZA.Controls.FlatComboBox InputTitles;
        private System.Windows.Forms.Panel P_List;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlOposprintstatus;
        private System.Windows.Forms.Panel pnlTab;

        private System.Windows.Forms.Panel pnlCustInfo;
        private System.Windows.Forms.Panel pnlRefundMethod;
        private System.Windows.Forms.Label lbl_frmDesc;
        private System.Windows.Forms.Button btnQuit;
        /// <summary>
        /// Click runs Bt_Valider_Click. btnQuit runs Bt_Annuler_Click.
        /// </summary>
        private System.Windows.Forms.Button btnCreateVoucher;
        /// <summary>
        /// Every refund option button shares RefundCheckedChanged and ck_void_Click, and each binds
        /// Checked to its own Is flag.
        /// </summary>
        private System.Windows.Forms.RadioButton rbRefundMethod;
        /// <summary>
        /// This and rbRefundMethod share rbCustInfo_CheckedChanged. Customer info is the tab
        /// checked at start.
        /// </summary>
        private System.Windows.Forms.RadioButton rbCustInfo;

        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Label Lb_Ticket;

        private System.Windows.Forms.Panel pnlTicketAction;
        private System.Windows.Forms.Panel pnlPaymentMethod;
        private FlatComboBox Input_PaymentMethods;
        private CustomLabel customLabel1;
        private System.Windows.Forms.Label lblInvoiceFiscalNo;

        #region Creation Voucher Component
        /// <summary>
        /// Binds with update mode Never, so it only shows NumberofInvoices. Lb_TotalQty does the
        /// same with ItemsForRefund.
        /// </summary>
        private System.Windows.Forms.Label Lb_NbTickets;
        private System.Windows.Forms.Label lblRefAmount;
        private System.Windows.Forms.Label Lb_TotalQty;

        private System.Windows.Forms.Button btnSearchVoucher;

        /// <summary>
        /// Shows the text of RefundMethodValidated.
        /// </summary>
        private System.Windows.Forms.Label lblRefundMethodError;
        #endregion

        /// <summary>
        /// Every combo on the refund panels (card, check, instant refund, city centre, miles) binds
        /// SelectedValue to the one RefundCode property, so whichever panel is shown last sets the
        /// code. errorProvider1 reads its errors from this source.
        /// </summary>
        private System.Windows.Forms.BindingSource voucherBindingSource;
        private CustomLabel customLabel2;
        private System.Windows.Forms.BindingSource invoiceBindingSource;
        private System.Windows.Forms.FlowLayoutPanel refundOptsFlowPanel;
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Interval 3000 ms but not enabled here, so it ticks only once code starts it.
        /// </summary>
        private System.Windows.Forms.Timer tmrAppFocus;
        private Panel pnlSearchVoucher;
        private Panel pnlVoucherFormula;
        private FlatComboBox comboVoucherFormulas;
        private Label lblVoucherFormula;

        private ErrorProvider errorProvider1;
        private CustomLabel lbl_DepartureDate;
        private CustomLabel lbl_MobileTitle;
        private CustomLabel lbl_Mobile;
        private CustomLabel lbl_passportExpirationDate;
        private CustomLabel lbl_datebirth;
        private CustomLabel Lbl_Passport;
        private CustomLabel lbl_zipcode;
        private CustomLabel lbl_address;
        private CustomLabel lbl_email;
        private CustomLabel lnl_nationality;
        private CustomLabel lbl_city;
        private CustomLabel lbl_countrybirth;
        private CustomLabel lbl_country;
        private CustomLabel lbl_sex;
        private CustomLabel lbl_fiscalcode;
        private CustomLabel lbl_fname;
        private CustomLabel lbl_name;
        private CustomLabel lbl_title;

        /// <summary>
        /// Visible follows ShowInvalidCardInfo. pnlCTrip follows ShowCTripPanelInfo the same way.
        /// </summary>
        private System.Windows.Forms.Panel pnlCCInfo;
        private System.Windows.Forms.Label label26;

        private System.Windows.Forms.Button btnSwipeCard;
        private System.Windows.Forms.Button btnSwipePassport;

        private System.Windows.Forms.Button btnSearchP;
        private System.Windows.Forms.Button btnScanPPID;
        private System.Windows.Forms.Label lblWait;
        private System.Windows.Forms.Panel pnlLoader;
        /// <summary>
        /// No interval is set, so the Timer default of 100 ms applies. It is not enabled here.
        /// </summary>
        private System.Windows.Forms.Timer panelTimer;

        private System.Windows.Forms.Panel pnlActionMenu;
        private CustomButton btnReprintLast;
        private CustomButton btnVoid;
        private CustomButton btnDisplay;
        private System.Windows.Forms.Label txtSoftInfo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;

        #region Payment Method Component
        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Label label10;

        private System.Windows.Forms.Label label5;
        #endregion

        private System.Windows.Forms.Panel pnlFromDesc;
        private System.Windows.Forms.Label Lb_Date;

        private System.Windows.Forms.Label label17;

        private System.Windows.Forms.Panel pnlCTrip;
        private CustomButton closeCTripPnp;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label31;
        private CustomButton acceptCTripCard;

        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ElligibleQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ElligibleAmount;

        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Label Bt_ClearScreen;
        private System.Windows.Forms.Label Bt_ManuelTicket;
        private System.Windows.Forms.Label Bt_NewTicket;
        private System.Windows.Forms.Label lblPrinterStatus;
        private System.Windows.Forms.Button btnAddInvoice;
        private System.Windows.Forms.Button btnDropInvoice;
        private System.Windows.Forms.Button btnShowArticle;
        private System.Windows.Forms.Label lblServerStatus;
        private System.Windows.Forms.Button btnPrinterStatus;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label Lb_Customer;
        private System.Windows.Forms.Label label13;

        private CustomButton btnClose;

        /// <summary>
        /// Builds the form. Most fields bind to voucherBindingSource (typed as BindableVoucher), so
        /// renaming a BindableVoucher property breaks its binding string here. The form is TopMost
        /// with KeyPreview on, so key presses reach form handlers before the focused control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.OneShotTimer = new System.Windows.Forms.Timer(this.components);
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.Printer = new System.Windows.Forms.ImageList(this.components);
            this.imageE = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblServerStatus = new System.Windows.Forms.Label();
            this.btnSearchVoucher = new System.Windows.Forms.Button();
            this.acceptCTripCard = new ZALROZA.Controls.CustomButton();
            this.Input_DateOfBirth = new System.Windows.Forms.MaskedTextBox();
            this.voucherBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnSearchByRegistrationCode = new System.Windows.Forms.Button();
            this.img16 = new System.Windows.Forms.ImageList(this.components);
            this.btnSwipeCard = new System.Windows.Forms.Button();
            this.btnScanPPID = new System.Windows.Forms.Button();
            this.btnSearchP = new System.Windows.Forms.Button();
            this.btnSwipePassport = new System.Windows.Forms.Button();
            this.input_DepartureDate = new System.Windows.Forms.MaskedTextBox();
            this.input_PassportExpirationDate = new System.Windows.Forms.MaskedTextBox();
            this.lblRefundMethodError = new System.Windows.Forms.Label();
            this.pnlTab = new System.Windows.Forms.Panel();
            this.rbRefundMethod = new System.Windows.Forms.RadioButton();
            this.rbCustInfo = new System.Windows.Forms.RadioButton();
            this.pnlLoader = new System.Windows.Forms.Panel();
            this.lblWait = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.pnlCTrip = new System.Windows.Forms.Panel();
            this.closeCTripPnp = new ZALROZA.Controls.CustomButton();
            this.label27 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.pnlActionMenu = new System.Windows.Forms.Panel();
            this.btnReprintLast = new ZALROZA.Controls.CustomButton();
            this.btnVoid = new ZALROZA.Controls.CustomButton();
            this.btnDisplay = new ZALROZA.Controls.CustomButton();
            this.pnlFromDesc = new System.Windows.Forms.Panel();
            this.btnBack = new System.Windows.Forms.Button();
            this.lbl_frmDesc = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pnlOposprintstatus = new System.Windows.Forms.Panel();
            this.lblPrinterStatus = new System.Windows.Forms.Label();
            this.btnPrinterStatus = new System.Windows.Forms.Button();
            this.txtSoftInfo = new System.Windows.Forms.Label();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.P_List = new System.Windows.Forms.Panel();
            this.ucInvoiceFiscalNo = new ZALROZA.Controls.FiscalNumberEditor();
            this.lblInvoiceFiscalNo = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblRefAmount = new System.Windows.Forms.Label();
            this.Lb_NbTickets = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Lb_TotalQty = new System.Windows.Forms.Label();
            this.pnlTicketAction = new System.Windows.Forms.Panel();
            this.btnAddInvoice = new System.Windows.Forms.Button();
            this.btnDropInvoice = new System.Windows.Forms.Button();
            this.btnShowArticle = new System.Windows.Forms.Button();
            this.Bt_ClearScreen = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Bt_ManuelTicket = new System.Windows.Forms.Label();
            this.Bt_NewTicket = new System.Windows.Forms.Label();
            this.Lb_Ticket = new System.Windows.Forms.Label();
            this.Lb_Date = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.DGviewLstTicket = new ZALROZA.Controls.CustomDataGridView();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ElligibleQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ElligibleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlPaymentMethod = new System.Windows.Forms.Panel();
            this.Input_PaymentMethods = new ZALROZA.Controls.FlatComboBox();
            this.customLabel1 = new ZALROZA.Controls.CustomLabel();
            this.pnlSearchVoucher = new System.Windows.Forms.Panel();
            this.ctxtVoucherNumber = new ZALROZA.Controls.CustomTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlCustInfo = new System.Windows.Forms.Panel();
            this.lbl_DepartureDate = new ZALROZA.Controls.CustomLabel();
            this.lbl_MobileTitle = new ZALROZA.Controls.CustomLabel();
            this.input_Mobile = new ZALROZA.Controls.CustomTextBox();
            this.input_MobileCountryCode = new ZALROZA.Controls.CustomTextBox();
            this.lbl_Mobile = new ZALROZA.Controls.CustomLabel();
            this.Input_Passport = new ZALROZA.Controls.CustomTextBox();
            this.Input_PPId = new ZALROZA.Controls.CustomTextBox();
            this.Input_Zip = new ZALROZA.Controls.CustomTextBox();
            this.Input_Sex = new ZALROZA.Controls.FlatComboBox();
            this.Lb_Customer = new System.Windows.Forms.Label();
            this.Input_Nationality = new ZALROZA.Controls.FlatComboBox();
            this.InputTitles = new ZALROZA.Controls.FlatComboBox();
            this.Input_Name = new ZALROZA.Controls.CustomTextBox();
            this.Input_FirstName = new ZALROZA.Controls.CustomTextBox();
            this.Input_Addre1 = new ZALROZA.Controls.CustomTextBox();
            this.Input_City = new ZALROZA.Controls.CustomTextBox();
            this.Input_Country = new ZALROZA.Controls.FlatComboBox();
            this.Input_CountryOfBirth = new ZALROZA.Controls.FlatComboBox();
            this.Input_FiscalCode = new ZALROZA.Controls.CustomTextBox();
            this.Input_CityOfBirth = new ZALROZA.Controls.CustomTextBox();
            this.lbl_title = new ZALROZA.Controls.CustomLabel();
            this.lbl_name = new ZALROZA.Controls.CustomLabel();
            this.lbl_fname = new ZALROZA.Controls.CustomLabel();
            this.lbl_address = new ZALROZA.Controls.CustomLabel();
            this.lbl_zipcode = new ZALROZA.Controls.CustomLabel();
            this.lbl_country = new ZALROZA.Controls.CustomLabel();
            this.lnl_nationality = new ZALROZA.Controls.CustomLabel();
            this.lbl_countrybirth = new ZALROZA.Controls.CustomLabel();
            this.lbl_fiscalcode = new ZALROZA.Controls.CustomLabel();
            this.lbl_city = new ZALROZA.Controls.CustomLabel();
            this.lbl_sex = new ZALROZA.Controls.CustomLabel();
            this.Input_Email = new ZALROZA.Controls.CustomTextBox();
            this.lbl_email = new ZALROZA.Controls.CustomLabel();
            this.customLabel2 = new ZALROZA.Controls.CustomLabel();
            this.Input_DocumentType = new ZALROZA.Controls.FlatComboBox();
            this.Lbl_Passport = new ZALROZA.Controls.CustomLabel();
            this.lbl_datebirth = new ZALROZA.Controls.CustomLabel();
            this.lbl_passportExpirationDate = new ZALROZA.Controls.CustomLabel();
            this.pnlRefundMethod = new System.Windows.Forms.Panel();
            this.P_CB = new System.Windows.Forms.Panel();
            this.Input_TokenCB_RefundOption = new ZALROZA.Controls.CustomTextBox();
            this.lblCardToken = new System.Windows.Forms.Label();
            this.Input_CBEndDate_RefundOption = new System.Windows.Forms.MaskedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.Input_NumCB_RefundOption = new ZALROZA.Controls.CustomTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ComboCB_RefundOption = new ZALROZA.Controls.FlatComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.pnl_PreAuthInfo = new System.Windows.Forms.Panel();
            this.Lb_Detail_Refund = new System.Windows.Forms.Label();
            this.pnlCCInfo = new System.Windows.Forms.Panel();
            this.lbl_PreAuthInfo = new System.Windows.Forms.Label();
            this.btnClose = new ZALROZA.Controls.CustomButton();
            this.label26 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Lb_Refund = new System.Windows.Forms.Label();
            this.refundOptsFlowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ck_void = new System.Windows.Forms.RadioButton();
            this.Ck_CB = new System.Windows.Forms.RadioButton();
            this.ck_Airport = new System.Windows.Forms.RadioButton();
            this.ck_Topos = new System.Windows.Forms.RadioButton();
            this.ck_Check = new System.Windows.Forms.RadioButton();
            this.ck_Transfer = new System.Windows.Forms.RadioButton();
            this.ck_Vatoff = new System.Windows.Forms.RadioButton();
            this.ck_Alipay = new System.Windows.Forms.RadioButton();
            this.ck_cityCentre = new System.Windows.Forms.RadioButton();
            this.ck_FastRefund = new System.Windows.Forms.RadioButton();
            this.ck_MilesCard = new System.Windows.Forms.RadioButton();
            this.ck_InstantRefunds = new System.Windows.Forms.RadioButton();
            this.ck_CashInStore = new System.Windows.Forms.RadioButton();
            this.ck_Local = new System.Windows.Forms.RadioButton();
            this.ckRefundOnAccount = new System.Windows.Forms.RadioButton();
            this.pnlCheck = new System.Windows.Forms.Panel();
            this.cbChecks_RefundOption = new ZALROZA.Controls.FlatComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.ckAlternativeCheck = new System.Windows.Forms.CheckBox();
            this.pnlAltPers = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.cbAltCountry_RefundOption = new ZALROZA.Controls.FlatComboBox();
            this.txtAltCity_RefundOption = new ZALROZA.Controls.CustomTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtAltZip_RefundOption = new ZALROZA.Controls.CustomTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtAltAddress_RefundOption = new ZALROZA.Controls.CustomTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtAltName_RefundOption = new ZALROZA.Controls.CustomTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.pnl_InstantRefund = new System.Windows.Forms.Panel();
            this.pnl_InstantRefund_Info = new System.Windows.Forms.Panel();
            this.lbl_AlipayInstantStore_Info = new System.Windows.Forms.Label();
            this.combo_InstantRefund = new ZALROZA.Controls.FlatComboBox();
            this.lbl_InstantRefund_Title = new System.Windows.Forms.Label();
            this.pnlTransfert = new System.Windows.Forms.Panel();
            this.txtAccountHolder = new ZALROZA.Controls.CustomTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtBIC = new ZALROZA.Controls.CustomTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtIBAN = new ZALROZA.Controls.CustomTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.P_Cash = new System.Windows.Forms.Panel();
            this.ComboCenter_RefundOption = new ZALROZA.Controls.FlatComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.pnlMilesCard = new System.Windows.Forms.Panel();
            this.Input_MilesCard_refundOption = new ZALROZA.Controls.CustomTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ComboMiles_RefundOption = new ZALROZA.Controls.FlatComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pnlVoucherFormula = new System.Windows.Forms.Panel();
            this.comboVoucherFormulas = new ZALROZA.Controls.FlatComboBox();
            this.lblVoucherFormula = new System.Windows.Forms.Label();
            this.pnlAlipay = new System.Windows.Forms.Panel();
            this.Input_AliPayMobileNo_RefundOption = new ZALROZA.Controls.CustomTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnCreateVoucher = new System.Windows.Forms.Button();
            this.serverTimer = new System.Windows.Forms.Timer(this.components);
            this.img24 = new System.Windows.Forms.ImageList(this.components);
            this.tmrAppFocus = new System.Windows.Forms.Timer(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelTimer = new System.Windows.Forms.Timer(this.components);
            this.invoiceBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.voucherBindingSource)).BeginInit();
            this.pnlTab.SuspendLayout();
            this.pnlLoader.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlCTrip.SuspendLayout();
            this.pnlActionMenu.SuspendLayout();
            this.pnlFromDesc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.pnlOposprintstatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.P_List.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlTicketAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGviewLstTicket)).BeginInit();
            this.pnlPaymentMethod.SuspendLayout();
            this.pnlSearchVoucher.SuspendLayout();
            this.pnlCustInfo.SuspendLayout();
            this.pnlRefundMethod.SuspendLayout();
            this.P_CB.SuspendLayout();
            this.pnl_PreAuthInfo.SuspendLayout();
            this.pnlCCInfo.SuspendLayout();
            this.refundOptsFlowPanel.SuspendLayout();
            this.pnlCheck.SuspendLayout();
            this.pnlAltPers.SuspendLayout();
            this.pnl_InstantRefund.SuspendLayout();
            this.pnl_InstantRefund_Info.SuspendLayout();
            this.pnlTransfert.SuspendLayout();
            this.P_Cash.SuspendLayout();
            this.pnlMilesCard.SuspendLayout();
            this.pnlVoucherFormula.SuspendLayout();
            this.pnlAlipay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // tslblStatus
            // 
            this.tslblStatus.Name = "tslblStatus";
            resources.ApplyResources(this.tslblStatus, "tslblStatus");
            // 
            // Printer
            // 
            this.Printer.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Printer.ImageStream")));
            this.Printer.TransparentColor = System.Drawing.Color.Transparent;
            this.Printer.Images.SetKeyName(0, "PrinterOK.png");
            this.Printer.Images.SetKeyName(1, "PrinterDown.png");
            // 
            // imageE
            // 
            this.imageE.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageE.ImageStream")));
            this.imageE.TransparentColor = System.Drawing.Color.Transparent;
            this.imageE.Images.SetKeyName(0, "Clear.png");
            this.imageE.Images.SetKeyName(1, "Bt_Valid.png");
            this.imageE.Images.SetKeyName(2, "Button-1_resize2.png");
            this.imageE.Images.SetKeyName(3, "Button-2_resize2.png");
            // 
            // lblServerStatus
            // 
            resources.ApplyResources(this.lblServerStatus, "lblServerStatus");
            this.lblServerStatus.BackColor = System.Drawing.Color.DimGray;
            this.lblServerStatus.ForeColor = System.Drawing.Color.White;
            this.lblServerStatus.Name = "lblServerStatus";
            this.toolTip1.SetToolTip(this.lblServerStatus, resources.GetString("lblServerStatus.ToolTip"));
            // 
            // btnSearchVoucher
            // 
            this.btnSearchVoucher.BackColor = System.Drawing.Color.White;
            this.btnSearchVoucher.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSearchVoucher.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnSearchVoucher.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.btnSearchVoucher, "btnSearchVoucher");
            this.btnSearchVoucher.Name = "btnSearchVoucher";
            this.toolTip1.SetToolTip(this.btnSearchVoucher, resources.GetString("btnSearchVoucher.ToolTip"));
            this.btnSearchVoucher.UseVisualStyleBackColor = false;
            // 
            // acceptCTripCard
            // 
            this.acceptCTripCard.BackColor = System.Drawing.Color.Transparent;
            this.acceptCTripCard.CausesValidation = false;
            this.acceptCTripCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.acceptCTripCard.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.acceptCTripCard.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.acceptCTripCard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LemonChiffon;
            this.acceptCTripCard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.acceptCTripCard, "acceptCTripCard");
            this.acceptCTripCard.ForeColor = System.Drawing.Color.Black;
            this.acceptCTripCard.HoverForeColor = System.Drawing.Color.Black;
            this.acceptCTripCard.Name = "acceptCTripCard";
            this.acceptCTripCard.TabStop = false;
            this.toolTip1.SetToolTip(this.acceptCTripCard, resources.GetString("acceptCTripCard.ToolTip"));
            this.acceptCTripCard.UseVisualStyleBackColor = false;
            this.acceptCTripCard.Click += new System.EventHandler(this.acceptCTripCard_Click);
            // 
            // Input_DateOfBirth
            // 
            this.Input_DateOfBirth.AsciiOnly = true;
            this.Input_DateOfBirth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_DateOfBirth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "DateOfBirth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.Input_DateOfBirth, "Input_DateOfBirth");
            this.Input_DateOfBirth.Name = "Input_DateOfBirth";
            this.Input_DateOfBirth.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.toolTip1.SetToolTip(this.Input_DateOfBirth, resources.GetString("Input_DateOfBirth.ToolTip"));
            this.Input_DateOfBirth.ValidatingType = typeof(System.DateTime);
            this.Input_DateOfBirth.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Input_DateOfBirth_MouseClick_1);
            this.Input_DateOfBirth.TextChanged += new System.EventHandler(this.Input_DateOfBirth_TextChanged);
            // 
            // voucherBindingSource
            // 
            this.voucherBindingSource.DataSource = typeof(ZALROZA.Core.UI.BindableVoucher);
            this.voucherBindingSource.BindingComplete += new System.Windows.Forms.BindingCompleteEventHandler(this.voucherBindingSource_BindingComplete);
            // 
            // btnSearchByRegistrationCode
            // 
            resources.ApplyResources(this.btnSearchByRegistrationCode, "btnSearchByRegistrationCode");
            this.btnSearchByRegistrationCode.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchByRegistrationCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearchByRegistrationCode.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSearchByRegistrationCode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btnSearchByRegistrationCode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            this.btnSearchByRegistrationCode.ImageList = this.img16;
            this.btnSearchByRegistrationCode.Name = "btnSearchByRegistrationCode";
            this.btnSearchByRegistrationCode.TabStop = false;
            this.toolTip1.SetToolTip(this.btnSearchByRegistrationCode, resources.GetString("btnSearchByRegistrationCode.ToolTip"));
            this.btnSearchByRegistrationCode.UseVisualStyleBackColor = false;
            this.btnSearchByRegistrationCode.Click += new System.EventHandler(this.btnSearchByRegistrationCode_Click);
            // 
            // img16
            // 
            this.img16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img16.ImageStream")));
            this.img16.TransparentColor = System.Drawing.Color.Transparent;
            this.img16.Images.SetKeyName(0, "CardSmall.png");
            this.img16.Images.SetKeyName(1, "CCardSmall.png");
            this.img16.Images.SetKeyName(2, "Find.png");
            // 
            // btnSwipeCard
            // 
            resources.ApplyResources(this.btnSwipeCard, "btnSwipeCard");
            this.btnSwipeCard.BackColor = System.Drawing.Color.Transparent;
            this.btnSwipeCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSwipeCard.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSwipeCard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnSwipeCard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(186)))), ((int)(((byte)(189)))));
            this.btnSwipeCard.ImageList = this.img16;
            this.btnSwipeCard.Name = "btnSwipeCard";
            this.btnSwipeCard.TabStop = false;
            this.toolTip1.SetToolTip(this.btnSwipeCard, resources.GetString("btnSwipeCard.ToolTip"));
            this.btnSwipeCard.UseVisualStyleBackColor = false;
            this.btnSwipeCard.Click += new System.EventHandler(this.btnSwipeCard_Click);
            // 
            // btnScanPPID
            // 
            this.btnScanPPID.BackColor = System.Drawing.Color.Transparent;
            this.btnScanPPID.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.btnScanPPID, "btnScanPPID");
            this.btnScanPPID.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnScanPPID.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(186)))), ((int)(((byte)(189)))));
            this.btnScanPPID.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(186)))), ((int)(((byte)(189)))));
            this.btnScanPPID.ImageList = this.img16;
            this.btnScanPPID.Name = "btnScanPPID";
            this.btnScanPPID.TabStop = false;
            this.toolTip1.SetToolTip(this.btnScanPPID, resources.GetString("btnScanPPID.ToolTip"));
            this.btnScanPPID.UseVisualStyleBackColor = false;
            this.btnScanPPID.Click += new System.EventHandler(this.btnScanPPID_Click);
            // 
            // btnSearchP
            // 
            this.btnSearchP.BackColor = System.Drawing.Color.Transparent;
            this.btnSearchP.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearchP.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSearchP.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btnSearchP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.btnSearchP, "btnSearchP");
            this.btnSearchP.ImageList = this.img16;
            this.btnSearchP.Name = "btnSearchP";
            this.btnSearchP.TabStop = false;
            this.toolTip1.SetToolTip(this.btnSearchP, resources.GetString("btnSearchP.ToolTip"));
            this.btnSearchP.UseVisualStyleBackColor = false;
            this.btnSearchP.Click += new System.EventHandler(this.btnSearchP_Click);
            // 
            // btnSwipePassport
            // 
            this.btnSwipePassport.BackColor = System.Drawing.Color.Transparent;
            this.btnSwipePassport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSwipePassport.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSwipePassport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(186)))), ((int)(((byte)(189)))));
            this.btnSwipePassport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(186)))), ((int)(((byte)(189)))));
            resources.ApplyResources(this.btnSwipePassport, "btnSwipePassport");
            this.btnSwipePassport.ImageList = this.img16;
            this.btnSwipePassport.Name = "btnSwipePassport";
            this.btnSwipePassport.TabStop = false;
            this.toolTip1.SetToolTip(this.btnSwipePassport, resources.GetString("btnSwipePassport.ToolTip"));
            this.btnSwipePassport.UseVisualStyleBackColor = false;
            this.btnSwipePassport.Click += new System.EventHandler(this.btnSwipePassport_Click);
            // 
            // input_DepartureDate
            // 
            this.input_DepartureDate.AsciiOnly = true;
            this.input_DepartureDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.input_DepartureDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "DepartureDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.input_DepartureDate, "input_DepartureDate");
            this.input_DepartureDate.Name = "input_DepartureDate";
            this.input_DepartureDate.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.toolTip1.SetToolTip(this.input_DepartureDate, resources.GetString("input_DepartureDate.ToolTip"));
            this.input_DepartureDate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.input_DepartureDate_MouseClick_1);
            // 
            // input_PassportExpirationDate
            // 
            this.input_PassportExpirationDate.AsciiOnly = true;
            this.input_PassportExpirationDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.input_PassportExpirationDate.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "PassportExpirationDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.input_PassportExpirationDate, "input_PassportExpirationDate");
            this.input_PassportExpirationDate.Name = "input_PassportExpirationDate";
            this.input_PassportExpirationDate.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.toolTip1.SetToolTip(this.input_PassportExpirationDate, resources.GetString("input_PassportExpirationDate.ToolTip"));
            this.input_PassportExpirationDate.ValidatingType = typeof(System.DateTime);
            this.input_PassportExpirationDate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.input_PassportExpirationDate_MouseClick_1);
            // 
            // lblRefundMethodError
            // 
            resources.ApplyResources(this.lblRefundMethodError, "lblRefundMethodError");
            this.lblRefundMethodError.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "RefundMethodValidated", true));
            this.lblRefundMethodError.Name = "lblRefundMethodError";
            // 
            // pnlTab
            // 
            resources.ApplyResources(this.pnlTab, "pnlTab");
            this.pnlTab.Controls.Add(this.rbRefundMethod);
            this.pnlTab.Controls.Add(this.rbCustInfo);
            this.pnlTab.Name = "pnlTab";
            // 
            // rbRefundMethod
            // 
            resources.ApplyResources(this.rbRefundMethod, "rbRefundMethod");
            this.rbRefundMethod.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rbRefundMethod.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbRefundMethod.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.rbRefundMethod.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbRefundMethod.Name = "rbRefundMethod";
            this.rbRefundMethod.UseVisualStyleBackColor = true;
            this.rbRefundMethod.CheckedChanged += new System.EventHandler(this.rbCustInfo_CheckedChanged);
            // 
            // rbCustInfo
            // 
            resources.ApplyResources(this.rbCustInfo, "rbCustInfo");
            this.rbCustInfo.Checked = true;
            this.rbCustInfo.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rbCustInfo.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbCustInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.rbCustInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbCustInfo.Name = "rbCustInfo";
            this.rbCustInfo.TabStop = true;
            this.rbCustInfo.UseVisualStyleBackColor = true;
            this.rbCustInfo.CheckedChanged += new System.EventHandler(this.rbCustInfo_CheckedChanged);
            // 
            // pnlLoader
            // 
            resources.ApplyResources(this.pnlLoader, "pnlLoader");
            this.pnlLoader.BackColor = System.Drawing.Color.DarkGray;
            this.pnlLoader.Controls.Add(this.lblWait);
            this.pnlLoader.Name = "pnlLoader";
            // 
            // lblWait
            // 
            resources.ApplyResources(this.lblWait, "lblWait");
            this.lblWait.BackColor = System.Drawing.SystemColors.Info;
            this.lblWait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblWait.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblWait.Name = "lblWait";
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.lblVersion);
            this.pnlTop.Controls.Add(this.pnlCTrip);
            this.pnlTop.Controls.Add(this.pnlActionMenu);
            this.pnlTop.Controls.Add(this.pictureBox7);
            this.pnlTop.Controls.Add(this.pnlOposprintstatus);
            this.pnlTop.Controls.Add(this.lblServerStatus);
            this.pnlTop.Controls.Add(this.txtSoftInfo);
            this.pnlTop.Controls.Add(this.pbLogo);
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.Name = "pnlTop";
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.BackColor = System.Drawing.Color.SteelBlue;
            this.lblVersion.ForeColor = System.Drawing.Color.White;
            this.lblVersion.Name = "lblVersion";
            // 
            // pnlCTrip
            // 
            this.pnlCTrip.BackColor = System.Drawing.SystemColors.Info;
            this.pnlCTrip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCTrip.Controls.Add(this.acceptCTripCard);
            this.pnlCTrip.Controls.Add(this.closeCTripPnp);
            this.pnlCTrip.Controls.Add(this.label27);
            this.pnlCTrip.Controls.Add(this.label31);
            this.pnlCTrip.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.voucherBindingSource, "ShowCTripPanelInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.pnlCTrip, "pnlCTrip");
            this.pnlCTrip.Name = "pnlCTrip";
            // 
            // closeCTripPnp
            // 
            this.closeCTripPnp.BackColor = System.Drawing.Color.Transparent;
            this.closeCTripPnp.CausesValidation = false;
            this.closeCTripPnp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.closeCTripPnp.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeCTripPnp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.closeCTripPnp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LemonChiffon;
            this.closeCTripPnp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LemonChiffon;
            resources.ApplyResources(this.closeCTripPnp, "closeCTripPnp");
            this.closeCTripPnp.ForeColor = System.Drawing.Color.Black;
            this.closeCTripPnp.HoverForeColor = System.Drawing.Color.Black;
            this.closeCTripPnp.Name = "closeCTripPnp";
            this.closeCTripPnp.TabStop = false;
            this.closeCTripPnp.UseVisualStyleBackColor = false;
            this.closeCTripPnp.Click += new System.EventHandler(this.closeCTripPnp_Click);
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label27, "label27");
            this.label27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label27.Name = "label27";
            this.label27.Tag = "";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label31.Name = "label31";
            this.label31.Tag = "";
            // 
            // pnlActionMenu
            // 
            this.pnlActionMenu.Controls.Add(this.btnReprintLast);
            this.pnlActionMenu.Controls.Add(this.btnVoid);
            this.pnlActionMenu.Controls.Add(this.btnDisplay);
            this.pnlActionMenu.Controls.Add(this.pnlFromDesc);
            resources.ApplyResources(this.pnlActionMenu, "pnlActionMenu");
            this.pnlActionMenu.Name = "pnlActionMenu";
            // 
            // btnReprintLast
            // 
            resources.ApplyResources(this.btnReprintLast, "btnReprintLast");
            this.btnReprintLast.BackColor = System.Drawing.Color.Transparent;
            this.btnReprintLast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReprintLast.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnReprintLast.FlatAppearance.BorderSize = 0;
            this.btnReprintLast.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnReprintLast.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnReprintLast.ForeColor = System.Drawing.Color.White;
            this.btnReprintLast.HoverForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnReprintLast.Name = "btnReprintLast";
            this.btnReprintLast.TabStop = false;
            this.btnReprintLast.UseVisualStyleBackColor = false;
            this.btnReprintLast.Click += new System.EventHandler(this.btnReprintLast_Click);
            // 
            // btnVoid
            // 
            resources.ApplyResources(this.btnVoid, "btnVoid");
            this.btnVoid.BackColor = System.Drawing.Color.Transparent;
            this.btnVoid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnVoid.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnVoid.FlatAppearance.BorderSize = 0;
            this.btnVoid.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnVoid.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnVoid.ForeColor = System.Drawing.Color.White;
            this.btnVoid.HoverForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnVoid.Name = "btnVoid";
            this.btnVoid.TabStop = false;
            this.btnVoid.UseVisualStyleBackColor = false;
            this.btnVoid.Click += new System.EventHandler(this.btnVoid_Click);
            // 
            // btnDisplay
            // 
            resources.ApplyResources(this.btnDisplay, "btnDisplay");
            this.btnDisplay.BackColor = System.Drawing.Color.Transparent;
            this.btnDisplay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDisplay.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDisplay.FlatAppearance.BorderSize = 0;
            this.btnDisplay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDisplay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnDisplay.ForeColor = System.Drawing.Color.White;
            this.btnDisplay.HoverForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnDisplay.Name = "btnDisplay";
            this.btnDisplay.TabStop = false;
            this.btnDisplay.UseVisualStyleBackColor = false;
            this.btnDisplay.Click += new System.EventHandler(this.btnDisplay_Click);
            // 
            // pnlFromDesc
            // 
            this.pnlFromDesc.Controls.Add(this.btnBack);
            this.pnlFromDesc.Controls.Add(this.lbl_frmDesc);
            resources.ApplyResources(this.pnlFromDesc, "pnlFromDesc");
            this.pnlFromDesc.Name = "pnlFromDesc";
            // 
            // btnBack
            // 
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.BackColor = System.Drawing.Color.Transparent;
            this.btnBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBack.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnBack.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnBack.ForeColor = System.Drawing.Color.White;
            this.btnBack.Name = "btnBack";
            this.btnBack.TabStop = false;
            this.btnBack.UseVisualStyleBackColor = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // lbl_frmDesc
            // 
            this.lbl_frmDesc.BackColor = System.Drawing.Color.Transparent;
            this.lbl_frmDesc.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lbl_frmDesc, "lbl_frmDesc");
            this.lbl_frmDesc.Name = "lbl_frmDesc";
            this.lbl_frmDesc.Tag = "Title";
            // 
            // pictureBox7
            // 
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Image = global::ZALROZA.Properties.Resources.Planet_logo_142x142;
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // pnlOposprintstatus
            // 
            resources.ApplyResources(this.pnlOposprintstatus, "pnlOposprintstatus");
            this.pnlOposprintstatus.Controls.Add(this.lblPrinterStatus);
            this.pnlOposprintstatus.Controls.Add(this.btnPrinterStatus);
            this.pnlOposprintstatus.Name = "pnlOposprintstatus";
            // 
            // lblPrinterStatus
            // 
            this.lblPrinterStatus.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblPrinterStatus, "lblPrinterStatus");
            this.lblPrinterStatus.ForeColor = System.Drawing.Color.Green;
            this.lblPrinterStatus.Name = "lblPrinterStatus";
            // 
            // btnPrinterStatus
            // 
            resources.ApplyResources(this.btnPrinterStatus, "btnPrinterStatus");
            this.btnPrinterStatus.BackColor = System.Drawing.Color.Transparent;
            this.btnPrinterStatus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrinterStatus.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            this.btnPrinterStatus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            this.btnPrinterStatus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            this.btnPrinterStatus.ImageList = this.Printer;
            this.btnPrinterStatus.Name = "btnPrinterStatus";
            this.btnPrinterStatus.UseVisualStyleBackColor = false;
            this.btnPrinterStatus.Click += new System.EventHandler(this.btnPrinterStatus_Click);
            // 
            // txtSoftInfo
            // 
            resources.ApplyResources(this.txtSoftInfo, "txtSoftInfo");
            this.txtSoftInfo.BackColor = System.Drawing.Color.Transparent;
            this.txtSoftInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.txtSoftInfo.Name = "txtSoftInfo";
            this.txtSoftInfo.Tag = "";
            // 
            // pbLogo
            // 
            resources.ApplyResources(this.pbLogo, "pbLogo");
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.TabStop = false;
            // 
            // P_List
            // 
            resources.ApplyResources(this.P_List, "P_List");
            this.P_List.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(186)))), ((int)(((byte)(189)))));
            this.P_List.Controls.Add(this.ucInvoiceFiscalNo);
            this.P_List.Controls.Add(this.lblInvoiceFiscalNo);
            this.P_List.Controls.Add(this.panel1);
            this.P_List.Controls.Add(this.pnlTicketAction);
            this.P_List.Controls.Add(this.Bt_ClearScreen);
            this.P_List.Controls.Add(this.label1);
            this.P_List.Controls.Add(this.Bt_ManuelTicket);
            this.P_List.Controls.Add(this.Bt_NewTicket);
            this.P_List.Controls.Add(this.Lb_Ticket);
            this.P_List.Controls.Add(this.Lb_Date);
            this.P_List.Controls.Add(this.label7);
            this.P_List.Controls.Add(this.label9);
            this.P_List.Controls.Add(this.DGviewLstTicket);
            this.P_List.Controls.Add(this.pnlPaymentMethod);
            this.P_List.Controls.Add(this.pnlSearchVoucher);
            this.P_List.Name = "P_List";
            this.P_List.Tag = "Title";
            // 
            // ucInvoiceFiscalNo
            // 
            this.ucInvoiceFiscalNo.FiscalNumber = 1;
            this.ucInvoiceFiscalNo.FiscalPrefix = "";
            this.ucInvoiceFiscalNo.FiscalSuffix = "";
            resources.ApplyResources(this.ucInvoiceFiscalNo, "ucInvoiceFiscalNo");
            this.ucInvoiceFiscalNo.Name = "ucInvoiceFiscalNo";
            // 
            // lblInvoiceFiscalNo
            // 
            this.lblInvoiceFiscalNo.BackColor = System.Drawing.Color.Transparent;
            this.lblInvoiceFiscalNo.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.lblInvoiceFiscalNo, "lblInvoiceFiscalNo");
            this.lblInvoiceFiscalNo.Name = "lblInvoiceFiscalNo";
            this.lblInvoiceFiscalNo.Tag = "Lb_Ticket";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.lblRefAmount);
            this.panel1.Controls.Add(this.Lb_NbTickets);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Lb_TotalQty);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            this.label3.Name = "label3";
            this.label3.Tag = "Lb_Qty_Item";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            this.label17.Name = "label17";
            this.label17.Tag = "Lb_Amount";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            this.label5.Name = "label5";
            this.label5.Tag = "Lb_Amount";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "TotalAmount", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "C2"));
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Name = "label10";
            this.label10.Tag = "";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            this.label13.Name = "label13";
            this.label13.Tag = "Lb_Amount";
            // 
            // lblRefAmount
            // 
            this.lblRefAmount.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblRefAmount, "lblRefAmount");
            this.lblRefAmount.ForeColor = System.Drawing.Color.Black;
            this.lblRefAmount.Name = "lblRefAmount";
            this.lblRefAmount.Tag = "";
            // 
            // Lb_NbTickets
            // 
            this.Lb_NbTickets.BackColor = System.Drawing.Color.Transparent;
            this.Lb_NbTickets.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "NumberofInvoices", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.Lb_NbTickets, "Lb_NbTickets");
            this.Lb_NbTickets.ForeColor = System.Drawing.Color.Black;
            this.Lb_NbTickets.Name = "Lb_NbTickets";
            this.Lb_NbTickets.Tag = "";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "ElligibleAmount", true));
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Name = "label12";
            this.label12.Tag = "";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            this.label2.Name = "label2";
            this.label2.Tag = "Lb_NbreTicket";
            // 
            // Lb_TotalQty
            // 
            this.Lb_TotalQty.BackColor = System.Drawing.Color.Transparent;
            this.Lb_TotalQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "ItemsForRefund", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            resources.ApplyResources(this.Lb_TotalQty, "Lb_TotalQty");
            this.Lb_TotalQty.ForeColor = System.Drawing.Color.Black;
            this.Lb_TotalQty.Name = "Lb_TotalQty";
            this.Lb_TotalQty.Tag = "";
            // 
            // pnlTicketAction
            // 
            this.pnlTicketAction.Controls.Add(this.btnAddInvoice);
            this.pnlTicketAction.Controls.Add(this.btnDropInvoice);
            this.pnlTicketAction.Controls.Add(this.btnShowArticle);
            resources.ApplyResources(this.pnlTicketAction, "pnlTicketAction");
            this.pnlTicketAction.Name = "pnlTicketAction";
            // 
            // btnAddInvoice
            // 
            resources.ApplyResources(this.btnAddInvoice, "btnAddInvoice");
            this.btnAddInvoice.BackColor = System.Drawing.Color.Transparent;
            this.btnAddInvoice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddInvoice.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnAddInvoice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.MintCream;
            this.btnAddInvoice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnAddInvoice.ForeColor = System.Drawing.Color.Green;
            this.btnAddInvoice.Name = "btnAddInvoice";
            this.btnAddInvoice.TabStop = false;
            this.btnAddInvoice.UseVisualStyleBackColor = false;
            this.btnAddInvoice.Click += new System.EventHandler(this.btnAddInvoice_Click);
            // 
            // btnDropInvoice
            // 
            resources.ApplyResources(this.btnDropInvoice, "btnDropInvoice");
            this.btnDropInvoice.BackColor = System.Drawing.Color.Transparent;
            this.btnDropInvoice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDropInvoice.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDropInvoice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.MistyRose;
            this.btnDropInvoice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnDropInvoice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDropInvoice.Name = "btnDropInvoice";
            this.btnDropInvoice.TabStop = false;
            this.btnDropInvoice.UseVisualStyleBackColor = false;
            this.btnDropInvoice.Click += new System.EventHandler(this.btnDeleInvoice_Click);
            // 
            // btnShowArticle
            // 
            resources.ApplyResources(this.btnShowArticle, "btnShowArticle");
            this.btnShowArticle.BackColor = System.Drawing.Color.Transparent;
            this.btnShowArticle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowArticle.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnShowArticle.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnShowArticle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnShowArticle.Name = "btnShowArticle";
            this.btnShowArticle.TabStop = false;
            this.btnShowArticle.UseVisualStyleBackColor = false;
            this.btnShowArticle.Click += new System.EventHandler(this.Bt_DetailsItem_Click);
            // 
            // Bt_ClearScreen
            // 
            this.Bt_ClearScreen.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Bt_ClearScreen, "Bt_ClearScreen");
            this.Bt_ClearScreen.ForeColor = System.Drawing.Color.Black;
            this.Bt_ClearScreen.Name = "Bt_ClearScreen";
            this.Bt_ClearScreen.Tag = "Bt_ClearScreen";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            this.label1.Tag = "Lb_Total";
            // 
            // Bt_ManuelTicket
            // 
            this.Bt_ManuelTicket.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Bt_ManuelTicket, "Bt_ManuelTicket");
            this.Bt_ManuelTicket.ForeColor = System.Drawing.Color.Black;
            this.Bt_ManuelTicket.Name = "Bt_ManuelTicket";
            this.Bt_ManuelTicket.Tag = "Bt_ManuelTicket";
            // 
            // Bt_NewTicket
            // 
            this.Bt_NewTicket.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Bt_NewTicket, "Bt_NewTicket");
            this.Bt_NewTicket.ForeColor = System.Drawing.Color.Black;
            this.Bt_NewTicket.Name = "Bt_NewTicket";
            this.Bt_NewTicket.Tag = "Bt_NewTicket";
            // 
            // Lb_Ticket
            // 
            this.Lb_Ticket.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Lb_Ticket, "Lb_Ticket");
            this.Lb_Ticket.ForeColor = System.Drawing.Color.Black;
            this.Lb_Ticket.Name = "Lb_Ticket";
            this.Lb_Ticket.Tag = "Lb_Ticket";
            // 
            // Lb_Date
            // 
            this.Lb_Date.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Lb_Date, "Lb_Date");
            this.Lb_Date.ForeColor = System.Drawing.Color.White;
            this.Lb_Date.Name = "Lb_Date";
            this.Lb_Date.Tag = "";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Name = "label7";
            this.label7.Tag = "";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            this.label9.Tag = "";
            // 
            // DGviewLstTicket
            // 
            this.DGviewLstTicket.AllowUserToAddRows = false;
            this.DGviewLstTicket.AllowUserToDeleteRows = false;
            this.DGviewLstTicket.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DGviewLstTicket.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGviewLstTicket.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.DGviewLstTicket.BackgroundColor = System.Drawing.Color.White;
            this.DGviewLstTicket.BorderColor = System.Drawing.Color.Gray;
            this.DGviewLstTicket.BorderSize = 1;
            this.DGviewLstTicket.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DGviewLstTicket.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DGviewLstTicket.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGviewLstTicket.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGviewLstTicket.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGviewLstTicket.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Number,
            this.FormatedDate,
            this.ElligibleQuantity,
            this.ElligibleAmount});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGviewLstTicket.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGviewLstTicket.EnableHeadersVisualStyles = false;
            this.DGviewLstTicket.FillGradientHeader = false;
            this.DGviewLstTicket.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.DGviewLstTicket.GridColor = System.Drawing.Color.WhiteSmoke;
            resources.ApplyResources(this.DGviewLstTicket, "DGviewLstTicket");
            this.DGviewLstTicket.MultiSelect = false;
            this.DGviewLstTicket.Name = "DGviewLstTicket";
            this.DGviewLstTicket.ReadOnly = true;
            this.DGviewLstTicket.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGviewLstTicket.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.DGviewLstTicket.RowHeadersVisible = false;
            this.DGviewLstTicket.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGviewLstTicket.Tag = "";
            this.DGviewLstTicket.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DGviewLstTicket_CellPainting);
            // 
            // Number
            // 
            this.Number.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Number.DataPropertyName = "Number";
            resources.ApplyResources(this.Number, "Number");
            this.Number.Name = "Number";
            this.Number.ReadOnly = true;
            // 
            // FormatedDate
            // 
            this.FormatedDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.FormatedDate.DataPropertyName = "FormatedDate";
            resources.ApplyResources(this.FormatedDate, "FormatedDate");
            this.FormatedDate.Name = "FormatedDate";
            this.FormatedDate.ReadOnly = true;
            // 
            // ElligibleQuantity
            // 
            this.ElligibleQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ElligibleQuantity.DataPropertyName = "ElligibleQuantity";
            resources.ApplyResources(this.ElligibleQuantity, "ElligibleQuantity");
            this.ElligibleQuantity.Name = "ElligibleQuantity";
            this.ElligibleQuantity.ReadOnly = true;
            // 
            // ElligibleAmount
            // 
            this.ElligibleAmount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ElligibleAmount.DataPropertyName = "ElligibleAmount";
            resources.ApplyResources(this.ElligibleAmount, "ElligibleAmount");
            this.ElligibleAmount.Name = "ElligibleAmount";
            this.ElligibleAmount.ReadOnly = true;
            // 
            // pnlPaymentMethod
            // 
            this.pnlPaymentMethod.Controls.Add(this.Input_PaymentMethods);
            this.pnlPaymentMethod.Controls.Add(this.customLabel1);
            resources.ApplyResources(this.pnlPaymentMethod, "pnlPaymentMethod");
            this.pnlPaymentMethod.Name = "pnlPaymentMethod";
            // 
            // Input_PaymentMethods
            // 
            this.Input_PaymentMethods.BackColor = System.Drawing.Color.White;
            this.Input_PaymentMethods.BorderColor = System.Drawing.Color.Gray;
            this.Input_PaymentMethods.BorderSize = 1;
            this.Input_PaymentMethods.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_PaymentMethods.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.voucherBindingSource, "DefaultPaymentMethod", true));
            this.Input_PaymentMethods.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Input_PaymentMethods, "Input_PaymentMethods");
            this.Input_PaymentMethods.FormattingEnabled = true;
            this.Input_PaymentMethods.Name = "Input_PaymentMethods";
            // 
            // customLabel1
            // 
            this.customLabel1.ApplyTextMask = false;
            this.customLabel1.BackColor = System.Drawing.Color.Transparent;
            this.customLabel1.BorderColor = System.Drawing.Color.Gray;
            this.customLabel1.BorderSize = 0;
            this.customLabel1.EnterBGColor = null;
            this.customLabel1.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.customLabel1, "customLabel1");
            this.customLabel1.LeaveBGColor = null;
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.NumericOnly = false;
            this.customLabel1.ShowBottomBorderOnly = false;
            // 
            // pnlSearchVoucher
            // 
            this.pnlSearchVoucher.Controls.Add(this.ctxtVoucherNumber);
            this.pnlSearchVoucher.Controls.Add(this.label11);
            this.pnlSearchVoucher.Controls.Add(this.btnSearchVoucher);
            resources.ApplyResources(this.pnlSearchVoucher, "pnlSearchVoucher");
            this.pnlSearchVoucher.Name = "pnlSearchVoucher";
            // 
            // ctxtVoucherNumber
            // 
            this.ctxtVoucherNumber.ApplyTextMask = false;
            this.ctxtVoucherNumber.BackColor = System.Drawing.Color.White;
            this.ctxtVoucherNumber.BorderColor = System.Drawing.Color.Gray;
            this.ctxtVoucherNumber.BorderSize = 1;
            this.ctxtVoucherNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctxtVoucherNumber.EnterColor = null;
            this.ctxtVoucherNumber.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.ctxtVoucherNumber, "ctxtVoucherNumber");
            this.ctxtVoucherNumber.LeaveColor = null;
            this.ctxtVoucherNumber.Name = "ctxtVoucherNumber";
            this.ctxtVoucherNumber.NumericOnly = false;
            this.ctxtVoucherNumber.ShowBottomBorderOnly = false;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Name = "label11";
            this.label11.Tag = "";
            // 
            // pnlCustInfo
            // 
            resources.ApplyResources(this.pnlCustInfo, "pnlCustInfo");
            this.pnlCustInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlCustInfo.Controls.Add(this.Input_DateOfBirth);
            this.pnlCustInfo.Controls.Add(this.input_PassportExpirationDate);
            this.pnlCustInfo.Controls.Add(this.input_DepartureDate);
            this.pnlCustInfo.Controls.Add(this.lbl_DepartureDate);
            this.pnlCustInfo.Controls.Add(this.lbl_MobileTitle);
            this.pnlCustInfo.Controls.Add(this.input_Mobile);
            this.pnlCustInfo.Controls.Add(this.input_MobileCountryCode);
            this.pnlCustInfo.Controls.Add(this.lbl_Mobile);
            this.pnlCustInfo.Controls.Add(this.btnScanPPID);
            this.pnlCustInfo.Controls.Add(this.btnSearchP);
            this.pnlCustInfo.Controls.Add(this.btnSwipePassport);
            this.pnlCustInfo.Controls.Add(this.Input_Passport);
            this.pnlCustInfo.Controls.Add(this.Input_PPId);
            this.pnlCustInfo.Controls.Add(this.Input_Zip);
            this.pnlCustInfo.Controls.Add(this.Input_Sex);
            this.pnlCustInfo.Controls.Add(this.Lb_Customer);
            this.pnlCustInfo.Controls.Add(this.Input_Nationality);
            this.pnlCustInfo.Controls.Add(this.InputTitles);
            this.pnlCustInfo.Controls.Add(this.Input_Name);
            this.pnlCustInfo.Controls.Add(this.Input_FirstName);
            this.pnlCustInfo.Controls.Add(this.Input_Addre1);
            this.pnlCustInfo.Controls.Add(this.Input_City);
            this.pnlCustInfo.Controls.Add(this.Input_Country);
            this.pnlCustInfo.Controls.Add(this.Input_CountryOfBirth);
            this.pnlCustInfo.Controls.Add(this.Input_FiscalCode);
            this.pnlCustInfo.Controls.Add(this.Input_CityOfBirth);
            this.pnlCustInfo.Controls.Add(this.lbl_title);
            this.pnlCustInfo.Controls.Add(this.lbl_name);
            this.pnlCustInfo.Controls.Add(this.lbl_fname);
            this.pnlCustInfo.Controls.Add(this.lbl_address);
            this.pnlCustInfo.Controls.Add(this.lbl_zipcode);
            this.pnlCustInfo.Controls.Add(this.lbl_country);
            this.pnlCustInfo.Controls.Add(this.lnl_nationality);
            this.pnlCustInfo.Controls.Add(this.lbl_countrybirth);
            this.pnlCustInfo.Controls.Add(this.lbl_fiscalcode);
            this.pnlCustInfo.Controls.Add(this.lbl_city);
            this.pnlCustInfo.Controls.Add(this.lbl_sex);
            this.pnlCustInfo.Controls.Add(this.Input_Email);
            this.pnlCustInfo.Controls.Add(this.lbl_email);
            this.pnlCustInfo.Controls.Add(this.customLabel2);
            this.pnlCustInfo.Controls.Add(this.Input_DocumentType);
            this.pnlCustInfo.Controls.Add(this.Lbl_Passport);
            this.pnlCustInfo.Controls.Add(this.lbl_datebirth);
            this.pnlCustInfo.Controls.Add(this.lbl_passportExpirationDate);
            this.pnlCustInfo.Name = "pnlCustInfo";
            // 
            // lbl_DepartureDate
            // 
            this.lbl_DepartureDate.ApplyTextMask = false;
            this.lbl_DepartureDate.BorderColor = System.Drawing.Color.Gray;
            this.lbl_DepartureDate.BorderSize = 0;
            this.lbl_DepartureDate.EnterBGColor = null;
            this.lbl_DepartureDate.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.lbl_DepartureDate, "lbl_DepartureDate");
            this.lbl_DepartureDate.LeaveBGColor = null;
            this.lbl_DepartureDate.Name = "lbl_DepartureDate";
            this.lbl_DepartureDate.NumericOnly = false;
            this.lbl_DepartureDate.ShowBottomBorderOnly = false;
            // 
            // lbl_MobileTitle
            // 
            this.lbl_MobileTitle.ApplyTextMask = false;
            this.lbl_MobileTitle.BorderColor = System.Drawing.Color.Gray;
            this.lbl_MobileTitle.BorderSize = 0;
            this.lbl_MobileTitle.EnterBGColor = null;
            this.lbl_MobileTitle.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.lbl_MobileTitle, "lbl_MobileTitle");
            this.lbl_MobileTitle.LeaveBGColor = null;
            this.lbl_MobileTitle.Name = "lbl_MobileTitle";
            this.lbl_MobileTitle.NumericOnly = false;
            this.lbl_MobileTitle.ShowBottomBorderOnly = false;
            // 
            // input_Mobile
            // 
            this.input_Mobile.ApplyTextMask = false;
            this.input_Mobile.BackColor = System.Drawing.Color.White;
            this.input_Mobile.BorderColor = System.Drawing.Color.Gray;
            this.input_Mobile.BorderSize = 1;
            this.input_Mobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.input_Mobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Mobile", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.input_Mobile.EnterColor = null;
            this.input_Mobile.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.input_Mobile, "input_Mobile");
            this.input_Mobile.LeaveColor = null;
            this.input_Mobile.Name = "input_Mobile";
            this.input_Mobile.NumericOnly = false;
            this.input_Mobile.ShowBottomBorderOnly = false;
            // 
            // input_MobileCountryCode
            // 
            this.input_MobileCountryCode.ApplyTextMask = false;
            this.input_MobileCountryCode.BackColor = System.Drawing.Color.White;
            this.input_MobileCountryCode.BorderColor = System.Drawing.Color.Gray;
            this.input_MobileCountryCode.BorderSize = 1;
            this.input_MobileCountryCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.input_MobileCountryCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "MobileCountryCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.input_MobileCountryCode.EnterColor = null;
            this.input_MobileCountryCode.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.input_MobileCountryCode, "input_MobileCountryCode");
            this.input_MobileCountryCode.LeaveColor = null;
            this.input_MobileCountryCode.Name = "input_MobileCountryCode";
            this.input_MobileCountryCode.NumericOnly = false;
            this.input_MobileCountryCode.ShowBottomBorderOnly = false;
            // 
            // lbl_Mobile
            // 
            this.lbl_Mobile.ApplyTextMask = false;
            this.lbl_Mobile.BorderColor = System.Drawing.Color.Gray;
            this.lbl_Mobile.BorderSize = 0;
            this.lbl_Mobile.EnterBGColor = null;
            this.lbl_Mobile.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.lbl_Mobile, "lbl_Mobile");
            this.lbl_Mobile.LeaveBGColor = null;
            this.lbl_Mobile.Name = "lbl_Mobile";
            this.lbl_Mobile.NumericOnly = false;
            this.lbl_Mobile.ShowBottomBorderOnly = false;
            // 
            // Input_Passport
            // 
            this.Input_Passport.ApplyTextMask = false;
            this.Input_Passport.BackColor = System.Drawing.Color.White;
            this.Input_Passport.BorderColor = System.Drawing.Color.Gray;
            this.Input_Passport.BorderSize = 1;
            this.Input_Passport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_Passport.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Passport", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Input_Passport.EnterColor = null;
            this.Input_Passport.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Input_Passport, "Input_Passport");
            this.Input_Passport.LeaveColor = null;
            this.Input_Passport.Name = "Input_Passport";
            this.Input_Passport.NumericOnly = false;
            this.Input_Passport.ShowBottomBorderOnly = false;
            this.Input_Passport.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Input_Passport_KeyPress);
            // 
            // Input_PPId
            // 
            this.Input_PPId.ApplyTextMask = false;
            this.Input_PPId.BackColor = System.Drawing.Color.White;
            this.Input_PPId.BorderColor = System.Drawing.Color.Gray;
            this.Input_PPId.BorderSize = 1;
            this.Input_PPId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_PPId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "PremierPassId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Input_PPId.EnterColor = null;
            this.Input_PPId.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Input_PPId, "Input_PPId");
            this.Input_PPId.LeaveColor = null;
            this.Input_PPId.Name = "Input_PPId";
            this.Input_PPId.NumericOnly = false;
            this.Input_PPId.ShowBottomBorderOnly = false;
            this.Input_PPId.TextChanged += new System.EventHandler(this.Input_PPId_TextChanged);
            this.Input_PPId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Input_Passport_KeyPress);
            // 
            // Input_Zip
            // 
            this.Input_Zip.ApplyTextMask = false;
            this.Input_Zip.BackColor = System.Drawing.Color.White;
            this.Input_Zip.BorderColor = System.Drawing.Color.Gray;
            this.Input_Zip.BorderSize = 1;
            this.Input_Zip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_Zip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Zip", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Input_Zip.EnterColor = null;
            this.Input_Zip.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Input_Zip, "Input_Zip");
            this.Input_Zip.LeaveColor = null;
            this.Input_Zip.Name = "Input_Zip";
            this.Input_Zip.NumericOnly = false;
            this.Input_Zip.ShowBottomBorderOnly = false;
            // 
            // Input_Sex
            // 
            this.Input_Sex.BackColor = System.Drawing.Color.White;
            this.Input_Sex.BorderColor = System.Drawing.Color.Gray;
            this.Input_Sex.BorderSize = 1;
            this.Input_Sex.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_Sex.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Gender", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.Input_Sex, "Input_Sex");
            this.Input_Sex.FormattingEnabled = true;
            this.Input_Sex.Items.AddRange(new object[] {
            resources.GetString("Input_Sex.Items"),
            resources.GetString("Input_Sex.Items1")});
            this.Input_Sex.Name = "Input_Sex";
            // 
            // Lb_Customer
            // 
            resources.ApplyResources(this.Lb_Customer, "Lb_Customer");
            this.Lb_Customer.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Customer.ForeColor = System.Drawing.Color.Black;
            this.Lb_Customer.Name = "Lb_Customer";
            this.Lb_Customer.Tag = "Lb_Customer";
            // 
            // Input_Nationality
            // 
            this.Input_Nationality.BackColor = System.Drawing.Color.White;
            this.Input_Nationality.BorderColor = System.Drawing.Color.Gray;
            this.Input_Nationality.BorderSize = 1;
            this.Input_Nationality.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_Nationality.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.voucherBindingSource, "Nationality", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Input_Nationality.DropDownHeight = 200;
            this.Input_Nationality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Input_Nationality, "Input_Nationality");
            this.Input_Nationality.FormattingEnabled = true;
            this.Input_Nationality.Name = "Input_Nationality";
            this.Input_Nationality.DropDownClosed += new System.EventHandler(this.Input_Nationality_DropDownClosed);
            // 
            // InputTitles
            // 
            this.InputTitles.BackColor = System.Drawing.Color.White;
            this.InputTitles.BorderColor = System.Drawing.Color.Gray;
            this.InputTitles.BorderSize = 1;
            this.InputTitles.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.InputTitles.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Title", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.InputTitles, "InputTitles");
            this.InputTitles.FormattingEnabled = true;
            this.InputTitles.Name = "InputTitles";
            // 
            // Input_Name
            // 
            this.Input_Name.ApplyTextMask = false;
            this.Input_Name.BackColor = System.Drawing.Color.White;
            this.Input_Name.BorderColor = System.Drawing.Color.Gray;
            this.Input_Name.BorderSize = 1;
            this.Input_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_Name.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Input_Name.EnterColor = null;
            this.Input_Name.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Input_Name, "Input_Name");
            this.Input_Name.LeaveColor = null;
            this.Input_Name.Name = "Input_Name";
            this.Input_Name.NumericOnly = false;
            this.Input_Name.ShowBottomBorderOnly = false;
            // 
            // Input_FirstName
            // 
            this.Input_FirstName.ApplyTextMask = false;
            this.Input_FirstName.BackColor = System.Drawing.Color.White;
            this.Input_FirstName.BorderColor = System.Drawing.Color.Gray;
            this.Input_FirstName.BorderSize = 1;
            this.Input_FirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_FirstName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "FirstName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Input_FirstName.EnterColor = null;
            this.Input_FirstName.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Input_FirstName, "Input_FirstName");
            this.Input_FirstName.LeaveColor = null;
            this.Input_FirstName.Name = "Input_FirstName";
            this.Input_FirstName.NumericOnly = false;
            this.Input_FirstName.ShowBottomBorderOnly = false;
            // 
            // Input_Addre1
            // 
            this.Input_Addre1.ApplyTextMask = false;
            this.Input_Addre1.BackColor = System.Drawing.Color.White;
            this.Input_Addre1.BorderColor = System.Drawing.Color.Gray;
            this.Input_Addre1.BorderSize = 1;
            this.Input_Addre1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_Addre1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Addre1", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Input_Addre1.EnterColor = null;
            this.Input_Addre1.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Input_Addre1, "Input_Addre1");
            this.Input_Addre1.LeaveColor = null;
            this.Input_Addre1.Name = "Input_Addre1";
            this.Input_Addre1.NumericOnly = false;
            this.Input_Addre1.ShowBottomBorderOnly = false;
            // 
            // Input_City
            // 
            this.Input_City.ApplyTextMask = false;
            this.Input_City.BackColor = System.Drawing.Color.White;
            this.Input_City.BorderColor = System.Drawing.Color.Gray;
            this.Input_City.BorderSize = 1;
            this.Input_City.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_City.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "City", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Input_City.EnterColor = null;
            this.Input_City.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Input_City, "Input_City");
            this.Input_City.LeaveColor = null;
            this.Input_City.Name = "Input_City";
            this.Input_City.NumericOnly = false;
            this.Input_City.ShowBottomBorderOnly = false;
            // 
            // Input_Country
            // 
            this.Input_Country.BackColor = System.Drawing.Color.White;
            this.Input_Country.BorderColor = System.Drawing.Color.Gray;
            this.Input_Country.BorderSize = 1;
            this.Input_Country.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_Country.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.voucherBindingSource, "CountryOfOrigin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Input_Country.DropDownHeight = 200;
            this.Input_Country.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Input_Country, "Input_Country");
            this.Input_Country.FormattingEnabled = true;
            this.Input_Country.Name = "Input_Country";
            this.Input_Country.DropDownClosed += new System.EventHandler(this.Input_Country_DropDownClosed);
            this.Input_Country.TextChanged += new System.EventHandler(this.Input_Country_TextChanged);
            // 
            // Input_CountryOfBirth
            // 
            this.Input_CountryOfBirth.BackColor = System.Drawing.Color.White;
            this.Input_CountryOfBirth.BorderColor = System.Drawing.Color.Gray;
            this.Input_CountryOfBirth.BorderSize = 1;
            this.Input_CountryOfBirth.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_CountryOfBirth.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.voucherBindingSource, "CountryOfBirth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Input_CountryOfBirth.DropDownHeight = 200;
            this.Input_CountryOfBirth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Input_CountryOfBirth, "Input_CountryOfBirth");
            this.Input_CountryOfBirth.FormattingEnabled = true;
            this.Input_CountryOfBirth.Name = "Input_CountryOfBirth";
            this.Input_CountryOfBirth.DropDownClosed += new System.EventHandler(this.Input_CountryOfBirth_DropDownClosed);
            // 
            // Input_FiscalCode
            // 
            this.Input_FiscalCode.ApplyTextMask = false;
            this.Input_FiscalCode.BackColor = System.Drawing.Color.White;
            this.Input_FiscalCode.BorderColor = System.Drawing.Color.Gray;
            this.Input_FiscalCode.BorderSize = 1;
            this.Input_FiscalCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_FiscalCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "FiscalCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Input_FiscalCode.EnterColor = null;
            this.Input_FiscalCode.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Input_FiscalCode, "Input_FiscalCode");
            this.Input_FiscalCode.LeaveColor = null;
            this.Input_FiscalCode.Name = "Input_FiscalCode";
            this.Input_FiscalCode.NumericOnly = false;
            this.Input_FiscalCode.ShowBottomBorderOnly = false;
            // 
            // Input_CityOfBirth
            // 
            this.Input_CityOfBirth.ApplyTextMask = false;
            this.Input_CityOfBirth.BackColor = System.Drawing.Color.White;
            this.Input_CityOfBirth.BorderColor = System.Drawing.Color.Gray;
            this.Input_CityOfBirth.BorderSize = 1;
            this.Input_CityOfBirth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_CityOfBirth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "CityOfBirth", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Input_CityOfBirth.EnterColor = null;
            this.Input_CityOfBirth.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Input_CityOfBirth, "Input_CityOfBirth");
            this.Input_CityOfBirth.LeaveColor = null;
            this.Input_CityOfBirth.Name = "Input_CityOfBirth";
            this.Input_CityOfBirth.NumericOnly = false;
            this.Input_CityOfBirth.ShowBottomBorderOnly = false;
            // 
            // lbl_title
            // 
            this.lbl_title.ApplyTextMask = false;
            this.lbl_title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_title.BorderColor = System.Drawing.Color.Gray;
            this.lbl_title.BorderSize = 0;
            this.lbl_title.EnterBGColor = null;
            this.lbl_title.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.lbl_title, "lbl_title");
            this.lbl_title.LeaveBGColor = null;
            this.lbl_title.Name = "lbl_title";
            this.lbl_title.NumericOnly = false;
            this.lbl_title.ShowBottomBorderOnly = false;
            // 
            // lbl_name
            // 
            this.lbl_name.ApplyTextMask = false;
            this.lbl_name.BackColor = System.Drawing.Color.Transparent;
            this.lbl_name.BorderColor = System.Drawing.Color.Gray;
            this.lbl_name.BorderSize = 0;
            this.lbl_name.EnterBGColor = null;
            this.lbl_name.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.lbl_name, "lbl_name");
            this.lbl_name.LeaveBGColor = null;
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.NumericOnly = false;
            this.lbl_name.ShowBottomBorderOnly = false;
            // 
            // lbl_fname
            // 
            this.lbl_fname.ApplyTextMask = false;
            this.lbl_fname.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fname.BorderColor = System.Drawing.Color.Gray;
            this.lbl_fname.BorderSize = 0;
            this.lbl_fname.EnterBGColor = null;
            this.lbl_fname.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.lbl_fname, "lbl_fname");
            this.lbl_fname.LeaveBGColor = null;
            this.lbl_fname.Name = "lbl_fname";
            this.lbl_fname.NumericOnly = false;
            this.lbl_fname.ShowBottomBorderOnly = false;
            // 
            // lbl_address
            // 
            this.lbl_address.ApplyTextMask = false;
            this.lbl_address.BackColor = System.Drawing.Color.Transparent;
            this.lbl_address.BorderColor = System.Drawing.Color.Gray;
            this.lbl_address.BorderSize = 0;
            this.lbl_address.EnterBGColor = null;
            this.lbl_address.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.lbl_address, "lbl_address");
            this.lbl_address.LeaveBGColor = null;
            this.lbl_address.Name = "lbl_address";
            this.lbl_address.NumericOnly = false;
            this.lbl_address.ShowBottomBorderOnly = false;
            // 
            // lbl_zipcode
            // 
            this.lbl_zipcode.ApplyTextMask = false;
            this.lbl_zipcode.BackColor = System.Drawing.Color.Transparent;
            this.lbl_zipcode.BorderColor = System.Drawing.Color.Gray;
            this.lbl_zipcode.BorderSize = 0;
            this.lbl_zipcode.EnterBGColor = null;
            this.lbl_zipcode.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.lbl_zipcode, "lbl_zipcode");
            this.lbl_zipcode.LeaveBGColor = null;
            this.lbl_zipcode.Name = "lbl_zipcode";
            this.lbl_zipcode.NumericOnly = false;
            this.lbl_zipcode.ShowBottomBorderOnly = false;
            // 
            // lbl_country
            // 
            this.lbl_country.ApplyTextMask = false;
            this.lbl_country.BackColor = System.Drawing.Color.Transparent;
            this.lbl_country.BorderColor = System.Drawing.Color.Gray;
            this.lbl_country.BorderSize = 0;
            this.lbl_country.EnterBGColor = null;
            this.lbl_country.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.lbl_country, "lbl_country");
            this.lbl_country.LeaveBGColor = null;
            this.lbl_country.Name = "lbl_country";
            this.lbl_country.NumericOnly = false;
            this.lbl_country.ShowBottomBorderOnly = false;
            // 
            // lnl_nationality
            // 
            this.lnl_nationality.ApplyTextMask = false;
            this.lnl_nationality.BackColor = System.Drawing.Color.Transparent;
            this.lnl_nationality.BorderColor = System.Drawing.Color.Gray;
            this.lnl_nationality.BorderSize = 0;
            this.lnl_nationality.EnterBGColor = null;
            this.lnl_nationality.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.lnl_nationality, "lnl_nationality");
            this.lnl_nationality.LeaveBGColor = null;
            this.lnl_nationality.Name = "lnl_nationality";
            this.lnl_nationality.NumericOnly = false;
            this.lnl_nationality.ShowBottomBorderOnly = false;
            // 
            // lbl_countrybirth
            // 
            this.lbl_countrybirth.ApplyTextMask = false;
            this.lbl_countrybirth.BackColor = System.Drawing.Color.Transparent;
            this.lbl_countrybirth.BorderColor = System.Drawing.Color.Gray;
            this.lbl_countrybirth.BorderSize = 0;
            this.lbl_countrybirth.EnterBGColor = null;
            this.lbl_countrybirth.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.lbl_countrybirth, "lbl_countrybirth");
            this.lbl_countrybirth.LeaveBGColor = null;
            this.lbl_countrybirth.Name = "lbl_countrybirth";
            this.lbl_countrybirth.NumericOnly = false;
            this.lbl_countrybirth.ShowBottomBorderOnly = false;
            // 
            // lbl_fiscalcode
            // 
            this.lbl_fiscalcode.ApplyTextMask = false;
            this.lbl_fiscalcode.BackColor = System.Drawing.Color.Transparent;
            this.lbl_fiscalcode.BorderColor = System.Drawing.Color.Gray;
            this.lbl_fiscalcode.BorderSize = 0;
            this.lbl_fiscalcode.EnterBGColor = null;
            this.lbl_fiscalcode.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.lbl_fiscalcode, "lbl_fiscalcode");
            this.lbl_fiscalcode.LeaveBGColor = null;
            this.lbl_fiscalcode.Name = "lbl_fiscalcode";
            this.lbl_fiscalcode.NumericOnly = false;
            this.lbl_fiscalcode.ShowBottomBorderOnly = false;
            // 
            // lbl_city
            // 
            this.lbl_city.ApplyTextMask = false;
            this.lbl_city.BackColor = System.Drawing.Color.Transparent;
            this.lbl_city.BorderColor = System.Drawing.Color.Gray;
            this.lbl_city.BorderSize = 0;
            this.lbl_city.EnterBGColor = null;
            this.lbl_city.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.lbl_city, "lbl_city");
            this.lbl_city.LeaveBGColor = null;
            this.lbl_city.Name = "lbl_city";
            this.lbl_city.NumericOnly = false;
            this.lbl_city.ShowBottomBorderOnly = false;
            // 
            // lbl_sex
            // 
            this.lbl_sex.ApplyTextMask = false;
            this.lbl_sex.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sex.BorderColor = System.Drawing.Color.Gray;
            this.lbl_sex.BorderSize = 0;
            this.lbl_sex.EnterBGColor = null;
            this.lbl_sex.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.lbl_sex, "lbl_sex");
            this.lbl_sex.LeaveBGColor = null;
            this.lbl_sex.Name = "lbl_sex";
            this.lbl_sex.NumericOnly = false;
            this.lbl_sex.ShowBottomBorderOnly = false;
            // 
            // Input_Email
            // 
            this.Input_Email.ApplyTextMask = false;
            this.Input_Email.BackColor = System.Drawing.Color.White;
            this.Input_Email.BorderColor = System.Drawing.Color.Gray;
            this.Input_Email.BorderSize = 1;
            this.Input_Email.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_Email.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Email", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Input_Email.EnterColor = null;
            this.Input_Email.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Input_Email, "Input_Email");
            this.Input_Email.LeaveColor = null;
            this.Input_Email.Name = "Input_Email";
            this.Input_Email.NumericOnly = false;
            this.Input_Email.ShowBottomBorderOnly = false;
            // 
            // lbl_email
            // 
            this.lbl_email.ApplyTextMask = false;
            this.lbl_email.BackColor = System.Drawing.Color.Transparent;
            this.lbl_email.BorderColor = System.Drawing.Color.Gray;
            this.lbl_email.BorderSize = 0;
            this.lbl_email.EnterBGColor = null;
            this.lbl_email.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.lbl_email, "lbl_email");
            this.lbl_email.LeaveBGColor = null;
            this.lbl_email.Name = "lbl_email";
            this.lbl_email.NumericOnly = false;
            this.lbl_email.ShowBottomBorderOnly = false;
            // 
            // customLabel2
            // 
            this.customLabel2.ApplyTextMask = false;
            this.customLabel2.BackColor = System.Drawing.Color.Transparent;
            this.customLabel2.BorderColor = System.Drawing.Color.Gray;
            this.customLabel2.BorderSize = 0;
            this.customLabel2.EnterBGColor = null;
            this.customLabel2.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.customLabel2, "customLabel2");
            this.customLabel2.LeaveBGColor = null;
            this.customLabel2.Name = "customLabel2";
            this.customLabel2.NumericOnly = false;
            this.customLabel2.ShowBottomBorderOnly = false;
            // 
            // Input_DocumentType
            // 
            this.Input_DocumentType.BackColor = System.Drawing.Color.White;
            this.Input_DocumentType.BorderColor = System.Drawing.Color.Gray;
            this.Input_DocumentType.BorderSize = 1;
            this.Input_DocumentType.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_DocumentType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.voucherBindingSource, "TouristDocument", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Input_DocumentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.Input_DocumentType, "Input_DocumentType");
            this.Input_DocumentType.FormattingEnabled = true;
            this.Input_DocumentType.Name = "Input_DocumentType";
            // 
            // Lbl_Passport
            // 
            this.Lbl_Passport.ApplyTextMask = false;
            this.Lbl_Passport.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_Passport.BorderColor = System.Drawing.Color.Gray;
            this.Lbl_Passport.BorderSize = 0;
            this.Lbl_Passport.EnterBGColor = null;
            this.Lbl_Passport.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Lbl_Passport, "Lbl_Passport");
            this.Lbl_Passport.LeaveBGColor = null;
            this.Lbl_Passport.Name = "Lbl_Passport";
            this.Lbl_Passport.NumericOnly = false;
            this.Lbl_Passport.ShowBottomBorderOnly = false;
            // 
            // lbl_datebirth
            // 
            this.lbl_datebirth.ApplyTextMask = false;
            this.lbl_datebirth.BackColor = System.Drawing.Color.Transparent;
            this.lbl_datebirth.BorderColor = System.Drawing.Color.Gray;
            this.lbl_datebirth.BorderSize = 0;
            this.lbl_datebirth.EnterBGColor = null;
            this.lbl_datebirth.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.lbl_datebirth, "lbl_datebirth");
            this.lbl_datebirth.LeaveBGColor = null;
            this.lbl_datebirth.Name = "lbl_datebirth";
            this.lbl_datebirth.NumericOnly = false;
            this.lbl_datebirth.ShowBottomBorderOnly = false;
            // 
            // lbl_passportExpirationDate
            // 
            this.lbl_passportExpirationDate.ApplyTextMask = false;
            this.lbl_passportExpirationDate.BackColor = System.Drawing.Color.Transparent;
            this.lbl_passportExpirationDate.BorderColor = System.Drawing.Color.Gray;
            this.lbl_passportExpirationDate.BorderSize = 0;
            this.lbl_passportExpirationDate.EnterBGColor = null;
            this.lbl_passportExpirationDate.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.lbl_passportExpirationDate, "lbl_passportExpirationDate");
            this.lbl_passportExpirationDate.LeaveBGColor = null;
            this.lbl_passportExpirationDate.Name = "lbl_passportExpirationDate";
            this.lbl_passportExpirationDate.NumericOnly = false;
            this.lbl_passportExpirationDate.ShowBottomBorderOnly = false;
            // 
            // pnlRefundMethod
            // 
            this.pnlRefundMethod.Controls.Add(this.P_CB);
            this.pnlRefundMethod.Controls.Add(this.Lb_Refund);
            this.pnlRefundMethod.Controls.Add(this.refundOptsFlowPanel);
            this.pnlRefundMethod.Controls.Add(this.pnlCheck);
            this.pnlRefundMethod.Controls.Add(this.pnl_InstantRefund);
            this.pnlRefundMethod.Controls.Add(this.pnlTransfert);
            this.pnlRefundMethod.Controls.Add(this.P_Cash);
            this.pnlRefundMethod.Controls.Add(this.pnlMilesCard);
            this.pnlRefundMethod.Controls.Add(this.pnlVoucherFormula);
            this.pnlRefundMethod.Controls.Add(this.pnlAlipay);
            resources.ApplyResources(this.pnlRefundMethod, "pnlRefundMethod");
            this.pnlRefundMethod.Name = "pnlRefundMethod";
            // 
            // P_CB
            // 
            this.P_CB.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.P_CB, "P_CB");
            this.P_CB.Controls.Add(this.Input_TokenCB_RefundOption);
            this.P_CB.Controls.Add(this.lblCardToken);
            this.P_CB.Controls.Add(this.Input_CBEndDate_RefundOption);
            this.P_CB.Controls.Add(this.btnSwipeCard);
            this.P_CB.Controls.Add(this.label19);
            this.P_CB.Controls.Add(this.Input_NumCB_RefundOption);
            this.P_CB.Controls.Add(this.label15);
            this.P_CB.Controls.Add(this.ComboCB_RefundOption);
            this.P_CB.Controls.Add(this.label14);
            this.P_CB.Controls.Add(this.pnl_PreAuthInfo);
            this.P_CB.Controls.Add(this.pnlCCInfo);
            this.P_CB.Name = "P_CB";
            // 
            // Input_TokenCB_RefundOption
            // 
            this.Input_TokenCB_RefundOption.ApplyTextMask = false;
            this.Input_TokenCB_RefundOption.BackColor = System.Drawing.Color.White;
            this.Input_TokenCB_RefundOption.BorderColor = System.Drawing.Color.Gray;
            this.Input_TokenCB_RefundOption.BorderSize = 1;
            this.Input_TokenCB_RefundOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_TokenCB_RefundOption.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "CardToken", true));
            this.Input_TokenCB_RefundOption.EnterColor = null;
            this.Input_TokenCB_RefundOption.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Input_TokenCB_RefundOption, "Input_TokenCB_RefundOption");
            this.Input_TokenCB_RefundOption.LeaveColor = null;
            this.Input_TokenCB_RefundOption.Name = "Input_TokenCB_RefundOption";
            this.Input_TokenCB_RefundOption.NumericOnly = false;
            this.Input_TokenCB_RefundOption.ShowBottomBorderOnly = false;
            // 
            // lblCardToken
            // 
            resources.ApplyResources(this.lblCardToken, "lblCardToken");
            this.lblCardToken.BackColor = System.Drawing.Color.Transparent;
            this.lblCardToken.ForeColor = System.Drawing.Color.Black;
            this.lblCardToken.Name = "lblCardToken";
            this.lblCardToken.Tag = "Lb_CardToken";
            // 
            // Input_CBEndDate_RefundOption
            // 
            this.Input_CBEndDate_RefundOption.AsciiOnly = true;
            this.Input_CBEndDate_RefundOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_CBEndDate_RefundOption.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "CardExpiryDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.Input_CBEndDate_RefundOption, "Input_CBEndDate_RefundOption");
            this.Input_CBEndDate_RefundOption.Name = "Input_CBEndDate_RefundOption";
            this.Input_CBEndDate_RefundOption.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Name = "label19";
            this.label19.Tag = "";
            // 
            // Input_NumCB_RefundOption
            // 
            this.Input_NumCB_RefundOption.ApplyTextMask = false;
            this.Input_NumCB_RefundOption.BackColor = System.Drawing.Color.White;
            this.Input_NumCB_RefundOption.BorderColor = System.Drawing.Color.Gray;
            this.Input_NumCB_RefundOption.BorderSize = 1;
            this.Input_NumCB_RefundOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_NumCB_RefundOption.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "CardNumber", true));
            this.Input_NumCB_RefundOption.EnterColor = null;
            this.Input_NumCB_RefundOption.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Input_NumCB_RefundOption, "Input_NumCB_RefundOption");
            this.Input_NumCB_RefundOption.LeaveColor = null;
            this.Input_NumCB_RefundOption.Name = "Input_NumCB_RefundOption";
            this.Input_NumCB_RefundOption.NumericOnly = false;
            this.Input_NumCB_RefundOption.ShowBottomBorderOnly = false;
            this.Input_NumCB_RefundOption.TextChanged += new System.EventHandler(this.Input_NumCB_RefundOption_TextChanged);
            this.Input_NumCB_RefundOption.Validated += new System.EventHandler(this.Input_NumCB_RefundOption_Validated);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Name = "label15";
            this.label15.Tag = "Lb_CardNumber";
            // 
            // ComboCB_RefundOption
            // 
            this.ComboCB_RefundOption.BackColor = System.Drawing.Color.White;
            this.ComboCB_RefundOption.BorderColor = System.Drawing.Color.Gray;
            this.ComboCB_RefundOption.BorderSize = 1;
            this.ComboCB_RefundOption.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ComboCB_RefundOption.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.voucherBindingSource, "RefundCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ComboCB_RefundOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ComboCB_RefundOption, "ComboCB_RefundOption");
            this.ComboCB_RefundOption.FormattingEnabled = true;
            this.ComboCB_RefundOption.Name = "ComboCB_RefundOption";
            this.ComboCB_RefundOption.SelectedIndexChanged += new System.EventHandler(this.ComboCB_RefundOption_SelectedIndexChanged);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Name = "label14";
            this.label14.Tag = "Lb_CardType";
            // 
            // pnl_PreAuthInfo
            // 
            this.pnl_PreAuthInfo.BackColor = System.Drawing.SystemColors.Info;
            this.pnl_PreAuthInfo.Controls.Add(this.lbl_PreAuthInfo);
            this.pnl_PreAuthInfo.Controls.Add(this.Lb_Detail_Refund);
            resources.ApplyResources(this.pnl_PreAuthInfo, "pnl_PreAuthInfo");
            this.pnl_PreAuthInfo.Name = "pnl_PreAuthInfo";
            // 
            // Lb_Detail_Refund
            // 
            this.Lb_Detail_Refund.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(186)))), ((int)(((byte)(189)))));
            resources.ApplyResources(this.Lb_Detail_Refund, "Lb_Detail_Refund");
            this.Lb_Detail_Refund.ForeColor = System.Drawing.Color.Black;
            this.Lb_Detail_Refund.Name = "Lb_Detail_Refund";
            this.Lb_Detail_Refund.Tag = "Lb_Detail_Refund";
            // 
            // pnlCCInfo
            // 
            this.pnlCCInfo.BackColor = System.Drawing.SystemColors.Info;
            this.pnlCCInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCCInfo.Controls.Add(this.btnClose);
            this.pnlCCInfo.Controls.Add(this.label26);
            this.pnlCCInfo.Controls.Add(this.label16);
            this.pnlCCInfo.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.voucherBindingSource, "ShowInvalidCardInfo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.pnlCCInfo, "pnlCCInfo");
            this.pnlCCInfo.Name = "pnlCCInfo";
            this.pnlCCInfo.BindingContextChanged += new System.EventHandler(this.pnlCCInfo_BindingContextChanged);
            // 
            // lbl_PreAuthInfo
            // 
            this.lbl_PreAuthInfo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_PreAuthInfo, "lbl_PreAuthInfo");
            this.lbl_PreAuthInfo.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_PreAuthInfo.Name = "lbl_PreAuthInfo";
            this.lbl_PreAuthInfo.Tag = "";
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.SystemColors.Info;
            this.btnClose.CausesValidation = false;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.SystemColors.Info;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Firebrick;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Firebrick;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.HoverForeColor = System.Drawing.Color.White;
            this.btnClose.Name = "btnClose";
            this.btnClose.TabStop = false;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnCloseCCInfo_Click);
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label26, "label26");
            this.label26.ForeColor = System.Drawing.Color.DarkRed;
            this.label26.Name = "label26";
            this.label26.Tag = "";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.DarkRed;
            this.label16.Name = "label16";
            this.label16.Tag = "";
            // 
            // Lb_Refund
            // 
            resources.ApplyResources(this.Lb_Refund, "Lb_Refund");
            this.Lb_Refund.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Refund.ForeColor = System.Drawing.Color.Black;
            this.Lb_Refund.Name = "Lb_Refund";
            this.Lb_Refund.Tag = "Lb_Refund";
            // 
            // refundOptsFlowPanel
            // 
            this.refundOptsFlowPanel.Controls.Add(this.ck_void);
            this.refundOptsFlowPanel.Controls.Add(this.Ck_CB);
            this.refundOptsFlowPanel.Controls.Add(this.ck_Airport);
            this.refundOptsFlowPanel.Controls.Add(this.ck_Topos);
            this.refundOptsFlowPanel.Controls.Add(this.ck_Check);
            this.refundOptsFlowPanel.Controls.Add(this.ck_Transfer);
            this.refundOptsFlowPanel.Controls.Add(this.ck_Vatoff);
            this.refundOptsFlowPanel.Controls.Add(this.ck_Alipay);
            this.refundOptsFlowPanel.Controls.Add(this.ck_cityCentre);
            this.refundOptsFlowPanel.Controls.Add(this.ck_FastRefund);
            this.refundOptsFlowPanel.Controls.Add(this.ck_MilesCard);
            this.refundOptsFlowPanel.Controls.Add(this.ck_InstantRefunds);
            this.refundOptsFlowPanel.Controls.Add(this.ck_CashInStore);
            this.refundOptsFlowPanel.Controls.Add(this.ck_Local);
            this.refundOptsFlowPanel.Controls.Add(this.ckRefundOnAccount);
            resources.ApplyResources(this.refundOptsFlowPanel, "refundOptsFlowPanel");
            this.refundOptsFlowPanel.Name = "refundOptsFlowPanel";
            // 
            // ck_void
            // 
            resources.ApplyResources(this.ck_void, "ck_void");
            this.ck_void.BackColor = System.Drawing.Color.White;
            this.ck_void.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.voucherBindingSource, "IsUnknown", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ck_void.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_void.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_void.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_void.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_void.ForeColor = System.Drawing.Color.Black;
            this.ck_void.Name = "ck_void";
            this.ck_void.Tag = "0";
            this.ck_void.UseVisualStyleBackColor = false;
            this.ck_void.CheckedChanged += new System.EventHandler(this.RefundCheckedChanged);
            this.ck_void.Click += new System.EventHandler(this.ck_void_Click);
            // 
            // Ck_CB
            // 
            resources.ApplyResources(this.Ck_CB, "Ck_CB");
            this.Ck_CB.BackColor = System.Drawing.Color.White;
            this.Ck_CB.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.voucherBindingSource, "IsCard", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Ck_CB.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.Ck_CB.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.Ck_CB.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.Ck_CB.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.Ck_CB.ForeColor = System.Drawing.Color.Black;
            this.Ck_CB.Name = "Ck_CB";
            this.Ck_CB.Tag = "";
            this.Ck_CB.UseVisualStyleBackColor = false;
            this.Ck_CB.CheckedChanged += new System.EventHandler(this.RefundCheckedChanged);
            this.Ck_CB.Click += new System.EventHandler(this.ck_void_Click);
            // 
            // ck_Airport
            // 
            resources.ApplyResources(this.ck_Airport, "ck_Airport");
            this.ck_Airport.BackColor = System.Drawing.Color.White;
            this.ck_Airport.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.voucherBindingSource, "IsCashAirport", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ck_Airport.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_Airport.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Airport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_Airport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Airport.ForeColor = System.Drawing.Color.Black;
            this.ck_Airport.Name = "ck_Airport";
            this.ck_Airport.Tag = "";
            this.ck_Airport.UseVisualStyleBackColor = false;
            this.ck_Airport.CheckedChanged += new System.EventHandler(this.RefundCheckedChanged);
            this.ck_Airport.Click += new System.EventHandler(this.ck_void_Click);
            // 
            // ck_Topos
            // 
            resources.ApplyResources(this.ck_Topos, "ck_Topos");
            this.ck_Topos.BackColor = System.Drawing.Color.White;
            this.ck_Topos.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.voucherBindingSource, "IsTopos", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ck_Topos.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_Topos.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Topos.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_Topos.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Topos.ForeColor = System.Drawing.Color.Black;
            this.ck_Topos.Name = "ck_Topos";
            this.ck_Topos.Tag = "";
            this.ck_Topos.UseVisualStyleBackColor = false;
            this.ck_Topos.CheckedChanged += new System.EventHandler(this.RefundCheckedChanged);
            this.ck_Topos.Click += new System.EventHandler(this.ck_void_Click);
            // 
            // ck_Check
            // 
            resources.ApplyResources(this.ck_Check, "ck_Check");
            this.ck_Check.BackColor = System.Drawing.Color.White;
            this.ck_Check.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.voucherBindingSource, "IsCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ck_Check.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_Check.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Check.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_Check.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Check.ForeColor = System.Drawing.Color.Black;
            this.ck_Check.Name = "ck_Check";
            this.ck_Check.Tag = "";
            this.ck_Check.UseVisualStyleBackColor = false;
            this.ck_Check.CheckedChanged += new System.EventHandler(this.RefundCheckedChanged);
            this.ck_Check.Click += new System.EventHandler(this.ck_void_Click);
            // 
            // ck_Transfer
            // 
            resources.ApplyResources(this.ck_Transfer, "ck_Transfer");
            this.ck_Transfer.BackColor = System.Drawing.Color.White;
            this.ck_Transfer.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.voucherBindingSource, "IsBankTransfert", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ck_Transfer.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_Transfer.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Transfer.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_Transfer.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Transfer.ForeColor = System.Drawing.Color.Black;
            this.ck_Transfer.Name = "ck_Transfer";
            this.ck_Transfer.Tag = "9";
            this.ck_Transfer.UseVisualStyleBackColor = false;
            this.ck_Transfer.CheckedChanged += new System.EventHandler(this.RefundCheckedChanged);
            this.ck_Transfer.Click += new System.EventHandler(this.ck_void_Click);
            // 
            // ck_Vatoff
            // 
            resources.ApplyResources(this.ck_Vatoff, "ck_Vatoff");
            this.ck_Vatoff.BackColor = System.Drawing.Color.White;
            this.ck_Vatoff.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.voucherBindingSource, "IsVatOff", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ck_Vatoff.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_Vatoff.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Vatoff.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_Vatoff.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Vatoff.ForeColor = System.Drawing.Color.Black;
            this.ck_Vatoff.Name = "ck_Vatoff";
            this.ck_Vatoff.Tag = "";
            this.ck_Vatoff.UseVisualStyleBackColor = false;
            this.ck_Vatoff.CheckedChanged += new System.EventHandler(this.RefundCheckedChanged);
            this.ck_Vatoff.Click += new System.EventHandler(this.ck_void_Click);
            // 
            // ck_Alipay
            // 
            resources.ApplyResources(this.ck_Alipay, "ck_Alipay");
            this.ck_Alipay.BackColor = System.Drawing.Color.White;
            this.ck_Alipay.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.voucherBindingSource, "IsAlipay", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ck_Alipay.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_Alipay.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Alipay.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_Alipay.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Alipay.ForeColor = System.Drawing.Color.Black;
            this.ck_Alipay.Name = "ck_Alipay";
            this.ck_Alipay.Tag = "9";
            this.ck_Alipay.UseVisualStyleBackColor = false;
            this.ck_Alipay.CheckedChanged += new System.EventHandler(this.RefundCheckedChanged);
            this.ck_Alipay.Click += new System.EventHandler(this.ck_void_Click);
            // 
            // ck_cityCentre
            // 
            resources.ApplyResources(this.ck_cityCentre, "ck_cityCentre");
            this.ck_cityCentre.BackColor = System.Drawing.Color.White;
            this.ck_cityCentre.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.voucherBindingSource, "IsCityCentre", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ck_cityCentre.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_cityCentre.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_cityCentre.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_cityCentre.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_cityCentre.ForeColor = System.Drawing.Color.Black;
            this.ck_cityCentre.Name = "ck_cityCentre";
            this.ck_cityCentre.Tag = "";
            this.ck_cityCentre.UseVisualStyleBackColor = false;
            this.ck_cityCentre.CheckedChanged += new System.EventHandler(this.RefundCheckedChanged);
            this.ck_cityCentre.Click += new System.EventHandler(this.ck_void_Click);
            // 
            // ck_FastRefund
            // 
            resources.ApplyResources(this.ck_FastRefund, "ck_FastRefund");
            this.ck_FastRefund.BackColor = System.Drawing.Color.White;
            this.ck_FastRefund.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.voucherBindingSource, "IsFastRefund", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ck_FastRefund.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_FastRefund.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_FastRefund.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_FastRefund.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_FastRefund.ForeColor = System.Drawing.Color.Black;
            this.ck_FastRefund.Name = "ck_FastRefund";
            this.ck_FastRefund.Tag = "";
            this.ck_FastRefund.UseVisualStyleBackColor = false;
            this.ck_FastRefund.CheckedChanged += new System.EventHandler(this.RefundCheckedChanged);
            this.ck_FastRefund.Click += new System.EventHandler(this.ck_void_Click);
            // 
            // ck_MilesCard
            // 
            resources.ApplyResources(this.ck_MilesCard, "ck_MilesCard");
            this.ck_MilesCard.BackColor = System.Drawing.Color.White;
            this.ck_MilesCard.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.voucherBindingSource, "IsMilesCard", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ck_MilesCard.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_MilesCard.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_MilesCard.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_MilesCard.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_MilesCard.ForeColor = System.Drawing.Color.Black;
            this.ck_MilesCard.Name = "ck_MilesCard";
            this.ck_MilesCard.Tag = "";
            this.ck_MilesCard.UseVisualStyleBackColor = false;
            this.ck_MilesCard.CheckedChanged += new System.EventHandler(this.RefundCheckedChanged);
            this.ck_MilesCard.Click += new System.EventHandler(this.ck_void_Click);
            // 
            // ck_InstantRefunds
            // 
            resources.ApplyResources(this.ck_InstantRefunds, "ck_InstantRefunds");
            this.ck_InstantRefunds.BackColor = System.Drawing.Color.White;
            this.ck_InstantRefunds.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.voucherBindingSource, "IsInstantRefund", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ck_InstantRefunds.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_InstantRefunds.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_InstantRefunds.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_InstantRefunds.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_InstantRefunds.ForeColor = System.Drawing.Color.Black;
            this.ck_InstantRefunds.Name = "ck_InstantRefunds";
            this.ck_InstantRefunds.Tag = "";
            this.ck_InstantRefunds.UseVisualStyleBackColor = false;
            this.ck_InstantRefunds.CheckedChanged += new System.EventHandler(this.RefundCheckedChanged);
            this.ck_InstantRefunds.Click += new System.EventHandler(this.ck_void_Click);
            // 
            // ck_CashInStore
            // 
            resources.ApplyResources(this.ck_CashInStore, "ck_CashInStore");
            this.ck_CashInStore.BackColor = System.Drawing.Color.White;
            this.ck_CashInStore.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.voucherBindingSource, "IsCashInStore", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ck_CashInStore.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_CashInStore.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_CashInStore.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_CashInStore.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_CashInStore.ForeColor = System.Drawing.Color.Black;
            this.ck_CashInStore.Name = "ck_CashInStore";
            this.ck_CashInStore.Tag = "";
            this.ck_CashInStore.UseVisualStyleBackColor = false;
            this.ck_CashInStore.CheckedChanged += new System.EventHandler(this.RefundCheckedChanged);
            this.ck_CashInStore.Click += new System.EventHandler(this.ck_void_Click);
            // 
            // ck_Local
            // 
            resources.ApplyResources(this.ck_Local, "ck_Local");
            this.ck_Local.BackColor = System.Drawing.Color.White;
            this.ck_Local.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.voucherBindingSource, "IsLocalRefund", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ck_Local.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_Local.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Local.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_Local.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_Local.ForeColor = System.Drawing.Color.Black;
            this.ck_Local.Name = "ck_Local";
            this.ck_Local.Tag = "";
            this.ck_Local.UseVisualStyleBackColor = false;
            this.ck_Local.CheckedChanged += new System.EventHandler(this.RefundCheckedChanged);
            this.ck_Local.Click += new System.EventHandler(this.ck_void_Click);
            // 
            // ckRefundOnAccount
            // 
            resources.ApplyResources(this.ckRefundOnAccount, "ckRefundOnAccount");
            this.ckRefundOnAccount.BackColor = System.Drawing.Color.White;
            this.ckRefundOnAccount.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.voucherBindingSource, "IsRefundOnAccount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ckRefundOnAccount.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckRefundOnAccount.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ckRefundOnAccount.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ckRefundOnAccount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ckRefundOnAccount.ForeColor = System.Drawing.Color.Black;
            this.ckRefundOnAccount.Name = "ckRefundOnAccount";
            this.ckRefundOnAccount.Tag = "";
            this.ckRefundOnAccount.UseVisualStyleBackColor = false;
            this.ckRefundOnAccount.CheckedChanged += new System.EventHandler(this.RefundCheckedChanged);
            this.ckRefundOnAccount.Click += new System.EventHandler(this.ck_void_Click);
            // 
            // pnlCheck
            // 
            this.pnlCheck.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlCheck, "pnlCheck");
            this.pnlCheck.Controls.Add(this.cbChecks_RefundOption);
            this.pnlCheck.Controls.Add(this.label21);
            this.pnlCheck.Controls.Add(this.ckAlternativeCheck);
            this.pnlCheck.Controls.Add(this.pnlAltPers);
            this.pnlCheck.Name = "pnlCheck";
            // 
            // cbChecks_RefundOption
            // 
            this.cbChecks_RefundOption.BackColor = System.Drawing.Color.White;
            this.cbChecks_RefundOption.BorderColor = System.Drawing.Color.Gray;
            this.cbChecks_RefundOption.BorderSize = 1;
            this.cbChecks_RefundOption.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbChecks_RefundOption.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.voucherBindingSource, "RefundCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cbChecks_RefundOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbChecks_RefundOption, "cbChecks_RefundOption");
            this.cbChecks_RefundOption.FormattingEnabled = true;
            this.cbChecks_RefundOption.Name = "cbChecks_RefundOption";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Name = "label21";
            this.label21.Tag = "Lb_CardType";
            // 
            // ckAlternativeCheck
            // 
            resources.ApplyResources(this.ckAlternativeCheck, "ckAlternativeCheck");
            this.ckAlternativeCheck.FlatAppearance.BorderSize = 2;
            this.ckAlternativeCheck.Name = "ckAlternativeCheck";
            this.ckAlternativeCheck.UseVisualStyleBackColor = true;
            this.ckAlternativeCheck.CheckedChanged += new System.EventHandler(this.ckAlternativeCheck_CheckedChanged);
            // 
            // pnlAltPers
            // 
            resources.ApplyResources(this.pnlAltPers, "pnlAltPers");
            this.pnlAltPers.Controls.Add(this.label24);
            this.pnlAltPers.Controls.Add(this.cbAltCountry_RefundOption);
            this.pnlAltPers.Controls.Add(this.txtAltCity_RefundOption);
            this.pnlAltPers.Controls.Add(this.label23);
            this.pnlAltPers.Controls.Add(this.txtAltZip_RefundOption);
            this.pnlAltPers.Controls.Add(this.label22);
            this.pnlAltPers.Controls.Add(this.txtAltAddress_RefundOption);
            this.pnlAltPers.Controls.Add(this.label18);
            this.pnlAltPers.Controls.Add(this.txtAltName_RefundOption);
            this.pnlAltPers.Controls.Add(this.label20);
            this.pnlAltPers.Name = "pnlAltPers";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Name = "label24";
            this.label24.Tag = "Lb_CardNumber";
            // 
            // cbAltCountry_RefundOption
            // 
            this.cbAltCountry_RefundOption.BackColor = System.Drawing.Color.White;
            this.cbAltCountry_RefundOption.BorderColor = System.Drawing.Color.Gray;
            this.cbAltCountry_RefundOption.BorderSize = 1;
            this.cbAltCountry_RefundOption.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbAltCountry_RefundOption.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.voucherBindingSource, "AltPersonCountry", true));
            this.cbAltCountry_RefundOption.DropDownHeight = 200;
            this.cbAltCountry_RefundOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbAltCountry_RefundOption, "cbAltCountry_RefundOption");
            this.cbAltCountry_RefundOption.FormattingEnabled = true;
            this.cbAltCountry_RefundOption.Name = "cbAltCountry_RefundOption";
            // 
            // txtAltCity_RefundOption
            // 
            this.txtAltCity_RefundOption.ApplyTextMask = false;
            this.txtAltCity_RefundOption.BackColor = System.Drawing.Color.White;
            this.txtAltCity_RefundOption.BorderColor = System.Drawing.Color.Gray;
            this.txtAltCity_RefundOption.BorderSize = 1;
            this.txtAltCity_RefundOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAltCity_RefundOption.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "AltPersonCity", true));
            this.txtAltCity_RefundOption.EnterColor = null;
            this.txtAltCity_RefundOption.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtAltCity_RefundOption, "txtAltCity_RefundOption");
            this.txtAltCity_RefundOption.LeaveColor = null;
            this.txtAltCity_RefundOption.Name = "txtAltCity_RefundOption";
            this.txtAltCity_RefundOption.NumericOnly = false;
            this.txtAltCity_RefundOption.ShowBottomBorderOnly = false;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Name = "label23";
            this.label23.Tag = "Lb_CardNumber";
            // 
            // txtAltZip_RefundOption
            // 
            this.txtAltZip_RefundOption.ApplyTextMask = false;
            this.txtAltZip_RefundOption.BackColor = System.Drawing.Color.White;
            this.txtAltZip_RefundOption.BorderColor = System.Drawing.Color.Gray;
            this.txtAltZip_RefundOption.BorderSize = 1;
            this.txtAltZip_RefundOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAltZip_RefundOption.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "AltPersonZipCode", true));
            this.txtAltZip_RefundOption.EnterColor = null;
            this.txtAltZip_RefundOption.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtAltZip_RefundOption, "txtAltZip_RefundOption");
            this.txtAltZip_RefundOption.LeaveColor = null;
            this.txtAltZip_RefundOption.Name = "txtAltZip_RefundOption";
            this.txtAltZip_RefundOption.NumericOnly = false;
            this.txtAltZip_RefundOption.ShowBottomBorderOnly = false;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Name = "label22";
            this.label22.Tag = "Lb_CardNumber";
            // 
            // txtAltAddress_RefundOption
            // 
            this.txtAltAddress_RefundOption.ApplyTextMask = false;
            this.txtAltAddress_RefundOption.BackColor = System.Drawing.Color.White;
            this.txtAltAddress_RefundOption.BorderColor = System.Drawing.Color.Gray;
            this.txtAltAddress_RefundOption.BorderSize = 1;
            this.txtAltAddress_RefundOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAltAddress_RefundOption.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "AltPersonAddress", true));
            this.txtAltAddress_RefundOption.EnterColor = null;
            this.txtAltAddress_RefundOption.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtAltAddress_RefundOption, "txtAltAddress_RefundOption");
            this.txtAltAddress_RefundOption.LeaveColor = null;
            this.txtAltAddress_RefundOption.Name = "txtAltAddress_RefundOption";
            this.txtAltAddress_RefundOption.NumericOnly = false;
            this.txtAltAddress_RefundOption.ShowBottomBorderOnly = false;
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Name = "label18";
            this.label18.Tag = "Lb_CardNumber";
            // 
            // txtAltName_RefundOption
            // 
            this.txtAltName_RefundOption.ApplyTextMask = false;
            this.txtAltName_RefundOption.BackColor = System.Drawing.Color.White;
            this.txtAltName_RefundOption.BorderColor = System.Drawing.Color.Gray;
            this.txtAltName_RefundOption.BorderSize = 1;
            this.txtAltName_RefundOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAltName_RefundOption.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "AltPersonName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAltName_RefundOption.EnterColor = null;
            this.txtAltName_RefundOption.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtAltName_RefundOption, "txtAltName_RefundOption");
            this.txtAltName_RefundOption.LeaveColor = null;
            this.txtAltName_RefundOption.Name = "txtAltName_RefundOption";
            this.txtAltName_RefundOption.NumericOnly = false;
            this.txtAltName_RefundOption.ShowBottomBorderOnly = false;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Name = "label20";
            this.label20.Tag = "Lb_CardNumber";
            // 
            // pnl_InstantRefund
            // 
            resources.ApplyResources(this.pnl_InstantRefund, "pnl_InstantRefund");
            this.pnl_InstantRefund.Controls.Add(this.pnl_InstantRefund_Info);
            this.pnl_InstantRefund.Controls.Add(this.combo_InstantRefund);
            this.pnl_InstantRefund.Controls.Add(this.lbl_InstantRefund_Title);
            this.pnl_InstantRefund.Name = "pnl_InstantRefund";
            // 
            // pnl_InstantRefund_Info
            // 
            this.pnl_InstantRefund_Info.BackColor = System.Drawing.SystemColors.Info;
            this.pnl_InstantRefund_Info.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_InstantRefund_Info.Controls.Add(this.lbl_AlipayInstantStore_Info);
            resources.ApplyResources(this.pnl_InstantRefund_Info, "pnl_InstantRefund_Info");
            this.pnl_InstantRefund_Info.Name = "pnl_InstantRefund_Info";
            // 
            // lbl_AlipayInstantStore_Info
            // 
            this.lbl_AlipayInstantStore_Info.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lbl_AlipayInstantStore_Info, "lbl_AlipayInstantStore_Info");
            this.lbl_AlipayInstantStore_Info.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_AlipayInstantStore_Info.Name = "lbl_AlipayInstantStore_Info";
            this.lbl_AlipayInstantStore_Info.Tag = "";
            // 
            // combo_InstantRefund
            // 
            this.combo_InstantRefund.BackColor = System.Drawing.Color.White;
            this.combo_InstantRefund.BorderColor = System.Drawing.Color.Gray;
            this.combo_InstantRefund.BorderSize = 1;
            this.combo_InstantRefund.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.combo_InstantRefund.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.voucherBindingSource, "RefundCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.combo_InstantRefund.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.combo_InstantRefund, "combo_InstantRefund");
            this.combo_InstantRefund.FormattingEnabled = true;
            this.combo_InstantRefund.Name = "combo_InstantRefund";
            this.combo_InstantRefund.SelectedIndexChanged += new System.EventHandler(this.combo_InstantRefund_SelectedIndexChanged);
            // 
            // lbl_InstantRefund_Title
            // 
            resources.ApplyResources(this.lbl_InstantRefund_Title, "lbl_InstantRefund_Title");
            this.lbl_InstantRefund_Title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_InstantRefund_Title.ForeColor = System.Drawing.Color.Black;
            this.lbl_InstantRefund_Title.Name = "lbl_InstantRefund_Title";
            this.lbl_InstantRefund_Title.Tag = "Lb_CardType";
            // 
            // pnlTransfert
            // 
            resources.ApplyResources(this.pnlTransfert, "pnlTransfert");
            this.pnlTransfert.Controls.Add(this.txtAccountHolder);
            this.pnlTransfert.Controls.Add(this.label30);
            this.pnlTransfert.Controls.Add(this.txtBIC);
            this.pnlTransfert.Controls.Add(this.label28);
            this.pnlTransfert.Controls.Add(this.txtIBAN);
            this.pnlTransfert.Controls.Add(this.label29);
            this.pnlTransfert.Name = "pnlTransfert";
            // 
            // txtAccountHolder
            // 
            this.txtAccountHolder.ApplyTextMask = false;
            this.txtAccountHolder.BackColor = System.Drawing.Color.White;
            this.txtAccountHolder.BorderColor = System.Drawing.Color.Gray;
            this.txtAccountHolder.BorderSize = 1;
            this.txtAccountHolder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccountHolder.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "AccountHolderName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtAccountHolder.EnterColor = null;
            this.txtAccountHolder.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtAccountHolder, "txtAccountHolder");
            this.txtAccountHolder.LeaveColor = null;
            this.txtAccountHolder.Name = "txtAccountHolder";
            this.txtAccountHolder.NumericOnly = false;
            this.txtAccountHolder.ShowBottomBorderOnly = false;
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Name = "label30";
            this.label30.Tag = "Lb_CardNumber";
            // 
            // txtBIC
            // 
            this.txtBIC.ApplyTextMask = false;
            this.txtBIC.BackColor = System.Drawing.Color.White;
            this.txtBIC.BorderColor = System.Drawing.Color.Gray;
            this.txtBIC.BorderSize = 1;
            this.txtBIC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBIC.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Bic", true));
            this.txtBIC.EnterColor = null;
            this.txtBIC.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtBIC, "txtBIC");
            this.txtBIC.LeaveColor = null;
            this.txtBIC.Name = "txtBIC";
            this.txtBIC.NumericOnly = false;
            this.txtBIC.ShowBottomBorderOnly = false;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Name = "label28";
            this.label28.Tag = "Lb_CardNumber";
            // 
            // txtIBAN
            // 
            this.txtIBAN.ApplyTextMask = false;
            this.txtIBAN.BackColor = System.Drawing.Color.White;
            this.txtIBAN.BorderColor = System.Drawing.Color.Gray;
            this.txtIBAN.BorderSize = 1;
            this.txtIBAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIBAN.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Iban", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtIBAN.EnterColor = null;
            this.txtIBAN.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtIBAN, "txtIBAN");
            this.txtIBAN.LeaveColor = null;
            this.txtIBAN.Name = "txtIBAN";
            this.txtIBAN.NumericOnly = false;
            this.txtIBAN.ShowBottomBorderOnly = false;
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Name = "label29";
            this.label29.Tag = "Lb_CardNumber";
            // 
            // P_Cash
            // 
            this.P_Cash.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.P_Cash, "P_Cash");
            this.P_Cash.Controls.Add(this.ComboCenter_RefundOption);
            this.P_Cash.Controls.Add(this.label6);
            this.P_Cash.Name = "P_Cash";
            // 
            // ComboCenter_RefundOption
            // 
            this.ComboCenter_RefundOption.BackColor = System.Drawing.Color.White;
            this.ComboCenter_RefundOption.BorderColor = System.Drawing.Color.Gray;
            this.ComboCenter_RefundOption.BorderSize = 1;
            this.ComboCenter_RefundOption.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ComboCenter_RefundOption.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.voucherBindingSource, "RefundCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ComboCenter_RefundOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ComboCenter_RefundOption, "ComboCenter_RefundOption");
            this.ComboCenter_RefundOption.FormattingEnabled = true;
            this.ComboCenter_RefundOption.Name = "ComboCenter_RefundOption";
            this.ComboCenter_RefundOption.SelectedIndexChanged += new System.EventHandler(this.ComboCB_RefundOption_SelectedIndexChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            this.label6.Tag = "Lb_CityCenter";
            // 
            // pnlMilesCard
            // 
            this.pnlMilesCard.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pnlMilesCard, "pnlMilesCard");
            this.pnlMilesCard.Controls.Add(this.Input_MilesCard_refundOption);
            this.pnlMilesCard.Controls.Add(this.label8);
            this.pnlMilesCard.Controls.Add(this.ComboMiles_RefundOption);
            this.pnlMilesCard.Controls.Add(this.label4);
            this.pnlMilesCard.Name = "pnlMilesCard";
            // 
            // Input_MilesCard_refundOption
            // 
            this.Input_MilesCard_refundOption.ApplyTextMask = false;
            this.Input_MilesCard_refundOption.BackColor = System.Drawing.Color.White;
            this.Input_MilesCard_refundOption.BorderColor = System.Drawing.Color.Gray;
            this.Input_MilesCard_refundOption.BorderSize = 1;
            this.Input_MilesCard_refundOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_MilesCard_refundOption.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "LoyaltyCardNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Input_MilesCard_refundOption.EnterColor = null;
            this.Input_MilesCard_refundOption.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Input_MilesCard_refundOption, "Input_MilesCard_refundOption");
            this.Input_MilesCard_refundOption.LeaveColor = null;
            this.Input_MilesCard_refundOption.Name = "Input_MilesCard_refundOption";
            this.Input_MilesCard_refundOption.NumericOnly = false;
            this.Input_MilesCard_refundOption.ShowBottomBorderOnly = false;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Name = "label8";
            this.label8.Tag = "";
            // 
            // ComboMiles_RefundOption
            // 
            this.ComboMiles_RefundOption.BackColor = System.Drawing.Color.White;
            this.ComboMiles_RefundOption.BorderColor = System.Drawing.Color.Gray;
            this.ComboMiles_RefundOption.BorderSize = 1;
            this.ComboMiles_RefundOption.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ComboMiles_RefundOption.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.voucherBindingSource, "RefundCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ComboMiles_RefundOption.DisplayMember = "UIName";
            this.ComboMiles_RefundOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.ComboMiles_RefundOption, "ComboMiles_RefundOption");
            this.ComboMiles_RefundOption.FormattingEnabled = true;
            this.ComboMiles_RefundOption.Name = "ComboMiles_RefundOption";
            this.ComboMiles_RefundOption.ValueMember = "RefundCode";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            this.label4.Tag = "Lb_CityCenter";
            // 
            // pnlVoucherFormula
            // 
            this.pnlVoucherFormula.Controls.Add(this.comboVoucherFormulas);
            this.pnlVoucherFormula.Controls.Add(this.lblVoucherFormula);
            resources.ApplyResources(this.pnlVoucherFormula, "pnlVoucherFormula");
            this.pnlVoucherFormula.Name = "pnlVoucherFormula";
            // 
            // comboVoucherFormulas
            // 
            this.comboVoucherFormulas.BackColor = System.Drawing.Color.White;
            this.comboVoucherFormulas.BorderColor = System.Drawing.Color.Gray;
            this.comboVoucherFormulas.BorderSize = 1;
            this.comboVoucherFormulas.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.comboVoucherFormulas.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.voucherBindingSource, "VoucherFormula", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.comboVoucherFormulas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboVoucherFormulas, "comboVoucherFormulas");
            this.comboVoucherFormulas.Name = "comboVoucherFormulas";
            this.comboVoucherFormulas.SelectedIndexChanged += new System.EventHandler(this.comboVoucherFormulas_SelectedIndexChanged);
            // 
            // lblVoucherFormula
            // 
            resources.ApplyResources(this.lblVoucherFormula, "lblVoucherFormula");
            this.lblVoucherFormula.BackColor = System.Drawing.Color.Transparent;
            this.lblVoucherFormula.ForeColor = System.Drawing.Color.Black;
            this.lblVoucherFormula.Name = "lblVoucherFormula";
            this.lblVoucherFormula.Tag = "";
            // 
            // pnlAlipay
            // 
            resources.ApplyResources(this.pnlAlipay, "pnlAlipay");
            this.pnlAlipay.Controls.Add(this.Input_AliPayMobileNo_RefundOption);
            this.pnlAlipay.Controls.Add(this.label25);
            this.pnlAlipay.Name = "pnlAlipay";
            // 
            // Input_AliPayMobileNo_RefundOption
            // 
            this.Input_AliPayMobileNo_RefundOption.ApplyTextMask = false;
            this.Input_AliPayMobileNo_RefundOption.BackColor = System.Drawing.Color.White;
            this.Input_AliPayMobileNo_RefundOption.BorderColor = System.Drawing.Color.Gray;
            this.Input_AliPayMobileNo_RefundOption.BorderSize = 1;
            this.Input_AliPayMobileNo_RefundOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_AliPayMobileNo_RefundOption.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "AliPayMobileNumber", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Input_AliPayMobileNo_RefundOption.EnterColor = null;
            this.Input_AliPayMobileNo_RefundOption.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.Input_AliPayMobileNo_RefundOption, "Input_AliPayMobileNo_RefundOption");
            this.Input_AliPayMobileNo_RefundOption.LeaveColor = null;
            this.Input_AliPayMobileNo_RefundOption.Name = "Input_AliPayMobileNo_RefundOption";
            this.Input_AliPayMobileNo_RefundOption.NumericOnly = false;
            this.Input_AliPayMobileNo_RefundOption.ShowBottomBorderOnly = false;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Name = "label25";
            this.label25.Tag = "Lb_CardNumber";
            // 
            // btnQuit
            // 
            resources.ApplyResources(this.btnQuit, "btnQuit");
            this.btnQuit.BackColor = System.Drawing.Color.Transparent;
            this.btnQuit.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btnQuit.FlatAppearance.BorderSize = 0;
            this.btnQuit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnQuit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnQuit.ForeColor = System.Drawing.Color.Red;
            this.btnQuit.ImageList = this.imageE;
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.UseVisualStyleBackColor = false;
            this.btnQuit.Click += new System.EventHandler(this.Bt_Annuler_Click);
            // 
            // btnCreateVoucher
            // 
            resources.ApplyResources(this.btnCreateVoucher, "btnCreateVoucher");
            this.btnCreateVoucher.BackColor = System.Drawing.Color.Transparent;
            this.btnCreateVoucher.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnCreateVoucher.FlatAppearance.BorderSize = 0;
            this.btnCreateVoucher.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCreateVoucher.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCreateVoucher.ForeColor = System.Drawing.Color.White;
            this.btnCreateVoucher.ImageList = this.imageE;
            this.btnCreateVoucher.Name = "btnCreateVoucher";
            this.btnCreateVoucher.UseVisualStyleBackColor = false;
            this.btnCreateVoucher.Click += new System.EventHandler(this.Bt_Valider_Click);
            // 
            // serverTimer
            // 
            this.serverTimer.Enabled = true;
            this.serverTimer.Interval = 10000;
            this.serverTimer.Tick += new System.EventHandler(this.serverTimer_Tick);
            // 
            // img24
            // 
            this.img24.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("img24.ImageStream")));
            this.img24.TransparentColor = System.Drawing.Color.Transparent;
            this.img24.Images.SetKeyName(0, "Find.png");
            // 
            // tmrAppFocus
            // 
            this.tmrAppFocus.Interval = 3000;
            this.tmrAppFocus.Tick += new System.EventHandler(this.tmrAppFocus_Tick);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.DataSource = this.voucherBindingSource;
            // 
            // panelTimer
            // 
            this.panelTimer.Tick += new System.EventHandler(this.panelTimer_Tick);
            // 
            // invoiceBindingSource
            // 
            this.invoiceBindingSource.DataSource = typeof(ZALROZA.Core.Invoice);
            // 
            // Frm_Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnSearchByRegistrationCode);
            this.Controls.Add(this.pnlLoader);
            this.Controls.Add(this.lblRefundMethodError);
            this.Controls.Add(this.pnlTab);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.P_List);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.btnCreateVoucher);
            this.Controls.Add(this.pnlCustInfo);
            this.Controls.Add(this.pnlRefundMethod);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "Frm_Main";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Main_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Main_Load);
            this.Shown += new System.EventHandler(this.Frm_Main_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.voucherBindingSource)).EndInit();
            this.pnlTab.ResumeLayout(false);
            this.pnlTab.PerformLayout();
            this.pnlLoader.ResumeLayout(false);
            this.pnlLoader.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlCTrip.ResumeLayout(false);
            this.pnlCTrip.PerformLayout();
            this.pnlActionMenu.ResumeLayout(false);
            this.pnlActionMenu.PerformLayout();
            this.pnlFromDesc.ResumeLayout(false);
            this.pnlFromDesc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.pnlOposprintstatus.ResumeLayout(false);
            this.pnlOposprintstatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.P_List.ResumeLayout(false);
            this.P_List.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlTicketAction.ResumeLayout(false);
            this.pnlTicketAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGviewLstTicket)).EndInit();
            this.pnlPaymentMethod.ResumeLayout(false);
            this.pnlSearchVoucher.ResumeLayout(false);
            this.pnlSearchVoucher.PerformLayout();
            this.pnlCustInfo.ResumeLayout(false);
            this.pnlCustInfo.PerformLayout();
            this.pnlRefundMethod.ResumeLayout(false);
            this.pnlRefundMethod.PerformLayout();
            this.P_CB.ResumeLayout(false);
            this.P_CB.PerformLayout();
            this.pnl_PreAuthInfo.ResumeLayout(false);
            this.pnlCCInfo.ResumeLayout(false);
            this.pnlCCInfo.PerformLayout();
            this.refundOptsFlowPanel.ResumeLayout(false);
            this.pnlCheck.ResumeLayout(false);
            this.pnlCheck.PerformLayout();
            this.pnlAltPers.ResumeLayout(false);
            this.pnlAltPers.PerformLayout();
            this.pnl_InstantRefund.ResumeLayout(false);
            this.pnl_InstantRefund.PerformLayout();
            this.pnl_InstantRefund_Info.ResumeLayout(false);
            this.pnlTransfert.ResumeLayout(false);
            this.pnlTransfert.PerformLayout();
            this.P_Cash.ResumeLayout(false);
            this.P_Cash.PerformLayout();
            this.pnlMilesCard.ResumeLayout(false);
            this.pnlMilesCard.PerformLayout();
            this.pnlVoucherFormula.ResumeLayout(false);
            this.pnlVoucherFormula.PerformLayout();
            this.pnlAlipay.ResumeLayout(false);
            this.pnlAlipay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
