/*
 * Looks up one tax-free voucher, shows it, and lets the user void it or reprint it. The lookup can
 * use a barcode, a voucher number or an invoice number. RetriveVoucher fetches the voucher from
 * the server into VoucherData. LoadVoucherData then hands it to the binding sources, which fill
 * the read-only fields, the invoice grid and the refund-method radio buttons. The void and reprint
 * handlers send the voucher XML that the server returns to PrintVoucher. PrintVoucher can run a
 * laser/PDF output and a ticket output, then either clears the screen or closes the form with an
 * exit code. Two background workers keep the UI thread free: one checks the server on load and on
 * every timer tick, the other claims the OPOS printer. That printer reports back through a shared
 * event, which the constructors subscribe to and FormClosed removes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZALROZA.Controls;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI;
using ZALROZA.Core.PI.Helper;
using ZALROZA.Core.PI.XSD.Classes;
using ZALROZA.Core.Printing;
using ZALROZA.Core.Printing.Thermal;
using ZALROZA.Core.Printing.VoucherTemplating;
using ZALROZA.Core.Printing.VoucherTemplating.Schema;
using ZALROZA.Core.UI;
using ZALROZA.Properties;
using PdfiumViewer;

namespace ZALROZA
{
    public partial class Frm_Void : BaseForm
    {
        /// <summary>
        /// Runs the server check off the UI thread. InitBgWorker creates it and RefreshServerStatus
        /// starts it.
        /// </summary>
        private BackgroundWorker serverStatus;
        /// <summary>
        /// Claims the OPOS printer off the UI thread. The claim's outcome reaches the form through
        /// PrinterReportEvent, not through this worker's completion handler.
        /// </summary>
        private BackgroundWorker oposPrinterAsync;

        /// <summary>
        /// The voucher on screen, or null when none is loaded. Void, reprint and show-articles all
        /// check it first. RetriveVoucher sets it and ClearVoucherData resets it.
        /// </summary>
        private Voucher VoucherData;
        /// <summary>
        /// Set from each printer event's CanPrint. It starts false, so with OPOS printing on, a
        /// reprint is refused until the printer has reported that it can print.
        /// </summary>
        public bool OposPrinterAvailable { get; set; } = false;
        /// <summary>
        /// The default is assigned to the field directly, so the title label keeps its designer
        /// text until the property is set.
        /// </summary>
        private bool _isVoidingForm = true;
        /// <summary>
        /// Rebuilt around VoucherData.Invoices on every load and handed to the grid as its data
        /// source.
        /// </summary>
        private BindingList<Invoice> InvoiceBindingList;

        /// <summary>
        /// Besides setting the title, this flag decides in LoadVoucherData whether the void button
        /// or the reprint button can appear.
        /// </summary>
        public bool IsVoidindForm
        {
            get { return _isVoidingForm; }
            set
            {
                _isVoidingForm = value;
                lbl_frmDesc.Text = value ? FormStrings.LBL_VoidVoucherTitle : FormStrings.LBL_ReprintVoucherTitle;
            }
        }

        /// <summary>
        /// This constructor assigns no Options and leaves the title in void mode. Frm_Void_Shown
        /// skips its automatic lookup when Options is null.
        /// </summary>
        public Frm_Void()
        {
            InitializeComponent();
            txtSoftInfo.Text = Settings.SoftInfo;
            InitBgWorker();
        }


        /// <summary>
        /// The launch options pick the mode: LaunchMode.Void gives the void screen and any other
        /// mode gives the reprint screen. Taskbar entry and icon are shown only when the window
        /// mode is not Normal.
        /// </summary>
        public Frm_Void(TaxFreeOption Piiopt)
        {
            InitializeComponent();
            Options = Piiopt; //Iopts become options (Options are declared in the BaseForm class not options in the user controls)
            txtSoftInfo.Text = Settings.SoftInfo;
            IsVoidindForm = Piiopt.WindowMode == LaunchMode.Void;
            ShowInTaskbar = (Options.WindowMode != LaunchMode.Normal);
            ShowIcon = Options.WindowMode != LaunchMode.Normal;
            MinimizeBox = false;
            MaximizeBox = false;
            // The form stays on top when it is run by the POS or when the single-instance check is
            // enabled.
            TopMost = (Options.IsExecByPos || Settings.Local.CheckSingleInstanceApp);

            if (Settings.Local.AllowMaximizedWindow)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            // Runs after InitializeComponent because it makes lblServerStatus visible and
            // subscribes to the printer event.
            InitBgWorker();
        }

        private void Frm_Void_Load(object sender, EventArgs e)
        {
            Version versionInfo = Assembly.GetExecutingAssembly().GetName().Version;

            string version = versionInfo.ToString(2);
            lblVersion.Text = "V" + version;
            toolTip1.SetToolTip(lblVersion, "ZALROZA " + versionInfo.ToString(4));

            // Every "-" in the title gets the version in front of it, e.g. "ZALROZA - Void" becomes
            // "ZALROZA v1.4 - Void".
            Text = Text.Replace("-", "v" + version + " -");

            Lb_Date.Text = DateTime.Now.ToString("d", CultureInfo.CurrentCulture);
            LoadMerchantLogo();
            RefreshServerStatus();
            // The exit code stays -1 unless the void path or PrintVoucher sets it to 0 before
            // closing. A caller therefore sees -1 when the user quits without finishing.
            Environment.ExitCode = -1;
            DisplayLoader(false, "");
            // Centres the loader panel: an 800x600 client area and a 300x100 panel give a location
            // of (250, 250).
            pnlLoader.Location = new Point((this.ClientSize.Width - pnlLoader.Size.Width) / 2, (this.ClientSize.Height - pnlLoader.Size.Height) / 2);

            // Started last so the printer claim runs in the background while the user begins
            // working.
            ClaimOposPrinter();
        }





        /// <summary>
        /// Runs on Shown, after the form is first on screen, so the loader panel is visible during
        /// the blocking lookup.
        /// </summary>
        private void Frm_Void_Shown(object sender, EventArgs e)
        {
            if (Options != null)
            {
                // The checkbox must mirror the option, because RetriveVoucher reads
                // cbSearchInvoice.Checked to decide whether to resolve an invoice first.
                cbSearchInvoice.Checked = Options.RetrieveByInvoice;
                //load the voucher number or the barcode from the outer world
                string vno = Options.RetrieveByInvoice ? Options.InvoiceNumber : Options.VoucherNumber;

                // An empty value skips the lookup and leaves the user to type a number.
                if (!string.IsNullOrEmpty(vno))
                {
                    // In invoice mode the value goes in as the barcode argument, which
                    // RetriveVoucher sends as the invoice's BarCode.
                    if (Options.RetrieveByInvoice)
                    {
                        this.ctxtVoucherNumber.Text = vno;
                        RetriveVoucher(vno);
                    }
                    else if (!Utilities.IsNumeric(vno))
                    {
                        // is a barcode
                        this.ctxtVoucherNumber.Text = vno.Replace("-", "");
                        // Dashes are stripped first, so "AB-12-34" is looked up as "AB1234".
                        RetriveVoucher(barcode: ctxtVoucherNumber.Text);
                    }
                    else
                    {
                        // is a number
                        this.ctxtVoucherNumber.Text = vno;
                        // A numeric value goes through the Number parameter rather than as a
                        // barcode.
                        RetriveVoucher(Number: vno);
                    }
                }
            }
        }

        private void Frm_Void_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The printer instance is shared and outlives this form, so the handler is removed to
            // stop events calling into a closed form.
            OposPrinter.WorkingInstance.PrinterReportEvent -= WorkingInstance_PrinterReportEvent;
        }


        #region Controls Events


        /// <summary>
        /// The two radio buttons act as tabs: customer details when rbCustInfo is checked, the
        /// refund-method panel otherwise.
        /// </summary>
        private void rbCustInfo_CheckedChanged(object sender, EventArgs e)
        {
            pnlCustInfo.Visible = rbCustInfo.Checked;
            pnlRefundMethod.Visible = !pnlCustInfo.Visible;
        }

        private void btnSearchVoucher_Click(object sender, EventArgs e)
        {
            // Whatever is typed is passed as a barcode; empty text does nothing.
            if (!string.IsNullOrEmpty(ctxtVoucherNumber.Text)){
                RetriveVoucher(barcode: ctxtVoucherNumber.Text);
            }
        }

        /// <summary>
        /// Void flow: confirm, optionally ask for a fiscal number, void on the server, then print
        /// any returned credit-note XML. After that it advances the manual fiscal counter, clears
        /// the screen and, when launched externally, closes with exit code 0.
        /// </summary>
        private void btnVoidVoucher_Click(object sender, EventArgs e)
        {
            if (VoucherData != null)
            {
                string result = string.Empty;
                try
                {
                    DialogResult msgResult = MessageBoxHelper.ShowWarningMessage(FormStrings.PM_ConfirmVoid, MessageBoxButtons.YesNo,  MessageBoxDefaultButton.Button1);
                    if (msgResult != DialogResult.Yes)
                        return;
                    
                    // The fiscal-number prompt appears only when the launch options carry none and
                    // the local setting asks for it.
                    if (string.IsNullOrWhiteSpace(Options.FiscalNumber) && Settings.Local.PromptForVoidFiscalNumber)
                    {
                        string fn =  "";
                        if (Settings.Local.ManualInvoiceEntry)
                        {
                            // With manual invoice entry the prompt is pre-filled from prefix,
                            // counter and suffix: "F-", 41 and "/A" give "F-41/A".
                            fn = $"{Settings.Local.FiscalPrefix}{Settings.Local.FiscalNumber}{Settings.Local.FiscalSuffix}";
                        }
                        // The validator accepts any non-blank text by returning null and otherwise
                        // returns the error text. Cancelling the dialog aborts before any server
                        // call.
                        if(!Frm_Input.GetInput(FormStrings.PM_FiscalNumberRequired, FormStrings.PM_FiscalNumber,ref fn , this,
                            fisNumber => {
                                if (!string.IsNullOrWhiteSpace(fisNumber))
                                {
                                    return null;
                                }
                                else
                                {
                                    return FormStrings.PM_FiscalNumberRequired;
                                }
                        }))
                        {
                            return;
                        }

                        // Kept on Options, so a second void in the same session reuses the number
                        // without prompting.
                        Options.FiscalNumber = fn;
                    }

                    DisplayLoader(true, "");
                    
                    // The fiscal number is copied onto the voucher before the void call that sends
                    // it.
                    VoucherData.FiscalNumber = Options.FiscalNumber;

                    // A non-empty result is voucher XML to print as a credit note. An empty result
                    // means the void succeeded with nothing to print, so only a success message is
                    // shown.
                    result = VoucherData.VoidVoucher();
                    if (!string.IsNullOrEmpty(result))
                    {
                        DisplayLoader(true, "Printing Nota di credito...");
                        PrintVoucher(result, true);
                    }
                    else
                    {
                        MessageBoxHelper.ShowWarningMessage(FormStrings.PM_VoucherVoidSuccess, MessageBoxButtons.OK,  MessageBoxDefaultButton.Button1);
                    }

                    // The catch block returns, so the counter only advances after VoidVoucher has
                    // returned. It is saved so the next prompt pre-fills the following number.
                    if (Settings.Local.ManualInvoiceEntry)
                    {
                        Settings.Local.FiscalNumber++;
                        Settings.SaveSettings();
                    }
                }
                catch (Exception exc)
                {
                    MessageBoxHelper.ShowWarningMessage(exc.Message, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                    return;
                }
                finally
                {
                    DisplayLoader(false, "");
                }
                // Reached only when no exception occurred. The loader has already been hidden by
                // the finally block.
                ClearVoucherData();
                // Exit code 0 tells an external caller that the void succeeded.
                if (Options.WindowMode != LaunchMode.Normal || Settings.Local.CheckSingleInstanceApp)
                {
                    Environment.ExitCode = 0;
                    Close();
                }
            }
            else
            {
                MessageBoxHelper.ShowWarningMessage(FormStrings.PM_NoVoucherLoaded, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
            }
        }

        //https://stackoverflow.com/questions/97097/what-is-the-c-sharp-winforms-messagebox-equivalent-of-input-box
        private static DialogResult ShowInputDialog(string caption, ref string input)
        {
            // Builds a 200x70 modal dialog with a text box and OK/Cancel buttons placed at x=40
            // and x=120. Enter maps to OK and Escape to Cancel through AcceptButton and
            // CancelButton.
            Size size = new Size(200, 70);
            Form inputBox = new Form();
            inputBox.FormBorderStyle = FormBorderStyle.FixedDialog;
            inputBox.ClientSize = size;
            inputBox.Text = caption;

            TextBox textBox = new TextBox();
            textBox.Size = new Size(size.Width - 10, 23);
            textBox.Location = new Point(5, 5);
            textBox.Text = input;
            inputBox.Controls.Add(textBox);

            Button okButton = new Button();
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Name = "okButton";
            okButton.Size = new Size(75, 23);
            okButton.Text = "&OK";
            okButton.Location = new Point(size.Width - 80 - 80, 39);
            inputBox.Controls.Add(okButton);

            Button cancelButton = new Button();
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(75, 23);
            cancelButton.Text = "&Cancel";
            cancelButton.Location = new Point(size.Width - 80, 39);
            inputBox.Controls.Add(cancelButton);

            inputBox.AcceptButton = okButton;
            inputBox.CancelButton = cancelButton;

            DialogResult result = inputBox.ShowDialog();
            // The text is copied back whatever button closed the dialog, so callers must check the
            // returned DialogResult before using it.
            input = textBox.Text;
            return result;
        }


        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F5, Ctrl+Shift+T, Ctrl+G and Ctrl+P are swallowed here, so neither the form nor its
            // controls receive them.
            if (keyData == Keys.F5)
            {
                return true;                            // Indicate that the keystroke has been handled
            }

            if (keyData == (Keys.T | Keys.Shift | Keys.Control))
            {
                return true;
            }

            if (keyData == (Keys.G | Keys.Control))
            {
                return true;
            }

            // Ctrl+S is swallowed in every case but opens the password-protected settings only
            // when the launch options allow it.
            if (keyData == (Keys.S | Keys.Control))
            {

                if (Options.EnableSettings)
                {
                    ChangeSetting();
                }

                return true;
            }

            if (keyData == (Keys.P | Keys.Control))
            {
                return true;
            }

            // Any other key returns false and continues through normal key handling.
            return false;
        }

        private void btnReprint_Click(object sender, EventArgs e)
        {
            if (VoucherData != null)
            {
                string result = string.Empty;
                // The printer check comes before the confirmation, so with OPOS printing on the
                // user is stopped early when no printer has reported it can print.
                if (!checkPrinterStatus())
                {
                    MessageBoxHelper.ShowWarningMessage(FormStrings.PM_InvalidPrinter, MessageBoxButtons.OK,  MessageBoxDefaultButton.Button1);
                    return;
                }
                try
                {
                    DialogResult msgResult = MessageBoxHelper.ShowWarningMessage(FormStrings.PM_ConfirmReprint, MessageBoxButtons.YesNo,  MessageBoxDefaultButton.Button1);
                    if (msgResult == DialogResult.Yes)
                    {
                        DisplayLoader(true, "");

                        // An empty result prints nothing and shows no message.
                        result = VoucherData.ReprintVoucher();

                        if (!string.IsNullOrEmpty(result))
                        {
                            // A voided voucher is reprinted with the credit-note layout and data
                            // class in PrintVoucher.
                            PrintVoucher(result, (VoucherData.VoucherStatus?.IsVoided ?? false));
                        }
                    }
                }
                catch (Exception exc)
                {
                    // The loader is hidden before the message so the panels are enabled again
                    // while the warning is shown. The finally block hides it again harmlessly.
                    DisplayLoader(false, "");
                    MessageBoxHelper.ShowWarningMessage(exc.Message, MessageBoxButtons.OK,  MessageBoxDefaultButton.Button1);
                }
                finally
                {
                    DisplayLoader(false, "");
                }
            }
            else
            {
                MessageBoxHelper.ShowWarningMessage(FormStrings.PM_NoVoucherLoaded, MessageBoxButtons.OK,  MessageBoxDefaultButton.Button1);
            }
        }

        private void btnShowArticle_Click(object sender, EventArgs e)
        {
            if (VoucherData != null)
            {
                // Shows the loaded voucher's invoices in a modal article list that carries the
                // same software info line.
                Frm_ListArticles artDetails = new Frm_ListArticles();
                artDetails.SetDataSource(VoucherData.Invoices,false);
                artDetails.softInfo = txtSoftInfo.Text;
                artDetails.ShowDialog();
            }
            else
            {
                MessageBoxHelper.ShowWarningMessage(FormStrings.PM_NoVoucherLoaded,  MessageBoxButtons.OK,  MessageBoxDefaultButton.Button1);
            }
        }

        private void Ck_CB_CheckedChanged(object sender, EventArgs e)
        {
            // The cash-centre panel follows the airport option. The card panel follows card, Topos
            // or VAT-off, and the detail label shows when any of those or fast refund is checked.
            P_Cash.Visible = ck_Airport.Checked;

            P_CB.Visible = Ck_CB.Checked || ck_Topos.Checked || ck_Vatoff.Checked;

            Lb_Detail_Refund.Visible = ck_Airport.Checked || Ck_CB.Checked || ck_Topos.Checked || ck_Vatoff.Checked || ck_FastRefund.Checked;

        }

        private void ctxtVoucherNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the voucher box runs the same search as the button.
            if (e.KeyChar == '\r')
            {
                btnSearchVoucher_Click(sender, new EventArgs());
            }
        }

        private void btnPrinterStatus_Click(object sender, EventArgs e)
        {
            // Printer details are shown only once the printer is claimed; otherwise the click does
            // nothing.
            if (OposPrinter.WorkingInstance.IsClaimed)
            {
                MessageBoxHelper.ShowMessage(OposPrinter.WorkingInstance.GetPrinterInfo());
            }
        }
        #endregion

        #region Member Functions

        /// <summary>
        /// Initialize Bg worker's
        /// </summary>
        public void InitBgWorker()
        {
            // Each call creates both workers and adds one more subscription to the shared printer
            // event. The constructors call it once.
            lblServerStatus.Visible = true;
            serverStatus = new BackgroundWorker();
            serverStatus.DoWork += RefreshServerAvailableStatus_DoWork;
            serverStatus.RunWorkerCompleted += RefreshServerAvailableStatus_RunWorkerCompleted;

            oposPrinterAsync = new BackgroundWorker();
            oposPrinterAsync.WorkerSupportsCancellation = true;
            oposPrinterAsync.DoWork += oposPrinterAsync_DoWork; ;
            oposPrinterAsync.RunWorkerCompleted += oposPrinterAsync_RunWorkerCompleted;

            OposPrinter.WorkingInstance.PrinterReportEvent += WorkingInstance_PrinterReportEvent;
        }

        private void RefreshServerAvailableStatus_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. The reply is passed to the completion handler, and an
            // exception arrives there as e.Error.
            e.Result = FenviRiaAPI.Instance.HelloWorld(5000, "");
        }

        private void serverTimer_Tick(object sender, EventArgs e)
        {
            // The timer fires every 10000 ms, so the server is rechecked every ten seconds.
            RefreshServerStatus();
        }
        private void RefreshServerStatus()
        {
            toolTip1.SetToolTip(lblServerStatus, "Checking server status...");
            if (serverStatus != null)
            {
                // RunWorkerAsync throws while a run is in progress, so a tick that overlaps a slow
                // check is skipped.
                if (!serverStatus.IsBusy)
                {
                    serverStatus.RunWorkerAsync();
                }
            }
        }

        private void RefreshServerAvailableStatus_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The completion handler runs on the UI thread, so the label can be updated directly.
            // A thrown error shows "offline" with the exception message as tooltip.
            if (e.Error != null)
            {
                lblServerStatus.BackColor = Color.IndianRed;
                lblServerStatus.Text = "offline";
                toolTip1.SetToolTip(lblServerStatus, e.Error.Message);
            }
            else if (!e.Cancelled)
            {
                // Only the exact reply "Hello World" counts as online; any other reply marks the
                // server offline.
                if (e != null && e.Result.ToString() == "Hello World")
                {
                    lblServerStatus.BackColor = Color.ForestGreen;
                    lblServerStatus.Text = "online";
                    toolTip1.SetToolTip(lblServerStatus, "Tax Free server is available");
                }
                else
                {

                    lblServerStatus.BackColor = Color.IndianRed;
                    lblServerStatus.Text = "offline";
                    toolTip1.SetToolTip(lblServerStatus, "Tax Free server is not available");
                }
            }
        }

        private bool checkPrinterStatus()
        {
            //no Thermal printer checking if type of printing is not thermal.
            if (!Settings.Country.UseOposPrinting)
                return true;
            else
            {
                // With OPOS printing this depends solely on the last printer event.
                return OposPrinterAvailable;
            }

        }
        private void LoadMerchantLogo()
        {
            // The logo file is looked up under the config folder's Logo subfolder. When none
            // loads, the picture box keeps its designer image.
            Image logo = Utilities.GetLogo(string.Format(SettingManager.CONFIG_FOLDER_PATH + "/Logo/{0}", Settings.Local.MerchantLogoPath));
            if (logo != null)
            {
                pbLogo.Image = logo;
            }
        }

        private void Bt_Annuler_Click(object sender, EventArgs e)
        {
            // Closing here leaves the exit code at -1.
            this.Close();
        }

        private void Init_List_Ticket()
        {
            // Columns are not generated, so the grid shows only the four designer columns, bound
            // through their DataPropertyName.
            DGviewLstTicket.AutoGenerateColumns = false;
            DGviewLstTicket.DataSource = InvoiceBindingList;
            DGviewLstTicket.AutoResizeColumns();
        }

        private void RetriveVoucher(string barcode = "", string Number = "")
        {
            // With both arguments empty nothing happens, not even the loader.
            if (!string.IsNullOrEmpty(barcode) || !string.IsNullOrEmpty(Number))
            {
                try
                {
                    DisplayLoader(true, "");

                    // Invoice mode first asks the server for the invoice, then uses the voucher
                    // barcode and number attached to it.
                    if (cbSearchInvoice.Checked)
                    {
                        string getInvoice = PiWebMethodHelper.GetGetInvoiceString(new Invoice() { Number = Number, BarCode = barcode,OperatorDetails =  new Operator()});

                        Invoice invoiceResult = FenviRiaAPI.Instance.GetInvoice(getInvoice);

                        // If the invoice or its voucher is missing, both values become empty and
                        // the screen is cleared instead of querying.
                        barcode = invoiceResult?.Voucher?.Barcode ?? "";

                        Number = invoiceResult?.Voucher?.Number ?? "";
                    }

                    if (!string.IsNullOrWhiteSpace(barcode) || !string.IsNullOrWhiteSpace(Number))
                    {
                        string retrieveVoucher = PiWebMethodHelper.GetRetrieveVoucherXml(barcode, Number);

                        VoucherData = FenviRiaAPI.Instance.RetrieveVoucher(retrieveVoucher);
                    }
                    else
                    {
                        ClearVoucherData();
                    }

                }
                catch (Exception exc)
                {
                    // On any failure the error is logged and shown, then the input and loaded data
                    // are cleared. The method returns before anything is loaded.
                    ZalrozaLogger.Instance.LogException(exc);
                    MessageBoxHelper.ShowWarningMessage(exc.Message, MessageBoxButtons.OK,  MessageBoxDefaultButton.Button1);
                    ctxtVoucherNumber.Text = "";
                    ClearVoucherData();
                    return;
                }
                finally
                {
                    DisplayLoader(false, "");
                }
                // Runs after the finally block has hidden the loader, and only when a voucher came
                // back.
                if (VoucherData != null)
                {    
                    LoadVoucherData();
                    SetVoucherStatus();

                }
            }
        }

        private void SetVoucherStatus()
        {
            // Checks run in order voided, stamped, refunded, rejected, and the last true one wins.
            // A voucher that is both voided and refunded shows the green refunded text.
            string statusText = FormStrings.LBL_IssuedStatus + " " + VoucherData.VoucherDate.ToString("d");
            lblVoucherStatus.BackColor = Color.DarkGray;

            if (VoucherData.VoucherStatus != null)
            {
                if (VoucherData.VoucherStatus.IsVoided)
                {
                    lblVoucherStatus.BackColor = Color.Red;
                    // Each flag's date is read with .Value, so a flag set without its date throws
                    // InvalidOperationException.
                    statusText = FormStrings.LBL_VoidedStatus + " " + VoucherData.VoucherStatus.VoidedDate.Value.ToString("d");
                }
                if (VoucherData.VoucherStatus.IsStamped)
                {
                    lblVoucherStatus.BackColor = Color.Orange;
                    statusText = FormStrings.LBL_StampedStatus + " " + VoucherData.VoucherStatus.StampedDate.Value.ToString("d");
                }
                if (VoucherData.VoucherStatus.IsRefunded)
                {
                    lblVoucherStatus.BackColor = Color.ForestGreen;
                    statusText = FormStrings.LBL_RefundedStatus + " " + VoucherData.VoucherStatus.RefundedDate.Value.ToString("d");
                }
                if (VoucherData.VoucherStatus.IsRejected)
                {
                    lblVoucherStatus.BackColor = Color.Red;
                    statusText = FormStrings.LBL_RejectedStatus + " " + VoucherData.VoucherStatus.RejectedDate.Value.ToString("d");
                }

            }
            lblVoucherStatus.Text = statusText;
        }

        protected void ChangeSetting()
        {
            // The settings form opens only after this login dialog, checked against the decrypted
            // stored password, returns OK.
            Frm_Login frm = new Frm_Login(
                Utilities.Decrypt(Settings.Local.EncryptedPassword, true), Frm_Login.Parameters.settingPwdValidation);

            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                Frm_First fst = new Frm_First();
                fst.SoftInfo = txtSoftInfo.Text;
                fst.ShowDialog();
            }
        }
        private void LoadVoucherData()
        {
            customerBindingSource.DataSource = VoucherData.Customer;
            // BindableVoucher feeds every designer binding on voucherBindingSource: the customer
            // fields, totals, refund-method radios and card panel.
            voucherBindingSource.DataSource = new BindableVoucher(VoucherData, null, true);
            InvoiceBindingList = new BindingList<Invoice>(VoucherData.Invoices);
            Init_List_Ticket();
            // Reprint shows only in reprint mode, and for a voided voucher only when the country
            // code is "380". Void shows only in void mode for a voucher not yet voided.
            btnReprint.Visible = !IsVoidindForm && (!(VoucherData.VoucherStatus?.IsVoided ?? false) || Settings.Local.Country_Code == "380");
            btnVoidVoucher.Visible = IsVoidindForm && !(VoucherData.VoucherStatus?.IsVoided ?? false);
            // The barcode replaces what was typed, so pressing Enter again, which searches by
            // barcode, reloads the same voucher.
            ctxtVoucherNumber.Text = VoucherData.Barcode;
        }
        private void ClearVoucherData()
        {
            VoucherData = null;
            ctxtVoucherNumber.Text = String.Empty;


            // Clear followed by ResetBindings(false) makes every bound label and field redraw
            // empty instead of keeping the last voucher's values.
            voucherBindingSource.Clear();
            voucherBindingSource.ResetBindings(false);

            customerBindingSource.Clear();
            customerBindingSource.ResetBindings(false);

            bindableRefundMethodBindingSource.Clear();
            bindableRefundMethodBindingSource.ResetBindings(false);

            // The list is null until the first voucher is loaded.
            if (InvoiceBindingList != null)
            {
                InvoiceBindingList.Clear();
                InvoiceBindingList.ResetBindings();
            }
        }

        /// <summary>
        /// The laser/PDF output and the ticket output are decided independently, so both can run
        /// for one voucher. A laser failure is logged and shown to the user, and ticket printing still follows.
        /// </summary>
        private void PrintVoucher(string voucherXml, bool isNotaDicredito)
        {
            // Used only by the legacy ticket path below.
            PrintDocument pDoc = new PrintDocument();
            Image merchantLogo = Utilities.GetLogo(string.Format(SettingManager.CONFIG_FOLDER_PATH + "/Logo/{0}", Settings.Local.VoucherLogoPath));
            // Empty XML prints nothing and skips the closing and clearing steps at the end.
            if (voucherXml != "")
            {
                if(Settings.Country.PrintMode_Laser != (int)PrintModel.DontPrint)
                {
                    try
                    { 
                        // The layout is chosen by whether a credit note is being printed.
                        string jsonContent = GetJSONLayoutContent(isNotaDicredito);

                        Layout layout = Newtonsoft.Json.JsonConvert.DeserializeObject<Layout>(jsonContent);
                        object data = null;
                        // XML containing TaxFreeVoucherDocument carries a finished PDF as base64,
                        // which is printed directly rather than through the template layout.
                        if (voucherXml.Contains("TaxFreeVoucherDocument"))
                        {
                            ZalrozaLogger.Instance.LogMessage("Pdf printing of voucher started.");
                            TaxFreeVoucherDocument voucherDocument = Utilities.DeserializeData<TaxFreeVoucherDocument>(voucherXml);
                            Byte[] bytes = Convert.FromBase64String(voucherDocument.VoucherForm.FormData) ;
                            // deleting old voucher files
                            ZalrozaLogger.Instance.LogMessage("Starting to delete old voucher pdf files.");
                            // Earlier temp voucher PDFs are deleted first. Files still locked, for
                            // example by a running print, are left for a later run.
                            foreach (string filePath in Directory.GetFiles(Path.GetTempPath(), "*temp_voucher_*.pdf"))
                            {
                                if (!FileSystemManager.Instance.IsFileLocked(filePath))
                                {
                                    File.Delete(filePath);
                                    ZalrozaLogger.Instance.LogMessage(filePath + " deleted.");
                                }
                            }
                            
                            
                            // Named after the barcode: barcode 123 is written to the temp folder
                            // as temp_voucher_123.pdf.
                            string fileName = Path.Combine(Path.GetTempPath(),"temp_voucher_" + voucherDocument.VoucherData.BarcodeData + ".pdf");

                            File.WriteAllBytes(fileName,bytes);
                            ZalrozaLogger.Instance.LogMessage("Voucher pdf file saved to "+fileName+".");

                            using (var document = PdfDocument.Load(fileName))
                            {
                                using (PrintDocument printDocument = document.CreatePrintDocument())
                                {
                                    printDocument.PrinterSettings.PrintFileName = "temp_voucher_" + voucherDocument.VoucherData.BarcodeData + ".pdf";
                                    printDocument.PrinterSettings.PrinterName = GetDefaultPrinterName();
                                    printDocument.DocumentName = "temp_voucher_" + voucherDocument.VoucherData.BarcodeData + ".pdf";
                                    // StandardPrintController prints without the page-progress
                                    // dialog.
                                    printDocument.PrintController = new StandardPrintController();
                                    ZalrozaLogger.Instance.LogMessage("Voucher pdf printing started.");
                                    printDocument.Print();
                                    ZalrozaLogger.Instance.LogMessage("Voucher pdf printing completed.");
                                }
                            }
                        }
                        else
                        {
                            // A normal voucher is read into TaxfreeVoucherData and adjusted by the
                            // two MiscData calls. A credit note is read into the V3 class without
                            // those adjustments.
                            if (isNotaDicredito == false)
                            {
                                data = Utilities.DeserializeData<TaxfreeVoucherData>(voucherXml);
                                MiscData.UpdateTaxFreeVoucherDataStructure((TaxfreeVoucherData)data);
                                MiscData.AddIndividualValueNetAmount((TaxfreeVoucherData)data);
                            }
                            else
                            {
                                data = Utilities.DeserializeData<ZALROZA.Core.PI.XSD.Classes.V3.TaxfreeVoucherData>(voucherXml);
                            }

                            // A customer signature is requested only when the signature plugin is
                            // registered and the setting is on. A cancelled capture leaves the
                            // property unset.
                            if (SimpleIocContainer.Instance.IsRegistered<ZALROZA.Core.Pluggin.ISign>() &&
                                Settings.Local.EnableCustomerSignature)
                            {
                                using (Frm_WaitData wait = new Frm_WaitData(false, false, true, false, false))
                                {
                                    wait.ShowDialog(this);
                                    if (wait.DialogResult == DialogResult.OK)
                                    {
                                        data.SetPropValue<string>("CustomerSignature",
                                            "data:image/bmp;base64," + TemplateUtilities.ImageToBase64(wait.GetSignature()));
                                    }
                                }
                            }

                            if (SimpleIocContainer.Instance.IsRegistered<ZALROZA.Core.Pluggin.ISign>() &&
                                Settings.Local.EnableMerchantSignature)
                            {
                                // A stored Signature.png is used when present; otherwise the
                                // merchant signs on screen.
                                string signaturePath = string.Format(SettingManager.CONFIG_FOLDER_PATH + "/Logo/{0}",
                                    "Signature.png");
                                if (File.Exists(signaturePath))
                                {
                                    data.SetPropValue<string>("MerchantSignature",
                                        "data:image/bmp;base64," +
                                        TemplateUtilities.ImageToBase64(Utilities.GetLogo(signaturePath)));
                                }
                                else
                                {
                                    using (Frm_WaitData wait = new Frm_WaitData(false, false, true, false, false))
                                    {
                                        wait.ShowDialog(this);
                                        if (wait.DialogResult == DialogResult.OK)
                                        {
                                            data.SetPropValue<string>("MerchantSignature",
                                                "data:image/bmp;base64," +
                                                TemplateUtilities.ImageToBase64(wait.GetSignature()));
                                        }
                                    }
                                }
                            }

                            // Signatures and logo are attached as data URIs so the template can
                            // render them.
                            if (merchantLogo != null)
                            {
                                data.SetPropValue<string>("MerchantLogo", "data:image/bmp;base64," +
                                                                          TemplateUtilities.ImageToBase64(merchantLogo));
                            }
                            VoucherPrintDocument doc = new VoucherPrintDocument(data, layout);
                           doc.Print();
                        }

                    }
                    catch (Exception exc)
                    {
                        // The failure is logged and reported, and the ticket output below still
                        // runs.
                        ZalrozaLogger.Instance.LogException(exc);
                        MessageBoxHelper.ShowWarningMessage("Voucher printing Failed!", MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                    }

                }


                // Exactly one ticket method is used: OPOS when enabled, otherwise text-file
                // output, otherwise the legacy thermal class.
                if(Settings.Country.PrintMode_Ticket != (int)PrintModel.DontPrint)
                {
                    #region Thermal printing (ThermalPrinter)

                    Image velvivelLogo = GetVELVIVELVoucherLogo();
                    if (Settings.Country.UseOposPrinting)
                    {
                        // The thermal document is disposed after printing. A print exception shows
                        // its stack trace and does not stop the rest of the method.
                        using (ThermalPrinter tp = OposPrinter.WorkingInstance.CreateThermalPrintDocument(voucherXml))
                        {
                            tp.VelvivelLogo = (Bitmap)velvivelLogo;
                            tp.MerchantLogo = (Bitmap)merchantLogo;
                            try
                            {
                                tp.Print();
                            }
                            catch (Exception exc)
                            {
                                MessageBoxHelper.ShowWarningMessage(exc.StackTrace, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                            }
                        }
                    }

                    #endregion Thermal printing (ThermalPrinter)

                    #region Text File Printing (TxtFilePrinter)

                    else if (Settings.Country.UseTextFilePrinting)
                    {
                        VoucherPrintTextFile textFilePrinting = new VoucherPrintTextFile(voucherXml, Settings.Country.PrintingFolder, Settings.Local.VELVIVELLogoPath);
                        textFilePrinting.Print();
                    }

                    #endregion Text File Printing (TxtFilePrinter)

                    #region Legacy Printing

                    else
                    {
                        Cls_PrintVoucherThermique voucherThermique;
                        if (Settings.Local.TestMode)
                        {
                            voucherThermique = new Cls_PrintVoucherThermique(pDoc);
                        }
                        else
                        {
                            voucherThermique = new Cls_PrintVoucherThermique(pDoc, false);
                        }

                        voucherThermique.VelvivelLogo = velvivelLogo;
                        voucherThermique.EtfLogo = Resources.EtfLogo;
                        voucherThermique.MerchantLogo = merchantLogo != null ? merchantLogo : null;
                        voucherThermique.PrinterName = Settings.Country.Thermal_PrinterName;
                        voucherThermique.BufferVoucherXML = voucherXml;

                        // The legacy path prints through Preview in both test and normal mode.
                        // Only the constructor call differs.
                        voucherThermique.Preview();
                    }
                    #endregion Legacy Printing
                }



                // When run by the POS or under the single-instance check, the voucher number is
                // written to standard output for the caller before closing with exit code 0.
                if (Options.IsExecByPos || Settings.Local.CheckSingleInstanceApp)
                {
                    Console.Write(VoucherData.Number);
                    Environment.ExitCode = 0;
                    Close();
                    return;
                }

                // Otherwise the screen is cleared for the next lookup.
                ClearVoucherData();
                DisplayLoader(false, "");

            }

        }

        private void DisplayLoader(bool display = true, string waitMessage = "")
        {
            // An empty message falls back to the default wait text.
            if (!string.IsNullOrEmpty(waitMessage))
            {
                lblWait.Text = waitMessage;
            }
            else
            {
                lblWait.Text = FormStrings.PM_LoaderDefaultMessage;
            }

            // The panel is recentred on every call, so it stays centred after the window is
            // resized or maximised.
            pnlLoader.Location = new Point((this.ClientSize.Width - pnlLoader.Size.Width) / 2, (this.ClientSize.Height - pnlLoader.Size.Height) / 2);
            pnlLoader.Anchor = AnchorStyles.None;

            // Every input panel is disabled while the loader shows, so no second action can start
            // during a blocking call.
            pnlActionButton.Enabled = !display;
            P_List.Enabled = !display;
            pnlCustInfo.Enabled = !display;
            pnlRefundMethod.Enabled = !display;
            pnlTab.Enabled = !display;
            pnlLoader.Visible = display;
            // Once the form has closed (after a print or void) there is nothing to repaint, and
            // under Mono a DoEvents then takes the closing form's quit message from Application.Run.
            if (!IsDisposed)
                Application.DoEvents();
        }

        private void oposPrinterAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        private void oposPrinterAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            // The claim happens only when OPOS printing is on and the printer is not already
            // claimed.
            if (Settings.Country.UseOposPrinting && !OposPrinter.WorkingInstance.IsClaimed)
                OposPrinter.WorkingInstance.Claim(null);
        }

        private void WorkingInstance_PrinterReportEvent(object source, OposPrinterEventArg ope)
        {
            // The printer can report from another thread, such as the claim worker. Invoke reruns
            // this method synchronously on the UI thread before any control is touched.
            if (this.InvokeRequired)
            {
                this.Invoke(new OposPrinterEventhandler(WorkingInstance_PrinterReportEvent), source, ope);
            }
            else
            {
                // Each event sets availability and shows the status panel. Image index 0 is the
                // PrinterOK image and 1 is PrinterDown, as keyed in the designer.
                OposPrinterAvailable = ope.CanPrint;

                if (!ope.CanPrint)
                {
                    pnlOposprintstatus.Visible = true;
                    btnPrinterStatus.ImageIndex = 1;
                    lblPrinterStatus.Text = FormStrings.LBL_OposPrinterStatusError;
                    lblPrinterStatus.ForeColor = Color.Red;
                    toolTip1.SetToolTip(btnPrinterStatus, ope.EventMessage);
                }
                else
                {
                    pnlOposprintstatus.Visible = true;
                    btnPrinterStatus.ImageIndex = 0;
                    lblPrinterStatus.Text = FormStrings.LBL_OposPrinterStatusOK;
                    lblPrinterStatus.ForeColor = Color.Green;
                    toolTip1.SetToolTip(btnPrinterStatus, FormStrings.LBL_OposPrinterStatusOK);
                }

                // Specific events then refine the general text, for example replacing it with a
                // cover or paper fault message.
                switch (ope.EventType)
                {
                    case OposPrinterEventType.COVERSTATUSUPDATE:
                        if (!OposPrinter.WorkingInstance.CoverIsOK)
                        {
                            lblPrinterStatus.Text = FormStrings.PM_OposPrinterCoverFault;
                        }
                        break;
                    case OposPrinterEventType.PAPERSTATUSUPDATE:
                        if (!OposPrinter.WorkingInstance.PaperIsOK)
                        {
                            lblPrinterStatus.Text = FormStrings.PM_OposPrinterPaperFault;
                        }
                        break;
                    case OposPrinterEventType.OUTPUTCOMPLETE:
                        ZalrozaLogger.Instance.LogMessage("Voucher has been printed successfully !");
                        break;
                    case OposPrinterEventType.PRINTERENABLED:
                        if (Settings.Country.PrintOposNVRAMLogo)
                        {
                            // When the printer becomes enabled, the voucher logo is sent to it if
                            // the country setting asks for it.
                            OposPrinter.WorkingInstance.SetZalrozaLogo( (Bitmap)GetVELVIVELVoucherLogo());
                        }
                        break;
                }
            }
        }

        private void ClaimOposPrinter()
        {
            // A claim already in progress is not restarted, since RunWorkerAsync throws while
            // busy.
            if (!oposPrinterAsync.IsBusy)
            {
                oposPrinterAsync.RunWorkerAsync();
            }
        }
        #endregion

    }
}
