namespace ZALROZA
{
    partial class Frm_Void
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Void));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnSearchVoucher = new System.Windows.Forms.Button();
            this.Input_DateOfBirth = new ZALROZA.Controls.CustomTextBox();
            this.voucherBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlLoader = new System.Windows.Forms.Panel();
            this.lblWait = new System.Windows.Forms.Label();
            this.pnlActionButton = new System.Windows.Forms.Panel();
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnVoidVoucher = new System.Windows.Forms.Button();
            this.btnReprint = new System.Windows.Forms.Button();
            this.P_List = new System.Windows.Forms.Panel();
            this.ctxtVoucherNumber = new ZALROZA.Controls.CustomTextBox();
            this.cbSearchInvoice = new System.Windows.Forms.CheckBox();
            this.lblVoucherStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.DGviewLstTicket = new ZALROZA.Controls.CustomDataGridView();
            this.Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormatedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ElligibleQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ElligibleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblRefAmount = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.Lb_NbTickets = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Lb_TotalQty = new System.Windows.Forms.Label();
            this.pnlTicketAction = new System.Windows.Forms.Panel();
            this.btnShowArticle = new System.Windows.Forms.Button();
            this.Bt_ClearScreen = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.Bt_ManuelTicket = new System.Windows.Forms.Label();
            this.Bt_NewTicket = new System.Windows.Forms.Label();
            this.Lb_Ticket = new System.Windows.Forms.Label();
            this.Lb_Date = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblVersion = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pnlOposprintstatus = new System.Windows.Forms.Panel();
            this.lblPrinterStatus = new System.Windows.Forms.Label();
            this.btnPrinterStatus = new System.Windows.Forms.Button();
            this.Printer = new System.Windows.Forms.ImageList(this.components);
            this.lblServerStatus = new System.Windows.Forms.Label();
            this.lbl_frmDesc = new System.Windows.Forms.Label();
            this.txtSoftInfo = new System.Windows.Forms.Label();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.pnlTab = new System.Windows.Forms.Panel();
            this.rbRefundMethod = new System.Windows.Forms.RadioButton();
            this.rbCustInfo = new System.Windows.Forms.RadioButton();
            this.pnlRefundMethod = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtVoucherFormula = new ZALROZA.Controls.CustomTextBox();
            this.lblVoucherFormula = new System.Windows.Forms.Label();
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
            this.ckOnAccount = new System.Windows.Forms.RadioButton();
            this.P_CB = new System.Windows.Forms.Panel();
            this.Input_NumCB_RefundOption = new ZALROZA.Controls.CustomTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.P_Cash = new System.Windows.Forms.Panel();
            this.InputCardType = new ZALROZA.Controls.CustomTextBox();
            this.txtCashCenterRefund = new ZALROZA.Controls.CustomTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Lb_Detail_Refund = new System.Windows.Forms.Label();
            this.pnlCustInfo = new System.Windows.Forms.Panel();
            this.Input_Sex = new ZALROZA.Controls.CustomTextBox();
            this.Input_CountryOfBirth = new ZALROZA.Controls.CustomTextBox();
            this.InputCountry = new ZALROZA.Controls.CustomTextBox();
            this.InputNationality = new ZALROZA.Controls.CustomTextBox();
            this.customTextBox1 = new ZALROZA.Controls.CustomTextBox();
            this.Input_Zip = new ZALROZA.Controls.CustomTextBox();
            this.lblSex = new System.Windows.Forms.Label();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.Lb_Customer = new System.Windows.Forms.Label();
            this.Lb_Nationality = new System.Windows.Forms.Label();
            this.Lb_Name = new System.Windows.Forms.Label();
            this.Lb_FirstName = new System.Windows.Forms.Label();
            this.Lb_Addr = new System.Windows.Forms.Label();
            this.Input_Name = new ZALROZA.Controls.CustomTextBox();
            this.Input_FirstName = new ZALROZA.Controls.CustomTextBox();
            this.Input_Addre1 = new ZALROZA.Controls.CustomTextBox();
            this.Input_City = new ZALROZA.Controls.CustomTextBox();
            this.Lb_Zip = new System.Windows.Forms.Label();
            this.Lb_City = new System.Windows.Forms.Label();
            this.Lb_Country = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Input_Email = new ZALROZA.Controls.CustomTextBox();
            this.Input_Passport = new ZALROZA.Controls.CustomTextBox();
            this.Input_FiscalCode = new ZALROZA.Controls.CustomTextBox();
            this.lblDateOfBirth = new System.Windows.Forms.Label();
            this.lblcityofbirth = new System.Windows.Forms.Label();
            this.lblCountryOfBirth = new System.Windows.Forms.Label();
            this.Input_CityOfBirth = new ZALROZA.Controls.CustomTextBox();
            this.Lb_PassPort = new System.Windows.Forms.Label();
            this.lblFiscalCode = new System.Windows.Forms.Label();
            this.bindableRefundMethodBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.serverTimer = new System.Windows.Forms.Timer(this.components);
            this.customerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.voucherBindingSource)).BeginInit();
            this.pnlLoader.SuspendLayout();
            this.pnlActionButton.SuspendLayout();
            this.P_List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGviewLstTicket)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlTicketAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.pnlOposprintstatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.pnlTab.SuspendLayout();
            this.pnlRefundMethod.SuspendLayout();
            this.panel2.SuspendLayout();
            this.refundOptsFlowPanel.SuspendLayout();
            this.P_CB.SuspendLayout();
            this.P_Cash.SuspendLayout();
            this.pnlCustInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindableRefundMethodBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSearchVoucher
            // 
            resources.ApplyResources(this.btnSearchVoucher, "btnSearchVoucher");
            this.btnSearchVoucher.BackColor = System.Drawing.Color.White;
            this.btnSearchVoucher.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSearchVoucher.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnSearchVoucher.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnSearchVoucher.Name = "btnSearchVoucher";
            this.toolTip1.SetToolTip(this.btnSearchVoucher, resources.GetString("btnSearchVoucher.ToolTip"));
            this.btnSearchVoucher.UseVisualStyleBackColor = false;
            this.btnSearchVoucher.Click += new System.EventHandler(this.btnSearchVoucher_Click);
            // 
            // Input_DateOfBirth
            // 
            resources.ApplyResources(this.Input_DateOfBirth, "Input_DateOfBirth");
            this.Input_DateOfBirth.ApplyTextMask = false;
            this.Input_DateOfBirth.BackColor = System.Drawing.Color.White;
            this.Input_DateOfBirth.BorderColor = System.Drawing.Color.Gray;
            this.Input_DateOfBirth.BorderSize = 1;
            this.Input_DateOfBirth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_DateOfBirth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "DateOfBirth", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Input_DateOfBirth.EnterColor = null;
            this.Input_DateOfBirth.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_DateOfBirth.LeaveColor = null;
            this.Input_DateOfBirth.Name = "Input_DateOfBirth";
            this.Input_DateOfBirth.NumericOnly = false;
            this.Input_DateOfBirth.ReadOnly = true;
            this.Input_DateOfBirth.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.Input_DateOfBirth, resources.GetString("Input_DateOfBirth.ToolTip"));
            // 
            // voucherBindingSource
            // 
            this.voucherBindingSource.AllowNew = true;
            this.voucherBindingSource.DataSource = typeof(ZALROZA.Core.UI.BindableVoucher);
            // 
            // pnlLoader
            // 
            resources.ApplyResources(this.pnlLoader, "pnlLoader");
            this.pnlLoader.BackColor = System.Drawing.Color.DarkGray;
            this.pnlLoader.Controls.Add(this.lblWait);
            this.pnlLoader.Name = "pnlLoader";
            this.toolTip1.SetToolTip(this.pnlLoader, resources.GetString("pnlLoader.ToolTip"));
            // 
            // lblWait
            // 
            resources.ApplyResources(this.lblWait, "lblWait");
            this.lblWait.BackColor = System.Drawing.SystemColors.Info;
            this.lblWait.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblWait.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblWait.Name = "lblWait";
            this.toolTip1.SetToolTip(this.lblWait, resources.GetString("lblWait.ToolTip"));
            // 
            // pnlActionButton
            // 
            resources.ApplyResources(this.pnlActionButton, "pnlActionButton");
            this.pnlActionButton.Controls.Add(this.btnQuit);
            this.pnlActionButton.Controls.Add(this.btnVoidVoucher);
            this.pnlActionButton.Controls.Add(this.btnReprint);
            this.pnlActionButton.Name = "pnlActionButton";
            this.toolTip1.SetToolTip(this.pnlActionButton, resources.GetString("pnlActionButton.ToolTip"));
            // 
            // btnQuit
            // 
            resources.ApplyResources(this.btnQuit, "btnQuit");
            this.btnQuit.BackColor = System.Drawing.Color.Transparent;
            this.btnQuit.FlatAppearance.BorderSize = 0;
            this.btnQuit.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnQuit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnQuit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnQuit.Name = "btnQuit";
            this.toolTip1.SetToolTip(this.btnQuit, resources.GetString("btnQuit.ToolTip"));
            this.btnQuit.UseVisualStyleBackColor = false;
            this.btnQuit.Click += new System.EventHandler(this.Bt_Annuler_Click);
            // 
            // btnVoidVoucher
            // 
            resources.ApplyResources(this.btnVoidVoucher, "btnVoidVoucher");
            this.btnVoidVoucher.BackColor = System.Drawing.Color.Transparent;
            this.btnVoidVoucher.BackgroundImage = global::ZALROZA.Properties.Resources.Del;
            this.btnVoidVoucher.FlatAppearance.BorderSize = 0;
            this.btnVoidVoucher.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnVoidVoucher.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnVoidVoucher.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnVoidVoucher.Name = "btnVoidVoucher";
            this.toolTip1.SetToolTip(this.btnVoidVoucher, resources.GetString("btnVoidVoucher.ToolTip"));
            this.btnVoidVoucher.UseVisualStyleBackColor = false;
            this.btnVoidVoucher.Click += new System.EventHandler(this.btnVoidVoucher_Click);
            // 
            // btnReprint
            // 
            resources.ApplyResources(this.btnReprint, "btnReprint");
            this.btnReprint.BackColor = System.Drawing.Color.Transparent;
            this.btnReprint.BackgroundImage = global::ZALROZA.Properties.Resources.Bt_reprint;
            this.btnReprint.FlatAppearance.BorderSize = 0;
            this.btnReprint.FlatAppearance.CheckedBackColor = System.Drawing.Color.White;
            this.btnReprint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnReprint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnReprint.Name = "btnReprint";
            this.toolTip1.SetToolTip(this.btnReprint, resources.GetString("btnReprint.ToolTip"));
            this.btnReprint.UseVisualStyleBackColor = false;
            this.btnReprint.Click += new System.EventHandler(this.btnReprint_Click);
            // 
            // P_List
            // 
            resources.ApplyResources(this.P_List, "P_List");
            this.P_List.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(186)))), ((int)(((byte)(189)))));
            this.P_List.Controls.Add(this.btnSearchVoucher);
            this.P_List.Controls.Add(this.ctxtVoucherNumber);
            this.P_List.Controls.Add(this.cbSearchInvoice);
            this.P_List.Controls.Add(this.lblVoucherStatus);
            this.P_List.Controls.Add(this.label1);
            this.P_List.Controls.Add(this.DGviewLstTicket);
            this.P_List.Controls.Add(this.label8);
            this.P_List.Controls.Add(this.panel1);
            this.P_List.Controls.Add(this.pnlTicketAction);
            this.P_List.Controls.Add(this.Bt_ClearScreen);
            this.P_List.Controls.Add(this.pictureBox5);
            this.P_List.Controls.Add(this.Bt_ManuelTicket);
            this.P_List.Controls.Add(this.Bt_NewTicket);
            this.P_List.Controls.Add(this.Lb_Ticket);
            this.P_List.Controls.Add(this.Lb_Date);
            this.P_List.Controls.Add(this.label7);
            this.P_List.Controls.Add(this.label9);
            this.P_List.Name = "P_List";
            this.P_List.Tag = "Title";
            this.toolTip1.SetToolTip(this.P_List, resources.GetString("P_List.ToolTip"));
            // 
            // ctxtVoucherNumber
            // 
            resources.ApplyResources(this.ctxtVoucherNumber, "ctxtVoucherNumber");
            this.ctxtVoucherNumber.ApplyTextMask = false;
            this.ctxtVoucherNumber.BackColor = System.Drawing.Color.White;
            this.ctxtVoucherNumber.BorderColor = System.Drawing.Color.Gray;
            this.ctxtVoucherNumber.BorderSize = 1;
            this.ctxtVoucherNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ctxtVoucherNumber.EnterColor = null;
            this.ctxtVoucherNumber.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.ctxtVoucherNumber.LeaveColor = null;
            this.ctxtVoucherNumber.Name = "ctxtVoucherNumber";
            this.ctxtVoucherNumber.NumericOnly = false;
            this.ctxtVoucherNumber.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.ctxtVoucherNumber, resources.GetString("ctxtVoucherNumber.ToolTip"));
            this.ctxtVoucherNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ctxtVoucherNumber_KeyPress);
            // 
            // cbSearchInvoice
            // 
            resources.ApplyResources(this.cbSearchInvoice, "cbSearchInvoice");
            this.cbSearchInvoice.Name = "cbSearchInvoice";
            this.toolTip1.SetToolTip(this.cbSearchInvoice, resources.GetString("cbSearchInvoice.ToolTip"));
            this.cbSearchInvoice.UseVisualStyleBackColor = true;
            // 
            // lblVoucherStatus
            // 
            resources.ApplyResources(this.lblVoucherStatus, "lblVoucherStatus");
            this.lblVoucherStatus.BackColor = System.Drawing.Color.DarkGray;
            this.lblVoucherStatus.ForeColor = System.Drawing.Color.White;
            this.lblVoucherStatus.Name = "lblVoucherStatus";
            this.toolTip1.SetToolTip(this.lblVoucherStatus, resources.GetString("lblVoucherStatus.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            this.label1.Tag = "Lb_Total";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // DGviewLstTicket
            // 
            resources.ApplyResources(this.DGviewLstTicket, "DGviewLstTicket");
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
            this.toolTip1.SetToolTip(this.DGviewLstTicket, resources.GetString("DGviewLstTicket.ToolTip"));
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
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Name = "label8";
            this.label8.Tag = "";
            this.toolTip1.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.lblRefAmount);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.Lb_NbTickets);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Lb_TotalQty);
            this.panel1.Name = "panel1";
            this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            this.label3.Name = "label3";
            this.label3.Tag = "Lb_Qty_Item";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            this.label5.Name = "label5";
            this.label5.Tag = "Lb_Amount";
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "TotalAmount", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Name = "label10";
            this.label10.Tag = "";
            this.toolTip1.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            this.label13.Name = "label13";
            this.label13.Tag = "Lb_Amount";
            this.toolTip1.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            // 
            // lblRefAmount
            // 
            resources.ApplyResources(this.lblRefAmount, "lblRefAmount");
            this.lblRefAmount.BackColor = System.Drawing.Color.Transparent;
            this.lblRefAmount.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "RefundAmount", true, System.Windows.Forms.DataSourceUpdateMode.Never, null, "C2"));
            this.lblRefAmount.ForeColor = System.Drawing.Color.Black;
            this.lblRefAmount.Name = "lblRefAmount";
            this.lblRefAmount.Tag = "";
            this.toolTip1.SetToolTip(this.lblRefAmount, resources.GetString("lblRefAmount.ToolTip"));
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            this.label17.Name = "label17";
            this.label17.Tag = "Lb_Amount";
            this.toolTip1.SetToolTip(this.label17, resources.GetString("label17.ToolTip"));
            // 
            // Lb_NbTickets
            // 
            resources.ApplyResources(this.Lb_NbTickets, "Lb_NbTickets");
            this.Lb_NbTickets.BackColor = System.Drawing.Color.Transparent;
            this.Lb_NbTickets.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "NumberofInvoices", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Lb_NbTickets.ForeColor = System.Drawing.Color.Black;
            this.Lb_NbTickets.Name = "Lb_NbTickets";
            this.Lb_NbTickets.Tag = "";
            this.toolTip1.SetToolTip(this.Lb_NbTickets, resources.GetString("Lb_NbTickets.ToolTip"));
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "ElligibleAmount", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Name = "label12";
            this.label12.Tag = "";
            this.toolTip1.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            this.label2.Name = "label2";
            this.label2.Tag = "Lb_NbreTicket";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // Lb_TotalQty
            // 
            resources.ApplyResources(this.Lb_TotalQty, "Lb_TotalQty");
            this.Lb_TotalQty.BackColor = System.Drawing.Color.Transparent;
            this.Lb_TotalQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "ItemsForRefund", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Lb_TotalQty.ForeColor = System.Drawing.Color.Black;
            this.Lb_TotalQty.Name = "Lb_TotalQty";
            this.Lb_TotalQty.Tag = "";
            this.toolTip1.SetToolTip(this.Lb_TotalQty, resources.GetString("Lb_TotalQty.ToolTip"));
            // 
            // pnlTicketAction
            // 
            resources.ApplyResources(this.pnlTicketAction, "pnlTicketAction");
            this.pnlTicketAction.Controls.Add(this.btnShowArticle);
            this.pnlTicketAction.Name = "pnlTicketAction";
            this.toolTip1.SetToolTip(this.pnlTicketAction, resources.GetString("pnlTicketAction.ToolTip"));
            // 
            // btnShowArticle
            // 
            resources.ApplyResources(this.btnShowArticle, "btnShowArticle");
            this.btnShowArticle.BackColor = System.Drawing.Color.Transparent;
            this.btnShowArticle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowArticle.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnShowArticle.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnShowArticle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnShowArticle.Name = "btnShowArticle";
            this.toolTip1.SetToolTip(this.btnShowArticle, resources.GetString("btnShowArticle.ToolTip"));
            this.btnShowArticle.UseVisualStyleBackColor = false;
            this.btnShowArticle.Click += new System.EventHandler(this.btnShowArticle_Click);
            // 
            // Bt_ClearScreen
            // 
            resources.ApplyResources(this.Bt_ClearScreen, "Bt_ClearScreen");
            this.Bt_ClearScreen.BackColor = System.Drawing.Color.Transparent;
            this.Bt_ClearScreen.ForeColor = System.Drawing.Color.Black;
            this.Bt_ClearScreen.Name = "Bt_ClearScreen";
            this.Bt_ClearScreen.Tag = "Bt_ClearScreen";
            this.toolTip1.SetToolTip(this.Bt_ClearScreen, resources.GetString("Bt_ClearScreen.ToolTip"));
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox5, resources.GetString("pictureBox5.ToolTip"));
            // 
            // Bt_ManuelTicket
            // 
            resources.ApplyResources(this.Bt_ManuelTicket, "Bt_ManuelTicket");
            this.Bt_ManuelTicket.BackColor = System.Drawing.Color.Transparent;
            this.Bt_ManuelTicket.ForeColor = System.Drawing.Color.Black;
            this.Bt_ManuelTicket.Name = "Bt_ManuelTicket";
            this.Bt_ManuelTicket.Tag = "Bt_ManuelTicket";
            this.toolTip1.SetToolTip(this.Bt_ManuelTicket, resources.GetString("Bt_ManuelTicket.ToolTip"));
            // 
            // Bt_NewTicket
            // 
            resources.ApplyResources(this.Bt_NewTicket, "Bt_NewTicket");
            this.Bt_NewTicket.BackColor = System.Drawing.Color.Transparent;
            this.Bt_NewTicket.ForeColor = System.Drawing.Color.Black;
            this.Bt_NewTicket.Name = "Bt_NewTicket";
            this.Bt_NewTicket.Tag = "Bt_NewTicket";
            this.toolTip1.SetToolTip(this.Bt_NewTicket, resources.GetString("Bt_NewTicket.ToolTip"));
            // 
            // Lb_Ticket
            // 
            resources.ApplyResources(this.Lb_Ticket, "Lb_Ticket");
            this.Lb_Ticket.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Ticket.ForeColor = System.Drawing.Color.Black;
            this.Lb_Ticket.Name = "Lb_Ticket";
            this.Lb_Ticket.Tag = "Lb_Ticket";
            this.toolTip1.SetToolTip(this.Lb_Ticket, resources.GetString("Lb_Ticket.ToolTip"));
            // 
            // Lb_Date
            // 
            resources.ApplyResources(this.Lb_Date, "Lb_Date");
            this.Lb_Date.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Date.ForeColor = System.Drawing.Color.White;
            this.Lb_Date.Name = "Lb_Date";
            this.Lb_Date.Tag = "";
            this.toolTip1.SetToolTip(this.Lb_Date, resources.GetString("Lb_Date.ToolTip"));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Name = "label7";
            this.label7.Tag = "";
            this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            this.label9.Tag = "";
            this.toolTip1.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // pnlTop
            // 
            resources.ApplyResources(this.pnlTop, "pnlTop");
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.lblVersion);
            this.pnlTop.Controls.Add(this.pictureBox7);
            this.pnlTop.Controls.Add(this.pnlOposprintstatus);
            this.pnlTop.Controls.Add(this.lblServerStatus);
            this.pnlTop.Controls.Add(this.lbl_frmDesc);
            this.pnlTop.Controls.Add(this.txtSoftInfo);
            this.pnlTop.Controls.Add(this.pbLogo);
            this.pnlTop.Name = "pnlTop";
            this.toolTip1.SetToolTip(this.pnlTop, resources.GetString("pnlTop.ToolTip"));
            // 
            // lblVersion
            // 
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.BackColor = System.Drawing.Color.SteelBlue;
            this.lblVersion.ForeColor = System.Drawing.Color.White;
            this.lblVersion.Name = "lblVersion";
            this.toolTip1.SetToolTip(this.lblVersion, resources.GetString("lblVersion.ToolTip"));
            // 
            // pictureBox7
            // 
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Image = global::ZALROZA.Properties.Resources.Planet_logo_142x142;
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox7, resources.GetString("pictureBox7.ToolTip"));
            // 
            // pnlOposprintstatus
            // 
            resources.ApplyResources(this.pnlOposprintstatus, "pnlOposprintstatus");
            this.pnlOposprintstatus.Controls.Add(this.lblPrinterStatus);
            this.pnlOposprintstatus.Controls.Add(this.btnPrinterStatus);
            this.pnlOposprintstatus.Name = "pnlOposprintstatus";
            this.toolTip1.SetToolTip(this.pnlOposprintstatus, resources.GetString("pnlOposprintstatus.ToolTip"));
            // 
            // lblPrinterStatus
            // 
            resources.ApplyResources(this.lblPrinterStatus, "lblPrinterStatus");
            this.lblPrinterStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            this.lblPrinterStatus.ForeColor = System.Drawing.Color.Green;
            this.lblPrinterStatus.Name = "lblPrinterStatus";
            this.toolTip1.SetToolTip(this.lblPrinterStatus, resources.GetString("lblPrinterStatus.ToolTip"));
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
            this.toolTip1.SetToolTip(this.btnPrinterStatus, resources.GetString("btnPrinterStatus.ToolTip"));
            this.btnPrinterStatus.UseVisualStyleBackColor = false;
            this.btnPrinterStatus.Click += new System.EventHandler(this.btnPrinterStatus_Click);
            // 
            // Printer
            // 
            this.Printer.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Printer.ImageStream")));
            this.Printer.TransparentColor = System.Drawing.Color.Transparent;
            this.Printer.Images.SetKeyName(0, "PrinterOK.png");
            this.Printer.Images.SetKeyName(1, "PrinterDown.png");
            // 
            // lblServerStatus
            // 
            resources.ApplyResources(this.lblServerStatus, "lblServerStatus");
            this.lblServerStatus.BackColor = System.Drawing.Color.DimGray;
            this.lblServerStatus.ForeColor = System.Drawing.Color.White;
            this.lblServerStatus.Name = "lblServerStatus";
            this.toolTip1.SetToolTip(this.lblServerStatus, resources.GetString("lblServerStatus.ToolTip"));
            // 
            // lbl_frmDesc
            // 
            resources.ApplyResources(this.lbl_frmDesc, "lbl_frmDesc");
            this.lbl_frmDesc.BackColor = System.Drawing.Color.Transparent;
            this.lbl_frmDesc.ForeColor = System.Drawing.Color.White;
            this.lbl_frmDesc.Name = "lbl_frmDesc";
            this.lbl_frmDesc.Tag = "Title";
            this.toolTip1.SetToolTip(this.lbl_frmDesc, resources.GetString("lbl_frmDesc.ToolTip"));
            // 
            // txtSoftInfo
            // 
            resources.ApplyResources(this.txtSoftInfo, "txtSoftInfo");
            this.txtSoftInfo.BackColor = System.Drawing.Color.Transparent;
            this.txtSoftInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.txtSoftInfo.Name = "txtSoftInfo";
            this.txtSoftInfo.Tag = "";
            this.toolTip1.SetToolTip(this.txtSoftInfo, resources.GetString("txtSoftInfo.ToolTip"));
            // 
            // pbLogo
            // 
            resources.ApplyResources(this.pbLogo, "pbLogo");
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.TabStop = false;
            this.toolTip1.SetToolTip(this.pbLogo, resources.GetString("pbLogo.ToolTip"));
            // 
            // pnlTab
            // 
            resources.ApplyResources(this.pnlTab, "pnlTab");
            this.pnlTab.Controls.Add(this.rbRefundMethod);
            this.pnlTab.Controls.Add(this.rbCustInfo);
            this.pnlTab.Name = "pnlTab";
            this.toolTip1.SetToolTip(this.pnlTab, resources.GetString("pnlTab.ToolTip"));
            // 
            // rbRefundMethod
            // 
            resources.ApplyResources(this.rbRefundMethod, "rbRefundMethod");
            this.rbRefundMethod.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.rbRefundMethod.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbRefundMethod.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.rbRefundMethod.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.rbRefundMethod.Name = "rbRefundMethod";
            this.toolTip1.SetToolTip(this.rbRefundMethod, resources.GetString("rbRefundMethod.ToolTip"));
            this.rbRefundMethod.UseVisualStyleBackColor = true;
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
            this.toolTip1.SetToolTip(this.rbCustInfo, resources.GetString("rbCustInfo.ToolTip"));
            this.rbCustInfo.UseVisualStyleBackColor = true;
            this.rbCustInfo.CheckedChanged += new System.EventHandler(this.rbCustInfo_CheckedChanged);
            // 
            // pnlRefundMethod
            // 
            resources.ApplyResources(this.pnlRefundMethod, "pnlRefundMethod");
            this.pnlRefundMethod.Controls.Add(this.panel2);
            this.pnlRefundMethod.Controls.Add(this.Lb_Refund);
            this.pnlRefundMethod.Controls.Add(this.refundOptsFlowPanel);
            this.pnlRefundMethod.Controls.Add(this.P_CB);
            this.pnlRefundMethod.Controls.Add(this.Lb_Detail_Refund);
            this.pnlRefundMethod.Name = "pnlRefundMethod";
            this.toolTip1.SetToolTip(this.pnlRefundMethod, resources.GetString("pnlRefundMethod.ToolTip"));
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.txtVoucherFormula);
            this.panel2.Controls.Add(this.lblVoucherFormula);
            this.panel2.Name = "panel2";
            this.toolTip1.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
            // 
            // txtVoucherFormula
            // 
            resources.ApplyResources(this.txtVoucherFormula, "txtVoucherFormula");
            this.txtVoucherFormula.ApplyTextMask = false;
            this.txtVoucherFormula.BackColor = System.Drawing.Color.White;
            this.txtVoucherFormula.BorderColor = System.Drawing.Color.Gray;
            this.txtVoucherFormula.BorderSize = 1;
            this.txtVoucherFormula.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVoucherFormula.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "VoucherFormula", true));
            this.txtVoucherFormula.EnterColor = null;
            this.txtVoucherFormula.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.txtVoucherFormula.LeaveColor = null;
            this.txtVoucherFormula.Name = "txtVoucherFormula";
            this.txtVoucherFormula.NumericOnly = false;
            this.txtVoucherFormula.ReadOnly = true;
            this.txtVoucherFormula.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.txtVoucherFormula, resources.GetString("txtVoucherFormula.ToolTip"));
            // 
            // lblVoucherFormula
            // 
            resources.ApplyResources(this.lblVoucherFormula, "lblVoucherFormula");
            this.lblVoucherFormula.BackColor = System.Drawing.Color.Transparent;
            this.lblVoucherFormula.ForeColor = System.Drawing.Color.Black;
            this.lblVoucherFormula.Name = "lblVoucherFormula";
            this.lblVoucherFormula.Tag = "";
            this.toolTip1.SetToolTip(this.lblVoucherFormula, resources.GetString("lblVoucherFormula.ToolTip"));
            // 
            // Lb_Refund
            // 
            resources.ApplyResources(this.Lb_Refund, "Lb_Refund");
            this.Lb_Refund.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Refund.ForeColor = System.Drawing.Color.Black;
            this.Lb_Refund.Name = "Lb_Refund";
            this.Lb_Refund.Tag = "Lb_Refund";
            this.toolTip1.SetToolTip(this.Lb_Refund, resources.GetString("Lb_Refund.ToolTip"));
            // 
            // refundOptsFlowPanel
            // 
            resources.ApplyResources(this.refundOptsFlowPanel, "refundOptsFlowPanel");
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
            this.refundOptsFlowPanel.Controls.Add(this.ckOnAccount);
            this.refundOptsFlowPanel.Name = "refundOptsFlowPanel";
            this.toolTip1.SetToolTip(this.refundOptsFlowPanel, resources.GetString("refundOptsFlowPanel.ToolTip"));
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
            this.toolTip1.SetToolTip(this.ck_void, resources.GetString("ck_void.ToolTip"));
            this.ck_void.UseVisualStyleBackColor = false;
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
            this.toolTip1.SetToolTip(this.Ck_CB, resources.GetString("Ck_CB.ToolTip"));
            this.Ck_CB.UseVisualStyleBackColor = false;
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
            this.toolTip1.SetToolTip(this.ck_Airport, resources.GetString("ck_Airport.ToolTip"));
            this.ck_Airport.UseVisualStyleBackColor = false;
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
            this.toolTip1.SetToolTip(this.ck_Topos, resources.GetString("ck_Topos.ToolTip"));
            this.ck_Topos.UseVisualStyleBackColor = false;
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
            this.toolTip1.SetToolTip(this.ck_Check, resources.GetString("ck_Check.ToolTip"));
            this.ck_Check.UseVisualStyleBackColor = false;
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
            this.toolTip1.SetToolTip(this.ck_Transfer, resources.GetString("ck_Transfer.ToolTip"));
            this.ck_Transfer.UseVisualStyleBackColor = false;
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
            this.toolTip1.SetToolTip(this.ck_Vatoff, resources.GetString("ck_Vatoff.ToolTip"));
            this.ck_Vatoff.UseVisualStyleBackColor = false;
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
            this.toolTip1.SetToolTip(this.ck_Alipay, resources.GetString("ck_Alipay.ToolTip"));
            this.ck_Alipay.UseVisualStyleBackColor = false;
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
            this.toolTip1.SetToolTip(this.ck_cityCentre, resources.GetString("ck_cityCentre.ToolTip"));
            this.ck_cityCentre.UseVisualStyleBackColor = false;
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
            this.toolTip1.SetToolTip(this.ck_FastRefund, resources.GetString("ck_FastRefund.ToolTip"));
            this.ck_FastRefund.UseVisualStyleBackColor = false;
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
            this.toolTip1.SetToolTip(this.ck_MilesCard, resources.GetString("ck_MilesCard.ToolTip"));
            this.ck_MilesCard.UseVisualStyleBackColor = false;
            // 
            // ck_InstantRefunds
            // 
            resources.ApplyResources(this.ck_InstantRefunds, "ck_InstantRefunds");
            this.ck_InstantRefunds.BackColor = System.Drawing.Color.White;
            this.ck_InstantRefunds.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.voucherBindingSource, "IsInstantRefund", true));
            this.ck_InstantRefunds.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ck_InstantRefunds.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_InstantRefunds.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ck_InstantRefunds.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ck_InstantRefunds.ForeColor = System.Drawing.Color.Black;
            this.ck_InstantRefunds.Name = "ck_InstantRefunds";
            this.ck_InstantRefunds.Tag = "9";
            this.toolTip1.SetToolTip(this.ck_InstantRefunds, resources.GetString("ck_InstantRefunds.ToolTip"));
            this.ck_InstantRefunds.UseVisualStyleBackColor = false;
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
            this.toolTip1.SetToolTip(this.ck_CashInStore, resources.GetString("ck_CashInStore.ToolTip"));
            this.ck_CashInStore.UseVisualStyleBackColor = false;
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
            this.toolTip1.SetToolTip(this.ck_Local, resources.GetString("ck_Local.ToolTip"));
            this.ck_Local.UseVisualStyleBackColor = false;
            // 
            // ckOnAccount
            // 
            resources.ApplyResources(this.ckOnAccount, "ckOnAccount");
            this.ckOnAccount.BackColor = System.Drawing.Color.White;
            this.ckOnAccount.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.voucherBindingSource, "IsRefundOnAccount", true));
            this.ckOnAccount.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.ckOnAccount.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.ckOnAccount.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.ckOnAccount.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.ckOnAccount.ForeColor = System.Drawing.Color.Black;
            this.ckOnAccount.Name = "ckOnAccount";
            this.ckOnAccount.Tag = "";
            this.toolTip1.SetToolTip(this.ckOnAccount, resources.GetString("ckOnAccount.ToolTip"));
            this.ckOnAccount.UseVisualStyleBackColor = false;
            // 
            // P_CB
            // 
            resources.ApplyResources(this.P_CB, "P_CB");
            this.P_CB.BackColor = System.Drawing.Color.Transparent;
            this.P_CB.Controls.Add(this.Input_NumCB_RefundOption);
            this.P_CB.Controls.Add(this.label15);
            this.P_CB.Controls.Add(this.label14);
            this.P_CB.Controls.Add(this.P_Cash);
            this.P_CB.DataBindings.Add(new System.Windows.Forms.Binding("Visible", this.voucherBindingSource, "IsCard", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.P_CB.Name = "P_CB";
            this.toolTip1.SetToolTip(this.P_CB, resources.GetString("P_CB.ToolTip"));
            // 
            // Input_NumCB_RefundOption
            // 
            resources.ApplyResources(this.Input_NumCB_RefundOption, "Input_NumCB_RefundOption");
            this.Input_NumCB_RefundOption.ApplyTextMask = false;
            this.Input_NumCB_RefundOption.BackColor = System.Drawing.Color.White;
            this.Input_NumCB_RefundOption.BorderColor = System.Drawing.Color.Gray;
            this.Input_NumCB_RefundOption.BorderSize = 1;
            this.Input_NumCB_RefundOption.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_NumCB_RefundOption.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "CardNumber", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Input_NumCB_RefundOption.EnterColor = null;
            this.Input_NumCB_RefundOption.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_NumCB_RefundOption.LeaveColor = null;
            this.Input_NumCB_RefundOption.Name = "Input_NumCB_RefundOption";
            this.Input_NumCB_RefundOption.NumericOnly = false;
            this.Input_NumCB_RefundOption.ReadOnly = true;
            this.Input_NumCB_RefundOption.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.Input_NumCB_RefundOption, resources.GetString("Input_NumCB_RefundOption.ToolTip"));
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Name = "label15";
            this.label15.Tag = "Lb_CardNumber";
            this.toolTip1.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Name = "label14";
            this.label14.Tag = "Lb_CardType";
            this.toolTip1.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            // 
            // P_Cash
            // 
            resources.ApplyResources(this.P_Cash, "P_Cash");
            this.P_Cash.BackColor = System.Drawing.Color.Transparent;
            this.P_Cash.Controls.Add(this.InputCardType);
            this.P_Cash.Controls.Add(this.txtCashCenterRefund);
            this.P_Cash.Controls.Add(this.label6);
            this.P_Cash.Name = "P_Cash";
            this.toolTip1.SetToolTip(this.P_Cash, resources.GetString("P_Cash.ToolTip"));
            // 
            // InputCardType
            // 
            resources.ApplyResources(this.InputCardType, "InputCardType");
            this.InputCardType.ApplyTextMask = false;
            this.InputCardType.BackColor = System.Drawing.Color.White;
            this.InputCardType.BorderColor = System.Drawing.Color.Gray;
            this.InputCardType.BorderSize = 1;
            this.InputCardType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InputCardType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "CardType", true));
            this.InputCardType.EnterColor = null;
            this.InputCardType.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.InputCardType.LeaveColor = null;
            this.InputCardType.Name = "InputCardType";
            this.InputCardType.NumericOnly = false;
            this.InputCardType.ReadOnly = true;
            this.InputCardType.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.InputCardType, resources.GetString("InputCardType.ToolTip"));
            // 
            // txtCashCenterRefund
            // 
            resources.ApplyResources(this.txtCashCenterRefund, "txtCashCenterRefund");
            this.txtCashCenterRefund.ApplyTextMask = false;
            this.txtCashCenterRefund.BackColor = System.Drawing.Color.White;
            this.txtCashCenterRefund.BorderColor = System.Drawing.Color.Gray;
            this.txtCashCenterRefund.BorderSize = 1;
            this.txtCashCenterRefund.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashCenterRefund.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "CashCentreName", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.txtCashCenterRefund.EnterColor = null;
            this.txtCashCenterRefund.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.txtCashCenterRefund.LeaveColor = null;
            this.txtCashCenterRefund.Name = "txtCashCenterRefund";
            this.txtCashCenterRefund.NumericOnly = false;
            this.txtCashCenterRefund.ReadOnly = true;
            this.txtCashCenterRefund.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.txtCashCenterRefund, resources.GetString("txtCashCenterRefund.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            this.label6.Tag = "Lb_CityCenter";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // Lb_Detail_Refund
            // 
            resources.ApplyResources(this.Lb_Detail_Refund, "Lb_Detail_Refund");
            this.Lb_Detail_Refund.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(189)))), ((int)(((byte)(186)))), ((int)(((byte)(189)))));
            this.Lb_Detail_Refund.ForeColor = System.Drawing.Color.Black;
            this.Lb_Detail_Refund.Name = "Lb_Detail_Refund";
            this.Lb_Detail_Refund.Tag = "Lb_Detail_Refund";
            this.toolTip1.SetToolTip(this.Lb_Detail_Refund, resources.GetString("Lb_Detail_Refund.ToolTip"));
            // 
            // pnlCustInfo
            // 
            resources.ApplyResources(this.pnlCustInfo, "pnlCustInfo");
            this.pnlCustInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlCustInfo.Controls.Add(this.Input_DateOfBirth);
            this.pnlCustInfo.Controls.Add(this.Input_Sex);
            this.pnlCustInfo.Controls.Add(this.Input_CountryOfBirth);
            this.pnlCustInfo.Controls.Add(this.InputCountry);
            this.pnlCustInfo.Controls.Add(this.InputNationality);
            this.pnlCustInfo.Controls.Add(this.customTextBox1);
            this.pnlCustInfo.Controls.Add(this.Input_Zip);
            this.pnlCustInfo.Controls.Add(this.lblSex);
            this.pnlCustInfo.Controls.Add(this.lbl_Title);
            this.pnlCustInfo.Controls.Add(this.Lb_Customer);
            this.pnlCustInfo.Controls.Add(this.Lb_Nationality);
            this.pnlCustInfo.Controls.Add(this.Lb_Name);
            this.pnlCustInfo.Controls.Add(this.Lb_FirstName);
            this.pnlCustInfo.Controls.Add(this.Lb_Addr);
            this.pnlCustInfo.Controls.Add(this.Input_Name);
            this.pnlCustInfo.Controls.Add(this.Input_FirstName);
            this.pnlCustInfo.Controls.Add(this.Input_Addre1);
            this.pnlCustInfo.Controls.Add(this.Input_City);
            this.pnlCustInfo.Controls.Add(this.Lb_Zip);
            this.pnlCustInfo.Controls.Add(this.Lb_City);
            this.pnlCustInfo.Controls.Add(this.Lb_Country);
            this.pnlCustInfo.Controls.Add(this.label4);
            this.pnlCustInfo.Controls.Add(this.Input_Email);
            this.pnlCustInfo.Controls.Add(this.Input_Passport);
            this.pnlCustInfo.Controls.Add(this.Input_FiscalCode);
            this.pnlCustInfo.Controls.Add(this.lblDateOfBirth);
            this.pnlCustInfo.Controls.Add(this.lblcityofbirth);
            this.pnlCustInfo.Controls.Add(this.lblCountryOfBirth);
            this.pnlCustInfo.Controls.Add(this.Input_CityOfBirth);
            this.pnlCustInfo.Controls.Add(this.Lb_PassPort);
            this.pnlCustInfo.Controls.Add(this.lblFiscalCode);
            this.pnlCustInfo.Name = "pnlCustInfo";
            this.toolTip1.SetToolTip(this.pnlCustInfo, resources.GetString("pnlCustInfo.ToolTip"));
            // 
            // Input_Sex
            // 
            resources.ApplyResources(this.Input_Sex, "Input_Sex");
            this.Input_Sex.ApplyTextMask = false;
            this.Input_Sex.BackColor = System.Drawing.Color.White;
            this.Input_Sex.BorderColor = System.Drawing.Color.Gray;
            this.Input_Sex.BorderSize = 1;
            this.Input_Sex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_Sex.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Gender", true));
            this.Input_Sex.EnterColor = null;
            this.Input_Sex.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_Sex.LeaveColor = null;
            this.Input_Sex.Name = "Input_Sex";
            this.Input_Sex.NumericOnly = false;
            this.Input_Sex.ReadOnly = true;
            this.Input_Sex.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.Input_Sex, resources.GetString("Input_Sex.ToolTip"));
            // 
            // Input_CountryOfBirth
            // 
            resources.ApplyResources(this.Input_CountryOfBirth, "Input_CountryOfBirth");
            this.Input_CountryOfBirth.ApplyTextMask = false;
            this.Input_CountryOfBirth.BackColor = System.Drawing.Color.White;
            this.Input_CountryOfBirth.BorderColor = System.Drawing.Color.Gray;
            this.Input_CountryOfBirth.BorderSize = 1;
            this.Input_CountryOfBirth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_CountryOfBirth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "CountryOfBirth", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Input_CountryOfBirth.EnterColor = null;
            this.Input_CountryOfBirth.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_CountryOfBirth.LeaveColor = null;
            this.Input_CountryOfBirth.Name = "Input_CountryOfBirth";
            this.Input_CountryOfBirth.NumericOnly = false;
            this.Input_CountryOfBirth.ReadOnly = true;
            this.Input_CountryOfBirth.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.Input_CountryOfBirth, resources.GetString("Input_CountryOfBirth.ToolTip"));
            // 
            // InputCountry
            // 
            resources.ApplyResources(this.InputCountry, "InputCountry");
            this.InputCountry.ApplyTextMask = false;
            this.InputCountry.BackColor = System.Drawing.Color.White;
            this.InputCountry.BorderColor = System.Drawing.Color.Gray;
            this.InputCountry.BorderSize = 1;
            this.InputCountry.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InputCountry.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "CountryOfOrigin", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.InputCountry.EnterColor = null;
            this.InputCountry.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.InputCountry.LeaveColor = null;
            this.InputCountry.Name = "InputCountry";
            this.InputCountry.NumericOnly = false;
            this.InputCountry.ReadOnly = true;
            this.InputCountry.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.InputCountry, resources.GetString("InputCountry.ToolTip"));
            // 
            // InputNationality
            // 
            resources.ApplyResources(this.InputNationality, "InputNationality");
            this.InputNationality.ApplyTextMask = false;
            this.InputNationality.BackColor = System.Drawing.Color.White;
            this.InputNationality.BorderColor = System.Drawing.Color.Gray;
            this.InputNationality.BorderSize = 1;
            this.InputNationality.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InputNationality.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Nationality", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.InputNationality.EnterColor = null;
            this.InputNationality.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.InputNationality.LeaveColor = null;
            this.InputNationality.Name = "InputNationality";
            this.InputNationality.NumericOnly = false;
            this.InputNationality.ReadOnly = true;
            this.InputNationality.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.InputNationality, resources.GetString("InputNationality.ToolTip"));
            // 
            // customTextBox1
            // 
            resources.ApplyResources(this.customTextBox1, "customTextBox1");
            this.customTextBox1.ApplyTextMask = false;
            this.customTextBox1.BackColor = System.Drawing.Color.White;
            this.customTextBox1.BorderColor = System.Drawing.Color.Gray;
            this.customTextBox1.BorderSize = 1;
            this.customTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Title", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.customTextBox1.EnterColor = null;
            this.customTextBox1.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.customTextBox1.LeaveColor = null;
            this.customTextBox1.Name = "customTextBox1";
            this.customTextBox1.NumericOnly = false;
            this.customTextBox1.ReadOnly = true;
            this.customTextBox1.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.customTextBox1, resources.GetString("customTextBox1.ToolTip"));
            // 
            // Input_Zip
            // 
            resources.ApplyResources(this.Input_Zip, "Input_Zip");
            this.Input_Zip.ApplyTextMask = false;
            this.Input_Zip.BackColor = System.Drawing.Color.White;
            this.Input_Zip.BorderColor = System.Drawing.Color.Gray;
            this.Input_Zip.BorderSize = 1;
            this.Input_Zip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_Zip.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Zip", true));
            this.Input_Zip.EnterColor = null;
            this.Input_Zip.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_Zip.LeaveColor = null;
            this.Input_Zip.Name = "Input_Zip";
            this.Input_Zip.NumericOnly = false;
            this.Input_Zip.ReadOnly = true;
            this.Input_Zip.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.Input_Zip, resources.GetString("Input_Zip.ToolTip"));
            // 
            // lblSex
            // 
            resources.ApplyResources(this.lblSex, "lblSex");
            this.lblSex.BackColor = System.Drawing.Color.Transparent;
            this.lblSex.ForeColor = System.Drawing.Color.Black;
            this.lblSex.Name = "lblSex";
            this.lblSex.Tag = "Lb_City";
            this.toolTip1.SetToolTip(this.lblSex, resources.GetString("lblSex.ToolTip"));
            // 
            // lbl_Title
            // 
            resources.ApplyResources(this.lbl_Title, "lbl_Title");
            this.lbl_Title.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Title.ForeColor = System.Drawing.Color.Black;
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Tag = "Lb_Name";
            this.toolTip1.SetToolTip(this.lbl_Title, resources.GetString("lbl_Title.ToolTip"));
            // 
            // Lb_Customer
            // 
            resources.ApplyResources(this.Lb_Customer, "Lb_Customer");
            this.Lb_Customer.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Customer.ForeColor = System.Drawing.Color.Black;
            this.Lb_Customer.Name = "Lb_Customer";
            this.Lb_Customer.Tag = "Lb_Customer";
            this.toolTip1.SetToolTip(this.Lb_Customer, resources.GetString("Lb_Customer.ToolTip"));
            // 
            // Lb_Nationality
            // 
            resources.ApplyResources(this.Lb_Nationality, "Lb_Nationality");
            this.Lb_Nationality.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Nationality.ForeColor = System.Drawing.Color.Black;
            this.Lb_Nationality.Name = "Lb_Nationality";
            this.Lb_Nationality.Tag = "Lb_Nationality";
            this.toolTip1.SetToolTip(this.Lb_Nationality, resources.GetString("Lb_Nationality.ToolTip"));
            // 
            // Lb_Name
            // 
            resources.ApplyResources(this.Lb_Name, "Lb_Name");
            this.Lb_Name.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Name.ForeColor = System.Drawing.Color.Black;
            this.Lb_Name.Name = "Lb_Name";
            this.Lb_Name.Tag = "Lb_Name";
            this.toolTip1.SetToolTip(this.Lb_Name, resources.GetString("Lb_Name.ToolTip"));
            // 
            // Lb_FirstName
            // 
            resources.ApplyResources(this.Lb_FirstName, "Lb_FirstName");
            this.Lb_FirstName.BackColor = System.Drawing.Color.Transparent;
            this.Lb_FirstName.ForeColor = System.Drawing.Color.Black;
            this.Lb_FirstName.Name = "Lb_FirstName";
            this.Lb_FirstName.Tag = "Lb_FirstName";
            this.toolTip1.SetToolTip(this.Lb_FirstName, resources.GetString("Lb_FirstName.ToolTip"));
            // 
            // Lb_Addr
            // 
            resources.ApplyResources(this.Lb_Addr, "Lb_Addr");
            this.Lb_Addr.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Addr.ForeColor = System.Drawing.Color.Black;
            this.Lb_Addr.Name = "Lb_Addr";
            this.Lb_Addr.Tag = "Lb_Adresse";
            this.toolTip1.SetToolTip(this.Lb_Addr, resources.GetString("Lb_Addr.ToolTip"));
            // 
            // Input_Name
            // 
            resources.ApplyResources(this.Input_Name, "Input_Name");
            this.Input_Name.ApplyTextMask = false;
            this.Input_Name.BackColor = System.Drawing.Color.White;
            this.Input_Name.BorderColor = System.Drawing.Color.Gray;
            this.Input_Name.BorderSize = 1;
            this.Input_Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_Name.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Name", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Input_Name.EnterColor = null;
            this.Input_Name.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_Name.LeaveColor = null;
            this.Input_Name.Name = "Input_Name";
            this.Input_Name.NumericOnly = false;
            this.Input_Name.ReadOnly = true;
            this.Input_Name.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.Input_Name, resources.GetString("Input_Name.ToolTip"));
            // 
            // Input_FirstName
            // 
            resources.ApplyResources(this.Input_FirstName, "Input_FirstName");
            this.Input_FirstName.ApplyTextMask = false;
            this.Input_FirstName.BackColor = System.Drawing.Color.White;
            this.Input_FirstName.BorderColor = System.Drawing.Color.Gray;
            this.Input_FirstName.BorderSize = 1;
            this.Input_FirstName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_FirstName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "FirstName", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Input_FirstName.EnterColor = null;
            this.Input_FirstName.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_FirstName.LeaveColor = null;
            this.Input_FirstName.Name = "Input_FirstName";
            this.Input_FirstName.NumericOnly = false;
            this.Input_FirstName.ReadOnly = true;
            this.Input_FirstName.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.Input_FirstName, resources.GetString("Input_FirstName.ToolTip"));
            // 
            // Input_Addre1
            // 
            resources.ApplyResources(this.Input_Addre1, "Input_Addre1");
            this.Input_Addre1.ApplyTextMask = false;
            this.Input_Addre1.BackColor = System.Drawing.Color.White;
            this.Input_Addre1.BorderColor = System.Drawing.Color.Gray;
            this.Input_Addre1.BorderSize = 1;
            this.Input_Addre1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_Addre1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Addre1", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Input_Addre1.EnterColor = null;
            this.Input_Addre1.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_Addre1.LeaveColor = null;
            this.Input_Addre1.Name = "Input_Addre1";
            this.Input_Addre1.NumericOnly = false;
            this.Input_Addre1.ReadOnly = true;
            this.Input_Addre1.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.Input_Addre1, resources.GetString("Input_Addre1.ToolTip"));
            // 
            // Input_City
            // 
            resources.ApplyResources(this.Input_City, "Input_City");
            this.Input_City.ApplyTextMask = false;
            this.Input_City.BackColor = System.Drawing.Color.White;
            this.Input_City.BorderColor = System.Drawing.Color.Gray;
            this.Input_City.BorderSize = 1;
            this.Input_City.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_City.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "City", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Input_City.EnterColor = null;
            this.Input_City.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_City.LeaveColor = null;
            this.Input_City.Name = "Input_City";
            this.Input_City.NumericOnly = false;
            this.Input_City.ReadOnly = true;
            this.Input_City.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.Input_City, resources.GetString("Input_City.ToolTip"));
            // 
            // Lb_Zip
            // 
            resources.ApplyResources(this.Lb_Zip, "Lb_Zip");
            this.Lb_Zip.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Zip.ForeColor = System.Drawing.Color.Black;
            this.Lb_Zip.Name = "Lb_Zip";
            this.Lb_Zip.Tag = "Lb_Zip";
            this.toolTip1.SetToolTip(this.Lb_Zip, resources.GetString("Lb_Zip.ToolTip"));
            // 
            // Lb_City
            // 
            resources.ApplyResources(this.Lb_City, "Lb_City");
            this.Lb_City.BackColor = System.Drawing.Color.Transparent;
            this.Lb_City.ForeColor = System.Drawing.Color.Black;
            this.Lb_City.Name = "Lb_City";
            this.Lb_City.Tag = "Lb_City";
            this.toolTip1.SetToolTip(this.Lb_City, resources.GetString("Lb_City.ToolTip"));
            // 
            // Lb_Country
            // 
            resources.ApplyResources(this.Lb_Country, "Lb_Country");
            this.Lb_Country.BackColor = System.Drawing.Color.Transparent;
            this.Lb_Country.ForeColor = System.Drawing.Color.Black;
            this.Lb_Country.Name = "Lb_Country";
            this.Lb_Country.Tag = "Lb_Country";
            this.toolTip1.SetToolTip(this.Lb_Country, resources.GetString("Lb_Country.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            this.label4.Tag = "Lb_Adresse";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // Input_Email
            // 
            resources.ApplyResources(this.Input_Email, "Input_Email");
            this.Input_Email.ApplyTextMask = false;
            this.Input_Email.BackColor = System.Drawing.Color.White;
            this.Input_Email.BorderColor = System.Drawing.Color.Gray;
            this.Input_Email.BorderSize = 1;
            this.Input_Email.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_Email.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Email", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Input_Email.EnterColor = null;
            this.Input_Email.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_Email.LeaveColor = null;
            this.Input_Email.Name = "Input_Email";
            this.Input_Email.NumericOnly = false;
            this.Input_Email.ReadOnly = true;
            this.Input_Email.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.Input_Email, resources.GetString("Input_Email.ToolTip"));
            // 
            // Input_Passport
            // 
            resources.ApplyResources(this.Input_Passport, "Input_Passport");
            this.Input_Passport.ApplyTextMask = false;
            this.Input_Passport.BackColor = System.Drawing.Color.White;
            this.Input_Passport.BorderColor = System.Drawing.Color.Gray;
            this.Input_Passport.BorderSize = 1;
            this.Input_Passport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_Passport.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "Passport", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Input_Passport.EnterColor = null;
            this.Input_Passport.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_Passport.LeaveColor = null;
            this.Input_Passport.Name = "Input_Passport";
            this.Input_Passport.NumericOnly = false;
            this.Input_Passport.ReadOnly = true;
            this.Input_Passport.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.Input_Passport, resources.GetString("Input_Passport.ToolTip"));
            // 
            // Input_FiscalCode
            // 
            resources.ApplyResources(this.Input_FiscalCode, "Input_FiscalCode");
            this.Input_FiscalCode.ApplyTextMask = false;
            this.Input_FiscalCode.BackColor = System.Drawing.Color.White;
            this.Input_FiscalCode.BorderColor = System.Drawing.Color.Gray;
            this.Input_FiscalCode.BorderSize = 1;
            this.Input_FiscalCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_FiscalCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "FiscalCode", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Input_FiscalCode.EnterColor = null;
            this.Input_FiscalCode.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_FiscalCode.LeaveColor = null;
            this.Input_FiscalCode.Name = "Input_FiscalCode";
            this.Input_FiscalCode.NumericOnly = false;
            this.Input_FiscalCode.ReadOnly = true;
            this.Input_FiscalCode.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.Input_FiscalCode, resources.GetString("Input_FiscalCode.ToolTip"));
            // 
            // lblDateOfBirth
            // 
            resources.ApplyResources(this.lblDateOfBirth, "lblDateOfBirth");
            this.lblDateOfBirth.BackColor = System.Drawing.Color.Transparent;
            this.lblDateOfBirth.ForeColor = System.Drawing.Color.Black;
            this.lblDateOfBirth.Name = "lblDateOfBirth";
            this.lblDateOfBirth.Tag = "Lb_Name";
            this.toolTip1.SetToolTip(this.lblDateOfBirth, resources.GetString("lblDateOfBirth.ToolTip"));
            // 
            // lblcityofbirth
            // 
            resources.ApplyResources(this.lblcityofbirth, "lblcityofbirth");
            this.lblcityofbirth.BackColor = System.Drawing.Color.Transparent;
            this.lblcityofbirth.ForeColor = System.Drawing.Color.Black;
            this.lblcityofbirth.Name = "lblcityofbirth";
            this.lblcityofbirth.Tag = "Lb_FirstName";
            this.toolTip1.SetToolTip(this.lblcityofbirth, resources.GetString("lblcityofbirth.ToolTip"));
            // 
            // lblCountryOfBirth
            // 
            resources.ApplyResources(this.lblCountryOfBirth, "lblCountryOfBirth");
            this.lblCountryOfBirth.BackColor = System.Drawing.Color.Transparent;
            this.lblCountryOfBirth.ForeColor = System.Drawing.Color.Black;
            this.lblCountryOfBirth.Name = "lblCountryOfBirth";
            this.lblCountryOfBirth.Tag = "Lb_Adresse";
            this.toolTip1.SetToolTip(this.lblCountryOfBirth, resources.GetString("lblCountryOfBirth.ToolTip"));
            // 
            // Input_CityOfBirth
            // 
            resources.ApplyResources(this.Input_CityOfBirth, "Input_CityOfBirth");
            this.Input_CityOfBirth.ApplyTextMask = false;
            this.Input_CityOfBirth.BackColor = System.Drawing.Color.White;
            this.Input_CityOfBirth.BorderColor = System.Drawing.Color.Gray;
            this.Input_CityOfBirth.BorderSize = 1;
            this.Input_CityOfBirth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Input_CityOfBirth.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.voucherBindingSource, "CityOfBirth", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.Input_CityOfBirth.EnterColor = null;
            this.Input_CityOfBirth.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.Input_CityOfBirth.LeaveColor = null;
            this.Input_CityOfBirth.Name = "Input_CityOfBirth";
            this.Input_CityOfBirth.NumericOnly = false;
            this.Input_CityOfBirth.ReadOnly = true;
            this.Input_CityOfBirth.ShowBottomBorderOnly = false;
            this.toolTip1.SetToolTip(this.Input_CityOfBirth, resources.GetString("Input_CityOfBirth.ToolTip"));
            // 
            // Lb_PassPort
            // 
            resources.ApplyResources(this.Lb_PassPort, "Lb_PassPort");
            this.Lb_PassPort.BackColor = System.Drawing.Color.Transparent;
            this.Lb_PassPort.ForeColor = System.Drawing.Color.Black;
            this.Lb_PassPort.Name = "Lb_PassPort";
            this.Lb_PassPort.Tag = "Lb_Passport";
            this.toolTip1.SetToolTip(this.Lb_PassPort, resources.GetString("Lb_PassPort.ToolTip"));
            // 
            // lblFiscalCode
            // 
            resources.ApplyResources(this.lblFiscalCode, "lblFiscalCode");
            this.lblFiscalCode.BackColor = System.Drawing.Color.Transparent;
            this.lblFiscalCode.ForeColor = System.Drawing.Color.Black;
            this.lblFiscalCode.Name = "lblFiscalCode";
            this.lblFiscalCode.Tag = "Lb_Adresse";
            this.toolTip1.SetToolTip(this.lblFiscalCode, resources.GetString("lblFiscalCode.ToolTip"));
            // 
            // serverTimer
            // 
            this.serverTimer.Enabled = true;
            this.serverTimer.Interval = 10000;
            this.serverTimer.Tick += new System.EventHandler(this.serverTimer_Tick);
            // 
            // customerBindingSource
            // 
            this.customerBindingSource.DataSource = typeof(ZALROZA.Core.Customer);
            // 
            // Frm_Void
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlLoader);
            this.Controls.Add(this.pnlActionButton);
            this.Controls.Add(this.P_List);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlTab);
            this.Controls.Add(this.pnlCustInfo);
            this.Controls.Add(this.pnlRefundMethod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Frm_Void";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Void_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Void_Load);
            this.Shown += new System.EventHandler(this.Frm_Void_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.voucherBindingSource)).EndInit();
            this.pnlLoader.ResumeLayout(false);
            this.pnlLoader.PerformLayout();
            this.pnlActionButton.ResumeLayout(false);
            this.P_List.ResumeLayout(false);
            this.P_List.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGviewLstTicket)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlTicketAction.ResumeLayout(false);
            this.pnlTicketAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.pnlOposprintstatus.ResumeLayout(false);
            this.pnlOposprintstatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.pnlTab.ResumeLayout(false);
            this.pnlTab.PerformLayout();
            this.pnlRefundMethod.ResumeLayout(false);
            this.pnlRefundMethod.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.refundOptsFlowPanel.ResumeLayout(false);
            this.P_CB.ResumeLayout(false);
            this.P_CB.PerformLayout();
            this.P_Cash.ResumeLayout(false);
            this.P_Cash.PerformLayout();
            this.pnlCustInfo.ResumeLayout(false);
            this.pnlCustInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindableRefundMethodBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_frmDesc;
        private System.Windows.Forms.Panel pnlTab;
        private System.Windows.Forms.RadioButton rbRefundMethod;
        private System.Windows.Forms.RadioButton rbCustInfo;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblServerStatus;
        private System.Windows.Forms.Label txtSoftInfo;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer serverTimer;
        private System.Windows.Forms.Panel P_List;
        private System.Windows.Forms.Button btnSearchVoucher;
        private ZALROZA.Controls.CustomTextBox ctxtVoucherNumber;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblRefAmount;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label Lb_NbTickets;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Lb_TotalQty;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pnlTicketAction;
        private System.Windows.Forms.Label Bt_ClearScreen;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Bt_ManuelTicket;
        private System.Windows.Forms.Label Bt_NewTicket;
        private System.Windows.Forms.Label Lb_Ticket;
        private System.Windows.Forms.Label Lb_Date;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pnlCustInfo;
        private ZALROZA.Controls.CustomTextBox Input_Zip;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Label Lb_Customer;
        private System.Windows.Forms.Label Lb_Nationality;
        private System.Windows.Forms.Label Lb_Name;
        private System.Windows.Forms.Label Lb_FirstName;
        private System.Windows.Forms.Label Lb_Addr;
        private ZALROZA.Controls.CustomTextBox Input_Name;
        private ZALROZA.Controls.CustomTextBox Input_FirstName;
        private ZALROZA.Controls.CustomTextBox Input_Addre1;
        private ZALROZA.Controls.CustomTextBox Input_City;
        private System.Windows.Forms.Label Lb_Zip;
        private System.Windows.Forms.Label Lb_City;
        private System.Windows.Forms.Label Lb_Country;
        private System.Windows.Forms.Label label4;
        private ZALROZA.Controls.CustomTextBox Input_Email;
        private ZALROZA.Controls.CustomTextBox Input_Passport;
        private System.Windows.Forms.Label lblFiscalCode;
        private ZALROZA.Controls.CustomTextBox Input_FiscalCode;
        private System.Windows.Forms.Label lblDateOfBirth;
        private System.Windows.Forms.Label lblcityofbirth;
        private System.Windows.Forms.Label lblCountryOfBirth;
        private ZALROZA.Controls.CustomTextBox Input_DateOfBirth;
        private ZALROZA.Controls.CustomTextBox Input_CityOfBirth;
        private System.Windows.Forms.Label Lb_PassPort;
        private System.Windows.Forms.Panel pnlRefundMethod;
        private System.Windows.Forms.Label Lb_Refund;
        private System.Windows.Forms.BindingSource customerBindingSource;
        private System.Windows.Forms.BindingSource voucherBindingSource;
        private System.Windows.Forms.BindingSource bindableRefundMethodBindingSource;
        private System.Windows.Forms.Button btnShowArticle;
        private System.Windows.Forms.Label label8;
        private ZALROZA.Controls.CustomTextBox InputCountry;
        private ZALROZA.Controls.CustomTextBox InputNationality;
        private ZALROZA.Controls.CustomTextBox customTextBox1;
        private ZALROZA.Controls.CustomTextBox Input_Sex;
        private ZALROZA.Controls.CustomTextBox Input_CountryOfBirth;
        private System.Windows.Forms.Button btnVoidVoucher;
        private System.Windows.Forms.Button btnReprint;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Panel pnlActionButton;
        private System.Windows.Forms.Panel pnlOposprintstatus;
        private System.Windows.Forms.Label lblPrinterStatus;
        private System.Windows.Forms.Button btnPrinterStatus;
        private System.Windows.Forms.ImageList Printer;
        private ZALROZA.Controls.CustomDataGridView DGviewLstTicket;
        private System.Windows.Forms.DataGridViewTextBoxColumn Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormatedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ElligibleQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ElligibleAmount;
        private System.Windows.Forms.Panel pnlLoader;
        private System.Windows.Forms.Label lblWait;
        private System.Windows.Forms.Label lblVoucherStatus;
        private System.Windows.Forms.FlowLayoutPanel refundOptsFlowPanel;
        private System.Windows.Forms.RadioButton ck_void;
        private System.Windows.Forms.RadioButton Ck_CB;
        private System.Windows.Forms.RadioButton ck_Airport;
        private System.Windows.Forms.RadioButton ck_Topos;
        private System.Windows.Forms.RadioButton ck_Check;
        private System.Windows.Forms.RadioButton ck_Transfer;
        private System.Windows.Forms.RadioButton ck_Vatoff;
        private System.Windows.Forms.RadioButton ck_Alipay;
        private System.Windows.Forms.RadioButton ck_cityCentre;
        private System.Windows.Forms.RadioButton ck_FastRefund;
        private System.Windows.Forms.RadioButton ck_MilesCard;
        private System.Windows.Forms.RadioButton ck_CashInStore;
        private System.Windows.Forms.RadioButton ck_Local;
        private System.Windows.Forms.Panel panel2;
        private ZALROZA.Controls.CustomTextBox txtVoucherFormula;
        private System.Windows.Forms.Label lblVoucherFormula;
        private System.Windows.Forms.CheckBox cbSearchInvoice;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Panel P_CB;
        private ZALROZA.Controls.CustomTextBox InputCardType;
        private ZALROZA.Controls.CustomTextBox Input_NumCB_RefundOption;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel P_Cash;
        private ZALROZA.Controls.CustomTextBox txtCashCenterRefund;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label Lb_Detail_Refund;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.RadioButton ck_InstantRefunds;
        private System.Windows.Forms.RadioButton ckOnAccount;
    }
}
