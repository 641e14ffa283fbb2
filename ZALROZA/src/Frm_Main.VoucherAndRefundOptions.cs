/*
 * Sets up the refund-method part of the main voucher form and loads a voucher into it. LoadVoucher
 * is the main path: it builds the voucher from transaction files, or as an empty ticket-window
 * voucher, then copies card or tokenized card data from Options into the voucher's RefundOption
 * and adjusts the card fields to match. After that it fills the refund combos with
 * ReloadRefundTypeList, binds the voucher with InitializeDataSource, and refreshes the ticket list
 * and refund amount. Which refund methods are offered depends on matching leading digits of
 * enabled refund option codes in Settings.PISettings, and ReloadRefundTypeList uses the same
 * prefixes. InitBgWorker wires the background workers for server status, refund amount and OPOS
 * printer claiming.
 */
using ZALROZA.Controls;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.PI;
using ZALROZA.Core.Printing.Thermal;
using ZALROZA.Core.UI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZALROZA
{
    public partial class Frm_Main : BaseForm
    {
        /// <summary>
        /// Fills the option combo that belongs to the voucher's current refund method, using
        /// enabled refund options whose RefundCode starts with that method's code prefix. Nothing
        /// happens when VoucherData is null or the method has no case here.
        /// </summary>
        private void ReloadRefundTypeList()
        {
            if (VoucherData != null)
            {
                switch (VoucherData.RefundOption.Method)
                {
                    case RefundMethod.CREDIT_CARD:
                    case RefundMethod.TOPOS:
                    case RefundMethod.VAT_OFF:
                    case RefundMethod.FAST_REFUND:
                        // Card-type methods take their two-character prefix from the configured
                        // default refund code. For example, a default code of "0123" gives the
                        // prefix "01". The null-conditional yields null when no default code is
                        // returned.
                        var code = PISettingData.GetDefaultRefundCode(VoucherData.RefundOption.Method)?.Substring(0, 2);
                        
                        
                        // Card methods also require IsCard. The list is passed through InsertDummy
                        // with a blank-named RefundOptionType before it is bound.
                        ComboCB_RefundOption.DataSource = Settings.PISettings.RefundOptions.Where(r => r.RefundCode.StartsWith(code) && r.IsEnabled && r.IsCard).ToList().InsertDummy(new RefundOptionType() { UIName = "" });
                        break;

                    case RefundMethod.CASH_AIRPORT:
                        // Airport cash accepts either of two prefixes, matching the rule for
                        // ck_Airport's visibility in RefreshRefundOptions.
                        var refundOptionsC = Settings.PISettings.RefundOptions.Where(r => (r.RefundCode.StartsWith("08") || r.RefundCode.StartsWith("18")) && r.IsEnabled).ToList();

                        // The blank entry is added only when there is a real choice. With zero or
                        // one option, the cash detail label and panel are hidden and the list is
                        // bound as is.
                        if (refundOptionsC.Count > 1)
                        {
                            ComboCenter_RefundOption.DataSource = refundOptionsC.InsertDummy(new RefundOptionType() { UIName = "" });
                        }
                        else
                        {
                            Lb_Detail_Refund.Visible = false;
                            P_Cash.Visible = false;
                            ComboCenter_RefundOption.DataSource = refundOptionsC;
                        }
                        break;

                    case RefundMethod.LOYALTY_CARD:
                        var refundOptionsM = Settings.PISettings.RefundOptions.Where(r => r.RefundCode.StartsWith("17") && r.IsEnabled).ToList();

                        // Same count rule as the airport case, but nothing is hidden when there is
                        // a single option.
                        if (refundOptionsM.Count > 1)
                        {
                            ComboMiles_RefundOption.DataSource = refundOptionsM.InsertDummy(new RefundOptionType() { UIName = "" });
                        }
                        else
                        {
                            ComboMiles_RefundOption.DataSource = refundOptionsM;
                        }
                        break;

                    case RefundMethod.CHEQUE:
                        var refundOptionsChecks = Settings.PISettings.RefundOptions.Where(r => r.RefundCode.StartsWith("02") && r.IsEnabled).ToList();

                        if (refundOptionsChecks.Count > 1)
                        {
                            cbChecks_RefundOption.DataSource = refundOptionsChecks.InsertDummy(new RefundOptionType() { UIName = "" });
                        }
                        else
                        {
                            cbChecks_RefundOption.DataSource = refundOptionsChecks;
                        }
                        break;
                    case RefundMethod.INSTANT_REFUND:
                        var refundOption = Settings.PISettings.RefundOptions.Where(r => r.RefundCode.StartsWith("20") && r.IsEnabled).ToList();
                        // Unlike the other non-card cases, the instant refund combo always gets
                        // the blank entry, whatever the count.
                        combo_InstantRefund.DataSource = refundOption.InsertDummy(new RefundOptionType() { UIName = "" });
                        break;
                }
            }
        }

        /// <summary>
        /// Sets the visibility and enabled state of each refund-method radio button from the
        /// enabled refund options, then applies the launch mode's restrictions.
        /// </summary>
        private void RefreshRefundOptions()
        {
            // ck_void is shown only when the country defines a RefundOption field that is not
            // mandatory. A missing field hides it.
            var ef = SettingManager.Instance.Country.Fields.Where(f => f.Name == "RefundOption").FirstOrDefault();

            ck_void.Visible = ef == null ? false : !ef.IsMandatory;
            var cTopos = IsMethodActivated("06");
            var cVatoff = IsMethodActivated("10");

            ck_Check.Visible = IsMethodActivated("02");
            ck_Airport.Visible = IsMethodActivated("08") || IsMethodActivated("18");
            ck_FastRefund.Visible = IsMethodActivated("16");
            Ck_CB.Visible = IsMethodActivated("01");
            // The two leading digits are shared by TOPOS and VAT-off, but country code "380"
            // decides which of the two checkboxes can appear.
            ck_Topos.Visible = cTopos && (Settings.Local.Country_Code != "380");
            ck_Transfer.Visible = IsMethodActivated("09");
            ck_Alipay.Visible = IsMethodActivated("15");
            ck_Vatoff.Visible = cVatoff && (Settings.Local.Country_Code == "380");
            ck_MilesCard.Visible = IsMethodActivated("17");
            
            ck_cityCentre.Visible = IsMethodActivated("05");
            ck_Local.Visible = IsMethodActivated("07");
            ck_CashInStore.Visible = IsMethodActivated("13");
            ck_InstantRefunds.Visible = IsMethodActivated("20");
            ckRefundOnAccount.Visible = IsMethodActivated("11");
           

            {
                // In Normal mode VAT-off is never enabled, and TOPOS is enabled only when
                // ForceToposMethod is set. In Topos and VatOff modes every control in the flow
                // panel is cast to RadioButton and disabled, then only the matching one is
                // re-enabled. If that method has no enabled option, only a warning is shown.
                switch (Options.Mode)
                {
                    case TaxFreeMode.Normal:
                        this.ck_Vatoff.Enabled = false;
                        this.ck_Topos.Enabled = Settings.Local.ForceToposMethod;
                        break;

                    case TaxFreeMode.Topos:
                        if (cTopos)
                        {
                            foreach (var rbox in this.refundOptsFlowPanel.Controls)
                                ((RadioButton)rbox).Enabled = false;

                            this.ck_Topos.Enabled = true;
                        }
                        else
                        {
                            MessageBoxHelper.ShowWarningMessage(FormStrings.PM_ToposMethodDisabled, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                        }
                        break;

                    case TaxFreeMode.VatOff:
                        if (cVatoff)
                        {
                            foreach (var rbox in this.refundOptsFlowPanel.Controls)
                                ((RadioButton)rbox).Enabled = false;

                            this.ck_Vatoff.Enabled = true;
                        }
                        else
                        {
                            MessageBoxHelper.ShowWarningMessage(FormStrings.PM_VatOffMethodDisabled, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                        }
                        break;
                }
            }

            // When exactly one radio button is left visible, it is checked automatically. With
            // zero, or two or more, none is checked here.
            var visRefOption = refundOptsFlowPanel.Controls.OfType<RadioButton>().Where(ct => ct.Visible);
            if ((visRefOption).Count() == 1)
            {
                visRefOption.First().Checked = true;
            }
        }

        /// <summary>
        /// Returns true when at least one enabled refund option has a RefundCode starting with the
        /// given prefix. For example, "02" matches a code such as "0205".
        /// </summary>
        private bool IsMethodActivated(string partialRefCode)
        {
            var refundOtions = Settings.PISettings.RefundOptions.Where(r => r.IsEnabled && r.RefundCode.StartsWith(partialRefCode)).ToList();

            return refundOtions.Count > 0;
        }

        private void InitializeDataSource(Voucher voucher, LaunchMode mode = LaunchMode.Create)
        {
            // Only LaunchMode.Create passes true to BindableVoucher.
            var bindableVoucher = mode == LaunchMode.Create;

            //WARNING: This line has a side effect !  This is what makes the binders work on UI controls
            voucherBindingSource.DataSource = new BindableVoucher(voucher, GetResourceValue, bindableVoucher);

            // BindingList<T> built from an IList<T> wraps that list, so edits made through
            // InvoiceBindingList change voucher.Invoices directly.
            InvoiceBindingList = new BindingList<Invoice>(voucher.Invoices);
        }

        /// <summary>
        /// Lookup delegate handed to BindableVoucher. It returns the form's resource string for a
        /// key, or null when the key is missing.
        /// </summary>
        private string GetResourceValue(string resName)
        {
            return FormStrings.ResourceManager.GetString(resName);
        }


        /// <summary>
        /// Resets the bound voucher and the main combos to their first entry. SelectedIndex = 0
        /// throws on an empty combo. Any exception is logged, and the remaining resets are then
        /// skipped.
        /// </summary>
        private void ClearVoucherData()
        {
            try
            {
                voucherBindingSource.Clear();
                voucherBindingSource.ResetBindings(false);

                Input_Country.SelectedIndex = 0;
                Input_CountryOfBirth.SelectedIndex = 0;
                Input_DocumentType.SelectedIndex = 0;
                Input_Nationality.SelectedIndex = 0;
                ComboCB_RefundOption.SelectedIndex = 0;
                combo_InstantRefund.SelectedIndex = 0;
                // Clear Refund Amount Label
                lblRefAmount.Text = "--";
            }
            catch (Exception ex)
            {
                ZalrozaLogger.Instance.LogException(ex);
            }
        }

        /// <summary>
        /// Forces both the invoice list and the voucher binding to re-read their data, for example
        /// after the voucher is changed in code.
        /// </summary>
        private void Resetbindings()
        {
            InvoiceBindingList.ResetBindings();
            voucherBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// A payment detail counts as tokenized only when its CreditCardToken is non-empty. The
        /// other card fields are not checked.
        /// </summary>
        private bool IsTokenizedCardDataIncluded(PaymentDetail paymentDetail)
        {
            if (!string.IsNullOrEmpty(paymentDetail.CreditCardToken))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds VoucherData from the launch Options and prepares the form around it. The order
        /// matters: the refund option and card fields are settled first, then the combos are
        /// filled, and only then is the voucher bound and the list and amount refreshed.
        /// </summary>
        private void LoadVoucher()
        {
            // Rejected transaction files are listed one per line inside the warning, but loading
            // still continues.
            if (Options.RejectedFiles.Count > 0)
            {
                ZALROZA.Core.UI.MessageBoxHelper.ShowWarningMessage(string.Format(FormStrings.PM_TransactionInvalid, Environment.NewLine, string.Join(Environment.NewLine, Options.RejectedFiles.ToArray())), MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
            }

            // Loading stops only when there are no transaction files and the ticket window is
            // disabled. This return happens before the loader is shown.
            if (Options.TransactionFileNames.Count < 1 && !Settings.Country.EnableTicketWindow)
            {
                ZALROZA.Core.UI.MessageBoxHelper.ShowWarningMessage(FormStrings.ZALROZAMessage_NoTaxFreeFileFound, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                return;
            }

            try
            {
                var isTicketWin = false;

                // The loader disables the main panels and buttons. The finally block hides it and
                // re-enables them, including on the early return below.
                DisplayLoader(true,"");

                if (Options.TransactionFileNames.Count > 0)
                {
                    VoucherData = ZALROZA.Core.TransactionDataProcessor.CreateVoucherDataFromFiles(Options.TransactionFileNames, Options.TransactionFormat);
                    // With CIVA enabled, a voucher with more than one invoice is rejected: a
                    // warning is shown and VoucherData is set to null.
                    if (Settings.Country.EnableCIVA && VoucherData != null)
                    {
                        if (VoucherData.Invoices.Count > 1)
                        {
                            MessageBoxHelper.ShowWarningMessage(FormStrings.ZALROZAMessage_MaxOneInvoicePerVoucher, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                            VoucherData = null;
                            return;
                        }
                    }
                }
                else if (Settings.Country.EnableTicketWindow)
                {
                    // With no files, the ticket window starts from an empty voucher, and
                    // isTicketWin later opens the add-invoice step for POS launches.
                    VoucherData = new Voucher();
                    isTicketWin = true;
                }


                var isToposExecution = Options.Mode == TaxFreeMode.Topos;
                var isVatExecution = Options.Mode == TaxFreeMode.VatOff;

                if (isToposExecution || isVatExecution)
                {
                    // TOPOS and VAT-off launches force the refund method and run
                    // RefundCheckedChanged so the card panel reacts as if the user had chosen it.
                    VoucherData.RefundOption.Method = isToposExecution ? RefundMethod.TOPOS : RefundMethod.VAT_OFF;
                    P_CB.Visible = true;
                    RefundCheckedChanged(this, new EventArgs());
                }

                // Both card fields start out mandatory. The tokenized-card branches below relax
                // one or the other.
                VoucherData.IsCardTokenMandatory = true;
                VoucherData.IsCardNumberMandatory = true;

                // If no tokenized card was passed in, the first credit-card payment of the first
                // invoice is checked. A token found there becomes Options.TokenizedCardData, and
                // card editing and validation are turned off, so the next block treats it like
                // passed-in data.
                if (Options.TokenizedCardData == null && VoucherData.Invoices.Any())
                {
                    if (VoucherData.Invoices[0].PaymentDetails.Any(x => x.Method.Equals(PIAMethod.CREDIT_CARD)))
                    {
                        var paymentDetail = VoucherData.Invoices[0].PaymentDetails.Where(x => x.Method.Equals(PIAMethod.CREDIT_CARD)).ToList()[0];

                        if (IsTokenizedCardDataIncluded(paymentDetail))
                        {
                            Options.CanEditCardNumber = false;
                            Options.CanEditCardToken = false;
                            Options.CardNumberMustBevalid = false;

                            Options.TokenizedCardData = new TokenizedCardData
                            {
                                CardTokenProvider = paymentDetail.CreditCardTokenProvider,
                                CardToken = paymentDetail.CreditCardToken,
                                ExpiryDate = paymentDetail.CreditCardExpiryDate,
                                MaskedCardNumber = paymentDetail.MaskedCreditCardNumber,
                                CardNumber = paymentDetail.CreditCardNumber,
                                LocationId = paymentDetail.RequesterLocationId
                            };
                        }
                    }
                }

                // Tokenized card data replaces the whole RefundOption, including any method set
                // above. The method is then derived again from the mode, with credit card as the
                // fallback.
                if (Options.TokenizedCardData != null)
                {
                    VoucherData.RefundOption = new Refund();
                    VoucherData.RefundOption.Method = Options.Mode == TaxFreeMode.Topos ?
                        RefundMethod.TOPOS : Options.Mode == TaxFreeMode.VatOff ? RefundMethod.VAT_OFF : RefundMethod.CREDIT_CARD;
                    VoucherData.RefundOption.CardToken = string.IsNullOrEmpty(Options.TokenizedCardData.CardToken) ?
                        null : Options.TokenizedCardData.CardToken;
                    // The full card number is preferred over the masked one, and both go through
                    // GetValidCardNumber. A masked value such as "411111******1111" (16
                    // characters, first six digits) is kept, while "****1111" becomes null.
                    VoucherData.RefundOption.CardNumber = string.IsNullOrEmpty(Options.TokenizedCardData.CardNumber)
                        ? GetValidCardNumber(Options.TokenizedCardData.MaskedCardNumber)
                        : GetValidCardNumber(Options.TokenizedCardData.CardNumber);
                    VoucherData.RefundOption.CardNumberMasked = Options.TokenizedCardData.MaskedCardNumber;
                    VoucherData.RefundOption.CardExpiryDate = Options.TokenizedCardData.ExpiryDate;
                    VoucherData.RefundOption.RequesterLocationId = Options.TokenizedCardData.LocationId;
                    VoucherData.RefundOption.CardTokenProvider = Options.TokenizedCardData.CardTokenProvider;

                    P_CB.Visible = true;
                    Lb_Detail_Refund.Visible = true;

                    // there are different behaviors depending on if card number and/or card token are already passed in
                    ComboCB_RefundOption.Visible = label14.Visible = btnSwipeCard.Visible = false;


                    // A refund code is looked up through BRT only when both a valid card number
                    // and a token are present. That lookup may clear the card number and show the
                    // refund combo.
                    if (!string.IsNullOrEmpty(GetValidCardNumber(VoucherData?.RefundOption?.CardNumber)))
                    {
                        if (!string.IsNullOrEmpty(VoucherData?.RefundOption?.CardToken))
                        {
                            VoucherData.RefundOption.RefundCode = GetRefundCodeFromCardNumber(VoucherData?.RefundOption?.CardNumber, VoucherData?.RefundOption?.Method);
                        }
                    }

                    // if expiry date is defined, disable it and grey it
                    if (!string.IsNullOrEmpty(VoucherData?.RefundOption?.CardExpiryDate))
                    {
                        Input_CBEndDate_RefundOption.BackColor = Color.LightGray;
                        Input_CBEndDate_RefundOption.Enabled = false;
                    }

                    // With a token, the token field is locked. Without one, the token field is
                    // hidden and not required, the refund combo is shown, and the RefundCode app
                    // field becomes mandatory in place of the card number.
                    if (!string.IsNullOrEmpty(VoucherData?.RefundOption?.CardToken))
                    {
                        Options.CanEditCardToken = false;
                        Input_TokenCB_RefundOption.BackColor = Color.LightGray;
                        Input_TokenCB_RefundOption.Enabled = false;
                    }
                    else
                    {
                        // make card token invisible
                        Input_TokenCB_RefundOption.Visible = false;
                        lblCardToken.Visible = false;
                        VoucherData.IsCardTokenMandatory = false;
                        ComboCB_RefundOption.Visible = label14.Visible = true;

                        var appField = Field.GetAppField("RefundCode", null);
                        appField.IsMandatory = true;
                        VoucherData.IsCardNumberMandatory = false;
                    }


                    // Card number editing is turned off in both branches. With no usable number,
                    // the number field is hidden and the refund combo and its label are moved into
                    // its place.
                    if (!string.IsNullOrEmpty(VoucherData?.RefundOption?.CardNumber))
                    {
                        Options.CanEditCardNumber = false;
                        Input_NumCB_RefundOption.BackColor = Color.LightGray;
                        Input_NumCB_RefundOption.Enabled = false;
                    }
                    else
                    {
                        Options.CanEditCardNumber = false;
                        Input_NumCB_RefundOption.Visible = label15.Visible = false;
                        ComboCB_RefundOption.Visible = label14.Visible = true;
                        // move combo box and its label to the card number position
                        ComboCB_RefundOption.Location = Input_NumCB_RefundOption.Location;
                        label14.Location = label15.Location;

                        var appField = Field.GetAppField("RefundCode", null);
                        appField.IsMandatory = true;
                        VoucherData.IsCardNumberMandatory = false;
                    }

                }
                else
                {
                    // make card token invisible
                    Input_TokenCB_RefundOption.Visible = false;
                    lblCardToken.Visible = false;
                    VoucherData.IsCardTokenMandatory = false;
                }

                // Plain card data, without a token and without an error, builds a fresh
                // RefundOption. The refund code comes from the card number, and CardType is the
                // UIName of the first enabled option with that exact code, or null if there is
                // none.
                if (Options.TokenizedCardData == null && Options.CardData != null && !Options.CardData.HasError)
                {
                    P_CB.Enabled = !Options.CardData.HasError;
                    VoucherData.RefundOption = new Refund();

                    var rm = isToposExecution ? RefundMethod.TOPOS : isVatExecution ? RefundMethod.VAT_OFF : RefundMethod.CREDIT_CARD;
                    VoucherData.RefundOption.Method = rm;
                    VoucherData.RefundOption.RefundCode = Utilities.GetRefundOptionCodeFromCardNumber(Options.CardData.CardNumber, VoucherData.RefundOption.Method);
                    VoucherData.RefundOption.CardType = Settings.PISettings.RefundOptions.Where(r => r.IsEnabled && r.RefundCode.Equals(VoucherData.RefundOption.RefundCode)).Select(r => r.UIName).FirstOrDefault();
                    VoucherData.RefundOption.CardNumber = Options.CardData.CardNumber;
                    VoucherData.RefundOption.CardExpiryDate = Options.CardData.ExpiryDate;
                    P_CB.Visible = true;
                    Lb_Detail_Refund.Visible = true;
                }
                else if(Options.CardData != null && Options.CardData.HasError)
                {
                    VoucherData.RefundOption.CardNumber = Options.CardData.CardNumber;
                    VoucherData.RefundOption.CardExpiryDate = Options.CardData.ExpiryDate;

                }

                // A voucher formula passed in Options is fixed on the voucher, and the formula
                // combo is locked.
                if (!string.IsNullOrWhiteSpace(Options.VoucherFormulaCode))
                {
                    VoucherData.VoucherFormula = Options.VoucherFormulaCode;
                    // also, disable the combo box
                    comboVoucherFormulas.Enabled = false;
                }
                if (!string.IsNullOrWhiteSpace(Options.FiscalNumber))
                {
                    VoucherData.FiscalNumber = Options.FiscalNumber;
                }

                DisplayHideDocType();

                ChangeFontSizePaymentMethod();

                // The read-only state of the card number and token fields follows the Options
                // flags, which may have been changed in the branches above.
                Input_NumCB_RefundOption.ReadOnly = !Options.CanEditCardNumber;
                Input_TokenCB_RefundOption.ReadOnly = !Options.CanEditCardToken;

                PopulateComboxes();

                ReloadRefundTypeList();
                P_List.Enabled = true;
                pnlCustInfo.Enabled = true;
                pnlRefundMethod.Enabled = true;
                btnCreateVoucher.Enabled = true;
                InitializeDataSource(VoucherData, LaunchMode.Create);

                Init_List_Ticket();
                RefreshRefundAmount();
                // The refund method panel is shown exactly when the customer info panel is hidden.
                pnlRefundMethod.Visible = !pnlCustInfo.Visible;

                if (isTicketWin && Options.IsExecByPos)
                {
                    // For a ticket-window voucher launched from a POS, the add-invoice handler is
                    // called directly with null sender and event arguments.
                    btnAddInvoice_Click(null, null);
                }

                // A placeholder customer on the voucher starts the passport swipe straight away.
                if (VoucherData.Customer != null && VoucherData.Customer.IsRalleraDummy())
                    btnSwipePassport_Click(this, new EventArgs());


            }
            catch (ZalrozaException ex)
            {
                // Refunded-item invoices show the configured local message. Any other ZalrozaException
                // is shown as fatal. In every case the voucher is dropped and the form closes.
                if(ex.ZalrozaError == ZalrozaErrorCode.INVOICE_CONTAINS_REFUNDED_ITEMS)
                {
                    MessageBoxHelper.ShowWarningMessage(Settings.Local.RefundedInvoiceBreakMessage, MessageBoxButtons.OK, MessageBoxDefaultButton.Button1);
                }
                else
                { 
                    MessageBoxHelper.ShowFatalError(ex.Message);
                }
                ZalrozaLogger.Instance.LogException(ex);
                VoucherData = null;
                Close();
            }
            catch(FormatException ex)
            {
                MessageBoxHelper.ShowFatalError(ex.Message);
                ZalrozaLogger.Instance.LogException(ex);
                VoucherData = null;
                Close();
            }
            finally
            {
                DisplayLoader(false, "");
            }
        }

        /// <summary>
        /// Only for country code "250", the payment method input is switched to a 9-point font. The
        /// code is trimmed before it is compared.
        /// </summary>
        private void ChangeFontSizePaymentMethod()
        {
            if (Settings.Local.Country_Code.Trim().Equals("250"))
            {
                Input_PaymentMethods.Font = new Font("Microsoft Sans Serif", 9F);
            }
        }
        /// <summary>
        /// Shows or hides the wait panel, using the default loader text when no message is given.
        /// </summary>
        private void DisplayLoader(bool display = true, string waitMessage = "")
        {
            if (!string.IsNullOrEmpty(waitMessage))
            {
                lblWait.Text = waitMessage;
            }
            else
            {
                lblWait.Text = FormStrings.PM_LoaderDefaultMessage;
            }
            // Centers the panel in the client area. For example, a width of 800 and a panel width
            // of 300 give x = 250.
            pnlLoader.Location = new Point((this.ClientSize.Width - pnlLoader.Size.Width) / 2, (this.ClientSize.Height - pnlLoader.Size.Height) / 2);
            pnlLoader.Anchor = AnchorStyles.None;
            // Every listed control is disabled while the loader is visible and re-enabled when it
            // is hidden.
            btnQuit.Enabled = !display;
            btnCreateVoucher.Enabled = !display;
            P_List.Enabled = !display;
            pnlCustInfo.Enabled = !display;
            pnlRefundMethod.Enabled = !display;
            pnlTab.Enabled = !display;
            pnlLoader.Visible = display;
            // DoEvents processes pending window messages so the loader is painted before the
            // blocking work that follows.
            Application.DoEvents();
        }

        /// <summary>
        /// The document type combo is shown only when the TouristDocument app field exists and is
        /// mandatory. Otherwise the passport label is shown instead.
        /// </summary>
        private void DisplayHideDocType()
        {
            var passportDocumentType = Core.Configuration.Field.GetAppField("TouristDocument", null)?.IsMandatory ?? false;

            Input_DocumentType.Visible = passportDocumentType;
            Lbl_Passport.Visible = !passportDocumentType;
        }

        /// <summary>
        /// Validate the passed string to ensure that it starts with digits and that it meets the minimum card number length
        /// </summary>
        /// <param name="cardNumber"></param>
        /// <returns></returns>
        private string GetValidCardNumber(string cardNumber)
        {
            if (string.IsNullOrEmpty(cardNumber))
            {
                return null;
            }

            // Anything shorter than 13 characters is rejected, which also keeps Substring(0, 6)
            // within range.
            if (cardNumber.Length < 13)
            {
                return null;
            }

            int _ = 0;
            // The first six characters must parse as an int, so a masked number keeps its digit
            // prefix while one starting with '*' is rejected.
            if (!int.TryParse(cardNumber.Substring(0, 6), out _))
            {
                return null;
            }

            return cardNumber;
        }

        /// <summary>
        /// Utility method that performs BRT with provided cardNumber and generates a RefundCode based on the type of card provided
        /// </summary>
        /// <param name="cardNumber"></param>
        /// <param name="refundMethod"></param>
        /// <returns></returns>
        private string GetRefundCodeFromCardNumber(string cardNumber, RefundMethod? refundMethod)
        {
            string refundCode = null;

            var refundCodePrefixFromBRT = FenviRiaAPI.Instance.PerformBRTSearchForCardType(PiWebMethodHelper.GetPerformBrtXmlWithLegacy(cardNumber, "0000"));

            if (!string.IsNullOrEmpty(refundCodePrefixFromBRT))
            {
                if (refundMethod.HasValue)
                {
                    switch (refundMethod.Value)
                    {
                        case RefundMethod.CREDIT_CARD:
                            refundCode = RefundMethod.CREDIT_CARD.ToString("D2") + refundCodePrefixFromBRT;
                            break;
                        case RefundMethod.TOPOS:
                            refundCode = RefundMethod.TOPOS.ToString("D2") + refundCodePrefixFromBRT;
                            break;
                        case RefundMethod.VAT_OFF:
                            refundCode = RefundMethod.VAT_OFF.ToString("D2") + refundCodePrefixFromBRT;
                            break;
                        case RefundMethod.FAST_REFUND:
                            refundCode = RefundMethod.FAST_REFUND.ToString("D2") + refundCodePrefixFromBRT;
                            break;
                    }
                }
            }
            else
            {
                // An empty BRT answer clears the voucher's stored card number. This needs
                // VoucherData.RefundOption to be set already.
                VoucherData.RefundOption.CardNumber = string.Empty;
            }

            // Whatever the outcome, the refund combo and its label are shown. When no code was
            // produced, the RefundCode app field becomes mandatory, so the user has to pick an
            // option.
            ComboCB_RefundOption.Visible = label14.Visible = true;
            if (string.IsNullOrEmpty(refundCode))
            {
                var appField = Field.GetAppField("RefundCode", null);
                appField.IsMandatory = true;
            }

            return refundCode;
        }

        /// <summary>
        /// Attaches handlers to serverStatus and creates the refund-amount and OPOS printer
        /// workers, both with cancellation support. Calling it again adds duplicate handlers to
        /// serverStatus and to PrinterReportEvent.
        /// </summary>
        public void InitBgWorker()
        {
            serverStatus.DoWork += RefreshServerAvailableStatus_DoWork;
            serverStatus.RunWorkerCompleted += RefreshServerAvailableStatus_RunWorkerCompleted;

            refundAmountAsync = new BackgroundWorker();
            refundAmountAsync.WorkerSupportsCancellation = true;
            refundAmountAsync.DoWork += refundAmountAsync_DoWork;
            refundAmountAsync.RunWorkerCompleted += refundAmountAsync_RunWorkerCompleted;

            oposPrinterAsync = new BackgroundWorker();
            oposPrinterAsync.WorkerSupportsCancellation = true;
            oposPrinterAsync.DoWork += oposPrinterAsync_DoWork;
            oposPrinterAsync.RunWorkerCompleted += oposPrinterAsync_RunWorkerCompleted;

            OposPrinter.WorkingInstance.PrinterReportEvent += WorkingInstance_PrinterReportEvent;
        }

        /// <summary>
        /// When OPOS printing is on and the printer reports it cannot print, shows the printer
        /// status panel in its error state. Any exception from the printer is logged.
        /// </summary>
        private void oposPrinterAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (Settings.Country.UseOposPrinting)
            {
                try
                {
                    if (!OposPrinter.WorkingInstance.CanPrint)
                    {
                        pnlOposprintstatus.Visible = true;
                        btnPrinterStatus.ImageIndex = 1;
                        lblPrinterStatus.Text = FormStrings.LBL_OposPrinterStatusError;
                        lblPrinterStatus.ForeColor = Color.Red;
                    }
                }
                catch (Exception ex)
                {
                    ZalrozaLogger.Instance.LogError(ex.Message, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Claims the OPOS printer on the worker thread, where InvokeRequired is true, when OPOS is
        /// used without a fiscal printer. It does not claim again if the printer is already
        /// claimed.
        /// </summary>
        private void oposPrinterAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            if (Settings.Country.UseOposPrinting && !Settings.Country.UseFiscalPrinter)
            {
                if (InvokeRequired)
                {
                    if (!OposPrinter.WorkingInstance.IsClaimed)
                    {
                        OposPrinter.WorkingInstance.Claim(null);
                    }
                }
            }
        }
    }
}
