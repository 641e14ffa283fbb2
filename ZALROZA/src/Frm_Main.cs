/*
 * Runs the voucher creation screen, and every handler reads and writes the shared Voucher in
 * VoucherData, which the inputs reach through voucherBindingSource. Once the form is shown,
 * LoadVoucher fills VoucherData, and each handler does nothing while it is still null. Checking a
 * refund radio button sets the voucher's method through MethodOf, then shows that method's detail
 * panel and refreshes the option list and the refund amount. Invoice and traveller handlers change
 * VoucherData and then reset the bindings so the inputs follow. Validation checks the inputs,
 * optionally authorises the card, creates the voucher on the server and hands the answer to
 * PrintVoucher. The exit code stays -1 until that print.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZALROZA.Controls;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI;
using ZALROZA.Core.Pluggin;
using ZALROZA.Core.Printing.Thermal;
using ZALROZA.Core.UI;

namespace ZALROZA
{
    /// <summary>
    /// Frm_Main: the voucher creation screen. This part holds the constructor Program calls, the
    /// controls InitializeComponent creates, the state the other parts share and the event
    /// handlers the designer wires.
    /// </summary>
    public partial class Frm_Main : BaseForm
    {
        #region Controls created by InitializeComponent
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Timer OneShotTimer;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tslblStatus;
        private System.Windows.Forms.Button btnSearchByRegistrationCode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private ZALROZA.Controls.FlatComboBox Input_DocumentType;
        private System.Windows.Forms.Panel P_CB;
        private ZALROZA.Controls.CustomTextBox Input_TokenCB_RefundOption;
        private System.Windows.Forms.Label lblCardToken;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private ZALROZA.Controls.FlatComboBox ComboCB_RefundOption;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel pnl_PreAuthInfo;
        private System.Windows.Forms.Label Lb_Detail_Refund;
        private System.Windows.Forms.Label lbl_PreAuthInfo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label Lb_Refund;
        private System.Windows.Forms.RadioButton ck_void;
        /// <summary>
        /// The fourteen radio buttons from Ck_CB to ckRefundOnAccount each map to one RefundMethod
        /// in MethodOf. ck_void maps to none.
        /// </summary>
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
        private System.Windows.Forms.RadioButton ck_InstantRefunds;
        private System.Windows.Forms.RadioButton ck_CashInStore;
        private System.Windows.Forms.RadioButton ck_Local;
        private System.Windows.Forms.RadioButton ckRefundOnAccount;
        private System.Windows.Forms.Panel pnlCheck;
        private ZALROZA.Controls.FlatComboBox cbChecks_RefundOption;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox ckAlternativeCheck;
        private System.Windows.Forms.Panel pnlAltPers;
        private System.Windows.Forms.Label label24;
        private ZALROZA.Controls.FlatComboBox cbAltCountry_RefundOption;
        private ZALROZA.Controls.CustomTextBox txtAltCity_RefundOption;
        private System.Windows.Forms.Label label23;
        private ZALROZA.Controls.CustomTextBox txtAltZip_RefundOption;
        private System.Windows.Forms.Label label22;
        private ZALROZA.Controls.CustomTextBox txtAltAddress_RefundOption;
        private System.Windows.Forms.Label label18;
        private ZALROZA.Controls.CustomTextBox txtAltName_RefundOption;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel pnl_InstantRefund;
        private System.Windows.Forms.Panel pnl_InstantRefund_Info;
        private System.Windows.Forms.Label lbl_AlipayInstantStore_Info;
        private ZALROZA.Controls.FlatComboBox combo_InstantRefund;
        private System.Windows.Forms.Label lbl_InstantRefund_Title;
        private System.Windows.Forms.Panel pnlTransfert;
        private ZALROZA.Controls.CustomTextBox txtAccountHolder;
        private System.Windows.Forms.Label label30;
        private ZALROZA.Controls.CustomTextBox txtBIC;
        private System.Windows.Forms.Label label28;
        private ZALROZA.Controls.CustomTextBox txtIBAN;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Panel P_Cash;
        private ZALROZA.Controls.FlatComboBox ComboCenter_RefundOption;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pnlMilesCard;
        private System.Windows.Forms.Label label8;
        private ZALROZA.Controls.FlatComboBox ComboMiles_RefundOption;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pnlAlipay;
        private ZALROZA.Controls.CustomTextBox Input_AliPayMobileNo_RefundOption;
        private System.Windows.Forms.Label label25;
        #endregion

        /// <summary>
        /// serverStatus is created here, while refundAmountAsync and oposPrinterAsync are set up
        /// elsewhere before the form is shown.
        /// </summary>
        private BackgroundWorker serverStatus = new BackgroundWorker();
        private BackgroundWorker refundAmountAsync;
        /// <summary>
        /// This worker is started from Frm_Main_Shown, only when the country prints through OPOS.
        /// </summary>
        private BackgroundWorker oposPrinterAsync;

        /// <summary>The voucher being built from the transaction files.</summary>
        private Voucher VoucherData;
        /// <summary>The invoices of the voucher as the grid shows them (wraps VoucherData.Invoices).</summary>
        private BindingList<Invoice> InvoiceBindingList;
        /// <summary>
        /// When the country prints through OPOS and this is false, Bt_Valider_Click refuses to
        /// create the voucher.
        /// </summary>
        public bool OposPrinterAvailable { get; set; } = false;
        private bool passportExpiryLocationFlag;
        private bool pnlDisplayed;
        /// <summary>
        /// btnReprintLast_Click reprints this number when it is non-empty, and otherwise asks
        /// GetLastPrintedVoucherInfo for the last printed number.
        /// </summary>
        private string _lastSpoolVoucherNumber = string.Empty;

        /// <summary>The voucher the inputs are bound to.</summary>
        private BindableVoucher boundVoucher
        {
            // The as-cast yields null when the binding source holds anything other than a
            // BindableVoucher, which is why most callers use ?. on it.
            get { return voucherBindingSource.DataSource as BindableVoucher; }
        }

        public Frm_Main(TaxFreeOption option)
        {
            // InitializeComponent must run first, because the lines below set the controls and
            // window properties it creates.
            InitializeComponent();
            Options = option;
            txtSoftInfo.Text = Settings.SoftInfo;
            // Started by a till, the window stays on top of it and has a taskbar entry.
            ShowInTaskbar = Options.WindowMode != LaunchMode.Normal;
            ShowIcon = Options.WindowMode != LaunchMode.Normal;
            MinimizeBox = false;
            MaximizeBox = false;
            // The window stays above others either when a till started it or when the
            // single-instance check is enabled locally.
            TopMost = Options.IsExecByPos || Settings.Local.CheckSingleInstanceApp;
            if (Settings.Local.AllowMaximizedWindow)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            InitBgWorker();
        }

        #region Form events
        private void Frm_Main_Load(object sender, EventArgs e)
        {
            // The label shows only major.minor, and the tooltip shows all four version parts.
            Version versionInfo = Assembly.GetExecutingAssembly().GetName().Version;
            string version = versionInfo.ToString(2);
            lblVersion.Text = "V" + version;
            toolTip1.SetToolTip(lblVersion, "ZALROZA " + versionInfo.ToString(4));
            // The short version is put in front of every '-' in the title, so a title of the form
            // "name - screen" becomes "name vmajor.minor - screen".
            Text = Text.Replace("-", "v" + version + " -");
            Lb_Date.Text = DateTime.Now.ToString("d", CultureInfo.CurrentCulture);

            // The logo file name is looked up in the Logo folder under the configuration folder. A
            // null image keeps the picture box as the designer left it.
            Image logo = Utilities.GetLogo(string.Format(SettingManager.CONFIG_FOLDER_PATH + "/Logo/{0}", Settings.Local.MerchantLogoPath));
            if (logo != null)
            {
                pbLogo.Image = logo;
            }

            // The exit code stays -1 unless a voucher is printed (PrintVoucher sets 0).
            Environment.ExitCode = -1;
            pnlOposprintstatus.Visible = false;
            btnReprintLast.Visible = false;
            pnlCCInfo.Visible = false;
            pnlAltPers.Visible = false;
            pnl_InstantRefund_Info.Visible = false;
            // The fiscal number of a manual invoice is typed only when the store enters invoices
            // by hand; it starts from the local counter.
            lblInvoiceFiscalNo.Visible = ucInvoiceFiscalNo.Visible = Settings.Local.ManualInvoiceEntry;
            if (Settings.Local.ManualInvoiceEntry)
            {
                ucInvoiceFiscalNo.FiscalPrefix = Settings.Local.FiscalPrefix;
                ucInvoiceFiscalNo.FiscalNumber = Settings.Local.FiscalNumber;
                ucInvoiceFiscalNo.FiscalSuffix = Settings.Local.FiscalSuffix;
            }
            btnAddInvoice.Visible = Options.CanAddManualInvoice || Settings.Country.EnableTicketWindow;
            // When the field is unknown (null), the button stays hidden. It is shown only when the
            // customs registration number field is mandatory.
            btnSearchByRegistrationCode.Visible = Field.GetAppField("CustomsRegistrationNumber", null)?.IsMandatory ?? false;
            // The traveller panel opens first, and rbCustInfo_CheckedChanged hides the refund
            // method panel when the value changes.
            rbCustInfo.Checked = true;
            // UNKNOWN matches none of the panel conditions, so every refund detail panel and the
            // Lb_Detail_Refund heading start hidden.
            RefundDetailsVisibility(RefundMethod.UNKNOWN);
            DisplayLoader(false, "");

            EnsureDisplayMandatoryFields();
            SetPassportButtonOption();
            RefreshRefundOptions();
            RefreshServerStatus();
        }

        private void Frm_Main_Shown(object sender, EventArgs e)
        {
            // LoadVoucher may leave VoucherData null. In that case nothing below runs and the form
            // stays open with no voucher.
            LoadVoucher();
            if (VoucherData == null)
            {
                return;
            }
            // The same ARS invoice is not turned into a second voucher.
            if (CheckIfInvoiceIsInLastVoucher())
            {
                // The form is closed before any panel is shown or printer started.
                Close();
                return;
            }
            // The panels follow the method the loaded voucher already carries, since no radio
            // button event has fired yet.
            RefundDetailsVisibility(VoucherData.RefundOption.Method);
            // BackgroundWorker.RunWorkerAsync throws on a busy worker, hence the IsBusy check.
            if (Settings.Country.UseOposPrinting && !oposPrinterAsync.IsBusy)
            {
                oposPrinterAsync.RunWorkerAsync();
            }
            if (Options.IsExecByPos)
            {
                // Frm_Main_FormClosed stops this timer again.
                tmrAppFocus.Start();
            }
        }

        private void Frm_Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Paired with the subscription in InitBgWorker.
            OposPrinter.WorkingInstance.PrinterReportEvent -= WorkingInstance_PrinterReportEvent;
            // The timers are stopped so that none of them ticks on the closing form.
            serverTimer.Stop();
            tmrAppFocus.Stop();
        }

        private void tmrAppFocus_Tick(object sender, EventArgs e)
        {
            // Started by a till, the form takes the focus back while it is open.
            if (!this.ContainsFocus && this.Visible)
            {
                this.Activate();
            }
        }
        #endregion

        #region Tabs and panels
        private void rbCustInfo_CheckedChanged(object sender, EventArgs e)
        {
            // The traveller panel and the refund method panel are never shown together.
            pnlCustInfo.Visible = rbCustInfo.Checked;
            pnlRefundMethod.Visible = !pnlCustInfo.Visible;
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            rbCustInfo.Checked = true;
        }

        private void btnCloseCCInfo_Click(object sender, EventArgs e)
        {
            pnlCCInfo.Visible = false;
        }

        private void btnPrinterStatus_Click(object sender, EventArgs e)
        {
            // Nothing is shown while no OPOS printer is claimed.
            if (OposPrinter.WorkingInstance.IsClaimed)
            {
                MessageBoxHelper.ShowMessage(OposPrinter.WorkingInstance.GetPrinterInfo());
            }
        }
        #endregion

        #region Refund method
        /// <summary>
        /// Called when a refund method radio button changes (and by LoadVoucher for a forced
        /// method): the checked button sets the voucher's method, then the detail panel of that
        /// method is shown and its refund options listed.
        /// </summary>
        private void RefundCheckedChanged(object sender, EventArgs e)
        {
            if (VoucherData == null)
            {
                return;
            }
            // Any other sender leaves the method as it stands on the voucher and only refreshes
            // the panels, list and amount for it.
            if (sender is RadioButton rb)
            {
                // Switching buttons raises CheckedChanged on the unchecked one as well. Returning
                // here makes each switch do its work once, for the newly checked button.
                if (!rb.Checked)
                {
                    return;
                }
                var method = MethodOf(rb);
                // The refund code is cleared only when the method really changes. Re-checking the
                // same method keeps the chosen code, and a code never carries over to a different
                // method.
                if (VoucherData.RefundOption.Method != method)
                {
                    VoucherData.RefundOption.Method = method;
                    VoucherData.RefundOption.RefundCode = null;
                }
            }
            // The panel is shown first, then its option list is reloaded, then the amount is
            // recalculated from the method and code now set.
            RefundDetailsVisibility(VoucherData.RefundOption.Method);
            ReloadRefundTypeList();
            RefreshRefundAmount();
        }

        private void ck_void_Click(object sender, EventArgs e)
        {
            // The choice is written to the voucher at once (not when the button loses the focus),
            // so the error label and the amount follow the click.
            foreach (Binding binding in ((Control)sender).DataBindings)
            {
                binding.WriteValue();
            }
            // An empty label means no BindableVoucher is bound.
            lblRefundMethodError.Text = boundVoucher?.RefundMethodValidated ?? string.Empty;
        }

        private void ComboCB_RefundOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            var combo = (ComboBox)sender;
            // A null or empty SelectedValue, for example while the list is being rebound, leaves
            // the code and amount untouched.
            if (VoucherData != null && combo.SelectedValue is string code && !string.IsNullOrEmpty(code))
            {
                // The combo's binding writes the code too (and the card type, BindableVoucher.RefundCode);
                // it is set here first so that the amount follows the code just chosen.
                VoucherData.RefundOption.RefundCode = code;
                RefreshRefundAmount();
            }
        }

        private void combo_InstantRefund_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The instant refund combo updates the code and amount the same way as the card combo,
            // then adds the in-store note.
            ComboCB_RefundOption_SelectedIndexChanged(sender, e);
            // Refund code 2001 is paid in store: the note says so.
            var isInStore = (combo_InstantRefund.SelectedValue as string) == "2001";
            lbl_AlipayInstantStore_Info.Text = isInStore ? FormStrings.PM_RefundCode2001Comment : string.Empty;
            // The note panel is shown only for code 2001 and hidden for any other code.
            pnl_InstantRefund_Info.Visible = isInStore;
        }

        private void ckAlternativeCheck_CheckedChanged(object sender, EventArgs e)
        {
            pnlAltPers.Visible = ckAlternativeCheck.Checked;
        }

        /// <summary>
        /// Buttons are compared by reference. Any button not listed here, ck_void included, gives
        /// UNKNOWN.
        /// </summary>
        private RefundMethod MethodOf(RadioButton rb)
        {
            if (rb == Ck_CB) return RefundMethod.CREDIT_CARD;
            if (rb == ck_Airport) return RefundMethod.CASH_AIRPORT;
            if (rb == ck_Topos) return RefundMethod.TOPOS;
            if (rb == ck_Check) return RefundMethod.CHEQUE;
            if (rb == ck_Transfer) return RefundMethod.BANK_TRANSFER;
            if (rb == ck_Vatoff) return RefundMethod.VAT_OFF;
            if (rb == ck_Alipay) return RefundMethod.ALIPAY;
            if (rb == ck_cityCentre) return RefundMethod.CITY_CENTRE_REFUND;
            if (rb == ck_FastRefund) return RefundMethod.FAST_REFUND;
            if (rb == ck_MilesCard) return RefundMethod.LOYALTY_CARD;
            if (rb == ck_InstantRefunds) return RefundMethod.INSTANT_REFUND;
            if (rb == ck_CashInStore) return RefundMethod.CASH_IN_STORE;
            if (rb == ck_Local) return RefundMethod.LOCAL_REFUND;
            if (rb == ckRefundOnAccount) return RefundMethod.ON_ACOUNT;
            return RefundMethod.UNKNOWN;
        }

        /// <summary>Shows the detail panel of the method (card, cash centre, cheque, ...), hides the others.</summary>
        private void RefundDetailsVisibility(RefundMethod method)
        {
            // One panel can serve several methods: the card panel is used for CREDIT_CARD, TOPOS,
            // VAT_OFF and FAST_REFUND, and the cash panel for both airport methods. A method such
            // as CASH_IN_STORE shows no panel at all.
            P_CB.Visible = method == RefundMethod.CREDIT_CARD || method == RefundMethod.TOPOS || method == RefundMethod.VAT_OFF || method == RefundMethod.FAST_REFUND;
            P_Cash.Visible = method == RefundMethod.CASH_AIRPORT || method == RefundMethod.AIRPORT_NON_CASH;
            pnlMilesCard.Visible = method == RefundMethod.LOYALTY_CARD;
            pnlCheck.Visible = method == RefundMethod.CHEQUE;
            pnlTransfert.Visible = method == RefundMethod.BANK_TRANSFER;
            pnlAlipay.Visible = method == RefundMethod.ALIPAY;
            pnl_InstantRefund.Visible = method == RefundMethod.INSTANT_REFUND;
            // The "details" heading is shown only when at least one detail panel is visible.
            Lb_Detail_Refund.Visible = P_CB.Visible || P_Cash.Visible || pnlMilesCard.Visible || pnlCheck.Visible
                || pnlTransfert.Visible || pnlAlipay.Visible || pnl_InstantRefund.Visible;
        }
        #endregion

        #region Traveller
        private void Input_Passport_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the passport or premier pass box searches the traveller.
            if (e.KeyChar == (char)Keys.Return)
            {
                // Setting Handled stops the text box from handling the Enter key itself before the
                // search runs.
                e.Handled = true;
                btnSearchP_Click(sender, e);
            }
        }

        private void btnSearchP_Click(object sender, EventArgs e)
        {
            // ValidateChildren pushes what was typed into the bound voucher, so the search request
            // carries the current inputs.
            this.ValidateChildren();
            SearchCustomer();
        }

        /// <summary>
        /// Looks the traveller up on the server (by passport, premier pass id or customs
        /// registration number) and fills the inputs with what it knows. What was typed for the
        /// search is kept when the answer lacks it.
        /// </summary>
        private void SearchCustomer()
        {
            if (VoucherData == null)
            {
                return;
            }
            // With no customer yet, an empty one is used both to build the request and to supply
            // the fallback values below.
            var current = VoucherData.Customer ?? new Customer();
            try
            {
                DisplayLoader(true, FormStrings.PM_SearchingCustomer);
                var found = FenviRiaAPI.Instance.SearchCustomer(PiWebMethodHelper.GetSearchCustomerRequestXml(current).OuterXml);
                // An answer lacking minimal data is treated like no answer, and the customer on
                // the voucher stays as it was.
                if (found == null || !found.HasMinimalData())
                {
                    MessageBoxHelper.ShowWarningMessage(FormStrings.PM_NoCustomerFound);
                    // This return still runs the finally block, so the loader is hidden.
                    return;
                }
                // A missing passport, a premier pass id of 0 or less, or a null registration
                // number or tourist document in the answer is replaced by the value that was
                // typed.
                found.PassportNumber = string.IsNullOrEmpty(found.PassportNumber) ? current.PassportNumber : found.PassportNumber;
                found.PremierPassId = found.PremierPassId > 0 ? found.PremierPassId : current.PremierPassId;
                found.CustomsRegistrationNumber = found.CustomsRegistrationNumber ?? current.CustomsRegistrationNumber;
                found.TouristDocument = found.TouristDocument ?? current.TouristDocument;
                // The whole customer object is replaced. ResetBindings(false) then makes every
                // input re-read its value without rebuilding the binding metadata.
                VoucherData.Customer = found;
                voucherBindingSource.ResetBindings(false);
                boundVoucher?.CheckFields();
            }
            catch (Exception ex)
            {
                ZalrozaLogger.Instance.LogException(ex);
                MessageBoxHelper.ShowWarningMessage(ex.Message);
            }
            finally
            {
                DisplayLoader(false, "");
            }
        }

        private void btnSwipePassport_Click(object sender, EventArgs e)
        {
            if (VoucherData == null || !SimpleIocContainer.Instance.IsRegistered<ISwipePassport>())
            {
                return;
            }
            var reader = SimpleIocContainer.Instance.Resolve<ISwipePassport>();
            using (var wait = new Frm_WaitData(true, false, false, false, false))
            {
                // The raw data is checked before it is processed. A cancelled or invalid read
                // changes nothing.
                if (wait.ShowDialog(this) != DialogResult.OK || !reader.IsPassportDataValid(wait.RawData))
                {
                    return;
                }
                var passport = reader.ProcesspassPortData(wait.RawData);
                var customer = VoucherData.Customer;
                customer.PassportNumber = passport.Number;
                customer.IsPassportNumberScanned = true;
                customer.LastName = passport.LastName;
                customer.FirstName = passport.FirstName;
                customer.Gender = passport.Sexe;
                customer.DateOfBirth = passport.DateOfBirth;
                customer.PassportExpirationDate = passport.DateOfExpiration;
                // The country is matched on its ISO alpha-3 code. When no country matches,
                // nationality, country of origin and issuer keep their previous values.
                var country = Settings.CountryList.Countries.FirstOrDefault(c => c.Iso == passport.CountryIsoAlpha3Digit);
                if (country != null)
                {
                    customer.Nationality = country;
                    customer.CountryOfOrigin = country;
                    customer.PassportIssuedBy = country.Name;
                }
                voucherBindingSource.ResetBindings(false);
            }
        }

        private void btnSwipeCard_Click(object sender, EventArgs e)
        {
            if (VoucherData == null || !SimpleIocContainer.Instance.IsRegistered<ISwipeCreditCard>())
            {
                return;
            }
            var reader = SimpleIocContainer.Instance.Resolve<ISwipeCreditCard>();
            using (var wait = new Frm_WaitData(false, true, false, false, false))
            {
                if (wait.ShowDialog(this) != DialogResult.OK || !reader.IsCreditCardDataValid(wait.RawData))
                {
                    return;
                }
                var card = reader.ProcessCredidCardData(wait.RawData);
                var refund = VoucherData.RefundOption;
                // A method chosen earlier, for example TOPOS, is kept, and only an unset method
                // becomes CREDIT_CARD.
                if (refund.Method == RefundMethod.UNKNOWN)
                {
                    refund.Method = RefundMethod.CREDIT_CARD;
                }
                // The invariant culture writes the card number as plain digits with no group
                // separators.
                refund.CardNumber = card.CreditCardNumber.ToString(CultureInfo.InvariantCulture);
                refund.CardExpiryDate = card.ExpriryDate;
                refund.RefundCode = Utilities.GetRefundOptionCodeFromCardNumber(refund.CardNumber, refund.Method);
                // The card type is the UIName of an enabled refund option with the derived code,
                // or the reader's card type name when no such option exists.
                refund.CardType = Settings.PISettings.RefundOptions.Where(r => r.IsEnabled && r.RefundCode == refund.RefundCode).Select(r => r.UIName).FirstOrDefault() ?? card.CardTypeName;
                voucherBindingSource.ResetBindings(false);
                // The panels and amount follow the method, which may have changed just above.
                RefundDetailsVisibility(refund.Method);
                RefreshRefundAmount();
            }
        }

        private void btnScanPPID_Click(object sender, EventArgs e)
        {
            if (VoucherData == null || !SimpleIocContainer.Instance.IsRegistered<IScanPremierPass>())
            {
                return;
            }
            using (var wait = new Frm_WaitData(false, false, false, true, false))
            {
                if (wait.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                // The scanned pass is its id, digits only.
                var digits = new string((wait.RawData ?? string.Empty).Where(char.IsDigit).ToArray());
                // TryParse fails when the data holds no digit or when the digits exceed the range
                // of long, and then nothing is changed. For example, "PP-0012345" gives 12345.
                if (long.TryParse(digits, out var ppId))
                {
                    VoucherData.Customer.PremierPassId = ppId;
                    voucherBindingSource.ResetBindings(false);
                    // The traveller is searched again with the new premier pass id.
                    SearchCustomer();
                }
            }
        }
        #endregion

        #region Invoices
        private void Init_List_Ticket()
        {
            // With automatic columns off, the grid shows only the columns defined at design time.
            DGviewLstTicket.AutoGenerateColumns = false;
            DGviewLstTicket.DataSource = InvoiceBindingList;
            DGviewLstTicket.AutoResizeColumns();
        }

        private void btnAddInvoice_Click(object sender, EventArgs e)
        {
            if (VoucherData == null)
            {
                return;
            }
            using (var addInvoice = new Frm_AddInvoice(Options))
            {
                // The add dialog receives the barcodes already on the voucher so it can recognise
                // them.
                addInvoice.ExistingBarcode.AddRange(VoucherData.Invoices.Select(i => i.BarCode));
                addInvoice.ShowDialog(this);
                // Invoices gathered in the dialog are added whatever the dialog's result is.
                if (addInvoice.InvoicesToAdd.Count > 0)
                {
                    VoucherData.AddInvoiceToVoucher(addInvoice.InvoicesToAdd);
                    Resetbindings();
                    RefreshRefundAmount();
                }
            }
        }

        private void btnDeleInvoice_Click(object sender, EventArgs e)
        {
            var invoice = DGviewLstTicket.CurrentRow?.DataBoundItem as Invoice;
            if (VoucherData == null || invoice == null)
            {
                return;
            }
            // At least one invoice must remain on the voucher, so deleting from a voucher with a
            // single invoice is refused.
            if (VoucherData.Invoices.Count < 2)
            {
                MessageBoxHelper.ShowWarningMessage(FormStrings.PM_CannotDeleteSingleInvoice);
                return;
            }
            // The confirmation defaults to No.
            if (MessageBoxHelper.ShowWarningMessage(FormStrings.ZALROZAMessage_DropInvoice, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                // The binding list wraps the voucher's own list.
                InvoiceBindingList.Remove(invoice);
                // Removing the invoice through the binding list updates the grid.
                // RefreshVoucherData then recomputes the voucher from the invoices that remain.
                VoucherData.RefreshVoucherData();
                Resetbindings();
                RefreshRefundAmount();
            }
        }

        private void Bt_DetailsItem_Click(object sender, EventArgs e)
        {
            if (VoucherData == null)
            {
                MessageBoxHelper.ShowWarningMessage(FormStrings.PM_NoInvoiceLoaded);
                return;
            }
            using (var articles = new Frm_ListArticles())
            {
                articles.softInfo = txtSoftInfo.Text;
                articles.SetDataSource(VoucherData.Invoices, true);
                if (articles.ShowDialog(this) == DialogResult.OK)
                {
                    // Lines checked out of the refund in the list leave the amounts.
                    articles.UpdateLineItemsStatus();
                    // Each invoice's amounts are recomputed before the voucher's, since the
                    // voucher totals are built from them.
                    VoucherData.Invoices.ForEach(i => i.RefreshAmounts(false));
                    VoucherData.RefreshVoucherData();
                    Resetbindings();
                    RefreshRefundAmount();
                }
            }
        }

        private void DGviewLstTicket_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // An invoice with no eligible line is greyed.
            if (e.RowIndex >= 0 && InvoiceBindingList != null && e.RowIndex < InvoiceBindingList.Count
                && !InvoiceBindingList[e.RowIndex].LineItems.Any(l => l.Eligible))
            {
                e.CellStyle.ForeColor = Color.Gray;
            }
        }
        #endregion

        #region Void, reprint
        private void btnVoid_Click(object sender, EventArgs e)
        {
            OpenVoidForm(LaunchMode.Void, string.Empty);
        }

        private void btnDisplay_Click(object sender, EventArgs e)
        {
            OpenVoidForm(LaunchMode.Reprint, string.Empty);
        }

        private void btnReprintLast_Click(object sender, EventArgs e)
        {
            // The number last sent to the spool comes first; when it is empty, the number of the
            // last printed voucher is used instead.
            var lastNumber = !string.IsNullOrEmpty(_lastSpoolVoucherNumber) ? _lastSpoolVoucherNumber : GetLastPrintedVoucherInfo(v => v.Number);
            OpenVoidForm(LaunchMode.Reprint, lastNumber);
        }

        /// <summary>Opens the void / reprint screen over this one, on the given voucher number if any.</summary>
        private void OpenVoidForm(LaunchMode mode, string voucherNumber)
        {
            // Only the mode, the number and the settings and format flags are passed on, so the
            // void screen starts without this screen's voucher.
            var option = new TaxFreeOption
            {
                WindowMode = mode,
                VoucherNumber = voucherNumber,
                EnableSettings = Options.EnableSettings,
                TransactionFormat = Options.TransactionFormat
            };
            using (var voidForm = new Frm_Void(option))
            {
                // The void screen takes this form's TopMost so it is not hidden behind it.
                voidForm.TopMost = this.TopMost;
                voidForm.ShowDialog(this);
            }
            // The void screen sets the exit code for its own run; this screen has printed nothing yet.
            Environment.ExitCode = -1;
        }
        #endregion

        #region Create voucher
        private void Bt_Annuler_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Creates the voucher: checks the inputs, authorises the card when the country asks for
        /// it, sends the invoices and the voucher to the server, then prints what it answers.
        /// </summary>
        private void Bt_Valider_Click(object sender, EventArgs e)
        {
            // Writes the inputs to the voucher. (Mono has no ContainerControl.Validate: it prints a
            // notice on stdout, where the voucher number goes.)
            this.ValidateChildren();
            // The checks run from cheapest to costliest: voucher present, inputs, voucher rules,
            // printer. Nothing goes to the server until all of them pass.
            if (VoucherData == null || VoucherData.Invoices.Count == 0)
            {
                MessageBoxHelper.ShowWarningMessage(FormStrings.PM_NoInvoiceLoaded);
                return;
            }
            // Because of short-circuit evaluation, AdhocErrorsPassed runs only when CheckFields
            // passes.
            if (!boundVoucher.CheckFields() || !AdhocErrorsPassed())
            {
                lblRefundMethodError.Text = boundVoucher.RefundMethodValidated;
                MessageBoxHelper.ShowWarningMessage(FormStrings.PM_MandatoryFields);
                return;
            }
            if (!VoucherData.CanCreateVoucher())
            {
                MessageBoxHelper.ShowWarningMessage(FormStrings.PM_AbortVoucherCreation);
                return;
            }
            if (Settings.Country.UseOposPrinting && !OposPrinterAvailable)
            {
                MessageBoxHelper.ShowWarningMessage(FormStrings.PM_InvalidPrinter);
                return;
            }

            // result is assigned only inside the try block, and every path through the catch
            // returns, so result always holds a value after the block.
            string result;
            try
            {
                DisplayLoader(true, "");
                if (Settings.Local.ManualInvoiceEntry)
                {
                    // The three parts are joined as they are: prefix "F", number 42 and suffix
                    // "/A" give "F42/A".
                    VoucherData.FiscalNumber = $"{ucInvoiceFiscalNo.FiscalPrefix}{ucInvoiceFiscalNo.FiscalNumber}{ucInvoiceFiscalNo.FiscalSuffix}";
                }
                var preAuthorize = Settings.Country.UseCreditCardPreAuth && VoucherData.RefundOption.Method == RefundMethod.CREDIT_CARD;
                if (preAuthorize)
                {
                    var refund = VoucherData.RefundOption;
                    var code = FenviRiaAPI.Instance.AuthorizeCreditCard(
                        PiWebMethodHelper.GetAuthorizeCreditCardRequest(refund.CardNumber, refund.CardStartDate, refund.CardExpiryDate).OuterXml);
                    // Without an authorisation code no voucher is sent, and the finally block
                    // still hides the loader.
                    if (string.IsNullOrEmpty(code))
                    {
                        MessageBoxHelper.ShowWarningMessage(FormStrings.PM_CCAuthorizeFailed);
                        return;
                    }
                    refund.CardAuthaurisationCode = code;
                }
                // A pre-authorised card voucher is inserted with its authorisation; any other is created.
                result = preAuthorize ? VoucherData.InsertVoucher() : VoucherData.CreateVoucher();
            }
            catch (Exception ex)
            {
                ZalrozaLogger.Instance.LogException(ex);
                MessageBoxHelper.ShowWarningMessage(ex.Message);
                return;
            }
            finally
            {
                DisplayLoader(false, "");
            }

            // An empty voucher number after the call is treated as a failed creation, and nothing
            // is printed.
            if (string.IsNullOrEmpty(VoucherData.Number))
            {
                MessageBoxHelper.ShowWarningMessage(FormStrings.PM_AbortVoucherCreation);
                return;
            }
            ZalrozaLogger.Instance.LogMessage($"Voucher created. VoucherNumber : {VoucherData.Number}");
            if (Settings.Local.ManualInvoiceEntry)
            {
                // The local counter advances only after a voucher got its number, and it is saved
                // at once so the next voucher starts from the new value.
                Settings.Local.FiscalNumber++;
                Settings.SaveSettings();
            }
            DisplayLoader(true, "");
            // A voucher that does not say whether it is thermal is printed as thermal.
            PrintVoucher(result, VoucherData.IsThermalVoucher ?? true, VoucherData.IsPDFVoucher);
        }
        #endregion
    }
}
