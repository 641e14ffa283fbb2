/*
 * Part of the main form that keeps status indicators and customer input fields in step with the
 * voucher being edited. OPOS printer events may arrive on another thread and are marshalled back
 * to the UI thread before the printer label, icon and tooltip change. Two BackgroundWorkers keep
 * slow calls off the UI thread: one pings the tax-free server, one computes the refund amount, and
 * each reports through its RunWorkerCompleted handler. Combo and text handlers copy user choices
 * into VoucherData.Customer and then call boundVoucher.CheckFields to revalidate. panelTimer
 * animates the loyalty-card panel open and closed.
 */
using ZALROZA.Controls;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.Printing;
using ZALROZA.Core.UI;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZALROZA.Core.Printing.Thermal;

namespace ZALROZA
{
    public partial class Frm_Main : BaseForm
    {
        private void WorkingInstance_PrinterReportEvent(object source, OposPrinterEventArg ope)
        {
            // Printer events can be raised off the UI thread; the handler re-posts itself through
            // Invoke and returns so that controls are only touched on the UI thread and the body
            // never runs twice.
            if (this.InvokeRequired)
            {
                this.Invoke(new OposPrinterEventhandler(WorkingInstance_PrinterReportEvent), new object[] { source, ope });
                return;
            }
            // Both branches make the status panel visible; image index 1 marks an error and 0
            // marks OK. The switch below can then replace the generic label text with a more
            // specific fault.
            OposPrinterAvailable = ope.CanPrint;
            if (!ope.CanPrint)
            {
                pnlOposprintstatus.Visible = true;
                btnPrinterStatus.ImageIndex = 1;

                lblPrinterStatus.Text = FormStrings.LBL_OposPrinterStatusError;
                lblPrinterStatus.ForeColor = Color.Red;

                toolTip1.SetToolTip(this.btnPrinterStatus, ope.EventMessage);
            }
            else
            {
                pnlOposprintstatus.Visible = true;
                btnPrinterStatus.ImageIndex = 0;
                lblPrinterStatus.Text = FormStrings.LBL_OposPrinterStatusOK;
                lblPrinterStatus.ForeColor = Color.Green;
                toolTip1.SetToolTip(this.btnPrinterStatus,  FormStrings.LBL_OposPrinterStatusOK);
            }

            switch (ope.EventType)
            {
                case OposPrinterEventType.COVERSTATUSUPDATE:
                    // The cover and paper checks read the shared printer instance's current state
                    // rather than the event argument, so the label shows the fault only while it
                    // is still present.
                    if (!Core.Printing.Thermal.OposPrinter.WorkingInstance.CoverIsOK)
                    {
                        lblPrinterStatus.Text =  FormStrings.PM_OposPrinterCoverFault;
                    }
                    break;
                case OposPrinterEventType.PAPERSTATUSUPDATE:
                    if (!Core.Printing.Thermal.OposPrinter.WorkingInstance.PaperIsOK)
                    {
                        lblPrinterStatus.Text =  FormStrings.PM_OposPrinterPaperFault;
                    }
                    break;
                case OposPrinterEventType.OUTPUTCOMPLETE:
                    ZalrozaLogger.Instance.LogMessage("Voucher has been printed successfully !");
                    break;
                case OposPrinterEventType.PRINTERENABLED:
                    // The logo is stored in the printer's NVRAM each time the printer reports it
                    // is enabled, but only when the country settings ask for it.
                    if (Settings.Country.PrintOposNVRAMLogo)
                        Core.Printing.Thermal.OposPrinter.WorkingInstance.SetZalrozaLogo((Bitmap)GetVELVIVELVoucherLogo());
                    break;
            }
        }

        private void ClaimOposPrinter()
        {
            // The printer is claimed only when OPOS printing is enabled and a voucher is loaded.
            // Claim runs on the UI thread while the loader is displayed, and the loader is hidden
            // once it returns.
            if (SettingManager.Instance.Country.UseOposPrinting && this.VoucherData != null)
            {
                this.DisplayLoader(true, "Checking printer ....");
                if (!OposPrinter.WorkingInstance.IsClaimed)
                    OposPrinter.WorkingInstance.Claim(null);
                this.DisplayLoader(false, "");
            }
        }

        private void RefreshServerAvailableStatus_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread with a 5000 ms timeout. The returned value is compared to
            // "Hello World" in RunWorkerCompleted to decide whether the server is online.
            e.Result = Core.PI.FenviRiaAPI.Instance.HelloWorld(5000, "" ); // default to 5 seconds timeout
        }
        private void serverTimer_Tick(object sender, EventArgs e)
        {
            RefreshServerStatus();
        }

        private void RefreshServerStatus()
        {
            toolTip1.SetToolTip(this.lblServerStatus, "Checking server status...");
            ZalrozaLogger.Instance.LogPiCall("Checking server connection status....");
            // RunWorkerAsync throws if the worker is already running, so a timer tick that arrives
            // while a check is still pending only updates the tooltip and skips starting another
            // check.
            if (!this.serverStatus.IsBusy)
            {
                this.serverStatus.RunWorkerAsync();
            }
        }
        private void RefreshRefundAmount()
        {
            // The amount is recalculated only once a refund code is set and no calculation is in
            // progress. "--" is shown as a placeholder until the worker completes.
            if (!string.IsNullOrEmpty(VoucherData?.RefundOption?.RefundCode) && !this.refundAmountAsync.IsBusy)
            {
                this.lblRefAmount.Text = "--";
                this.refundAmountAsync.RunWorkerAsync();
            }
        }

        private void RefreshServerAvailableStatus_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception from HelloWorld marks the server offline and shows the error message in
            // the tooltip. A cancelled run leaves the previous status unchanged.
            if (e.Error != null)
            {
                ZalrozaLogger.Instance.LogMessage(string.Format("{0:T}{1}", "Server Not Available", e.Error.Message));

                lblServerStatus.BackColor = Color.IndianRed;
                lblServerStatus.Text = "offline";
                toolTip1.SetToolTip(this.lblServerStatus, e.Error.Message);
            }
            else if (!e.Cancelled)
            {
                if (e != null)
                {
                    if (e.Result?.ToString() == "Hello World")
                    {
                        lblServerStatus.BackColor = Color.ForestGreen;
                        lblServerStatus.Text = "online";
                        toolTip1.SetToolTip(this.lblServerStatus, "Tax Free server is available");
                        ZalrozaLogger.Instance.LogPiCall("Server Connection successfull.");
                    }
                    else
                    {
                        lblServerStatus.BackColor = Color.IndianRed;
                        lblServerStatus.Text = "offline";
                        toolTip1.SetToolTip(this.lblServerStatus, "Tax Free server is not available");
                        ZalrozaLogger.Instance.LogPiCall("Server Connection Fail.");
                    }
                }
            }
        }
        private void refundAmountAsync_DoWork(object sender, DoWorkEventArgs e)
        {
            if (VoucherData != null)
            {
                // If VoucherData is null, Result stays null. Convert.ToDecimal(null) then gives 0,
                // so the label would show a zero currency amount.
                e.Result = VoucherData.GetRefundAmount(Settings.Country.TresholdAmount);
            }
        }

        private void refundAmountAsync_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                this.lblRefAmount.Text = "--";
                return;
            }
            else if (e.Cancelled)
            {
                this.lblRefAmount.Text = "--";
                return;
            }

            if (e != null)
            {
                // Formats the amount with "c", the current culture's currency format; for example,
                // 12.5 becomes "$12.50" under en-US.
                this.lblRefAmount.Text = Convert.ToDecimal(e.Result).ToString("c");
            }
        }

        private void Input_Nationality_DropDownClosed(object sender, EventArgs e)
        {
            // SelectedValue must be the int ISO code, because the cast fails otherwise. The
            // display text becomes the country name, and CheckFields revalidates the voucher
            // afterwards.
            if (this.Input_Nationality.SelectedValue != null)
            {
                this.VoucherData.Customer.Nationality = new Core.Configuration.Country
                {
                    Iso = (int)this.Input_Nationality.SelectedValue,
                    Name = this.Input_Nationality.SelectedItem.ToString()
                };
                this.boundVoucher.CheckFields();
            }
        }

        private void comboVoucherFormulas_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 needs no password. Any other formula prompts for one first, and the refund
            // amount is refreshed in both cases.
            if ( this.comboVoucherFormulas.SelectedIndex>0)
            {
               VoucherFormulasAccess();
            }
             this.RefreshRefundAmount();
        }

        private void VoucherFormulasAccess()
        {
            // The password is stored encrypted and is decrypted before it goes to the login
            // dialog. If it is blank, any formula may be selected without a prompt.
            if (!String.IsNullOrWhiteSpace(Settings.Local.VoucherFormulaPwd))
            {
                Frm_Login frm_Login = new Frm_Login(Utilities.Decrypt(Settings.Local.VoucherFormulaPwd, true), Frm_Login.Parameters.voucherFormulaPwdValidation);
                frm_Login.ShowDialog();

                // When the password is refused, focus moves away and the combo is reset to index
                // 0. That raises SelectedIndexChanged again, which recomputes the amount for the
                // default formula.
                if ( frm_Login.DialogResult != System.Windows.Forms.DialogResult.OK)
                {
                    this.lblRefAmount.Focus();
                    this.comboVoucherFormulas.SelectedIndex = 0;
                }
            }
        }

        private void pnlCCInfo_BindingContextChanged(object sender, EventArgs e)
        {
        }

        private void voucherBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
        }

        private void panelTimer_Tick(object sender, EventArgs e)
        {
            BindableVoucher cust = voucherBindingSource.DataSource as BindableVoucher;
            // The panel is opened by growing 15 px per tick while it is hidden, the voucher asks
            // for it and the passport field has focus with text. From 0 it takes five ticks to
            // reach 75. Any other tick, including every tick once pnlDisplayed is true, shrinks
            // the panel instead, so restarting the timer toggles it closed.
            if (!this.pnlDisplayed && cust.ShowCTripPanelInfo && !string.IsNullOrWhiteSpace(Input_PPId.Text) && Input_PPId.Focused)
            {
                pnlCTrip.Height += 15;
                if (pnlCTrip.Height >= 75)
                {
                    panelTimer.Stop();
                    this.pnlDisplayed = true;
                    return;
                }
            }
            else
            {
                pnlCTrip.Height -= 15;
                // The panel closes only when the height lands exactly on 0, which the 15 px steps
                // from 75 reach after five ticks.
                if (pnlCTrip.Height == 0)
                {
                    panelTimer.Stop();
                    this.pnlDisplayed = false;
                }
            }
        }

        private void Input_PPId_TextChanged(object sender, EventArgs e)
        {
            panelTimer.Start();
        }

        private void Input_NumCB_RefundOption_TextChanged(object sender, EventArgs e)
        {
            this.pnlCCInfo.Visible = this.boundVoucher.ShowInvalidCardInfo;
        }

        private void Input_NumCB_RefundOption_Validated(object sender, EventArgs e)
        {
            this.pnlCCInfo.Visible = this.boundVoucher.ShowInvalidCardInfo;
        }

        private void acceptCTripCard_Click(object sender, EventArgs e)
        {
            // Accepting the offer switches the refund to the loyalty card, using the customer's
            // PremierPassId as the card number and the fixed refund code "1702".
            // ResetBindings(false) pushes the new values to the bound controls because the schema
            // is unchanged. The timer is restarted after the search to slide the panel shut.
            this.VoucherData.RefundOption.Method = RefundMethod.LOYALTY_CARD;
            ReloadRefundTypeList();
            boundVoucher.IsMilesCard = true;
            this.VoucherData.RefundOption.LoyaltyCardNumber = this.VoucherData.Customer.PremierPassId.ToString();
            this.VoucherData.RefundOption.RefundCode = "1702";
            boundVoucher.CheckFields();
            voucherBindingSource.ResetBindings(false);
            this.btnSearchP_Click(sender, e);           
            panelTimer.Start();
        }

        private void closeCTripPnp_Click(object sender, EventArgs e)
        {
            panelTimer.Start();
        }

        private void ShowPopupMessage(Control parent, bool hide = false)
        {
            // Moves pnlCTrip into pnlCustInfo and places it one pixel below the parent control.
            // Losing focus or pressing Escape (char 27) on the parent restarts the timer, which
            // hides the panel while it is displayed.
            pnlCustInfo.Controls.Add(pnlCTrip);
            pnlCTrip.Location = new Point()
            {
                X = parent.Location.X,
                Y = parent.Location.Y + parent.Size.Height + 1
            };
            pnlCTrip.BringToFront();
            parent.LostFocus += (s, e) => { panelTimer.Start(); };
            parent.KeyPress += (s, ke) =>
            {
                if (ke.KeyChar == (char)27)
                {
                    panelTimer.Start();
                }
            };
        }

        private void Input_DateOfBirth_TextChanged(object sender, EventArgs e)
        {
            // A masked box whose text matches the mask string itself holds no real input, so it is
            // cleared.
            if (Input_DateOfBirth.Text == Input_DateOfBirth.Mask)
            {
                Input_DateOfBirth.Text = "";
            }
        }

        private void Input_Country_DropDownClosed(object sender, EventArgs e)
        {
            if (this.Input_Country.SelectedValue != null)
            {
                this.VoucherData.Customer.CountryOfOrigin = new Core.Configuration.Country
                {
                    Iso = (int)this.Input_Country.SelectedValue,
                    Name = this.Input_Country.SelectedItem.ToString()
                };
                this.VoucherData.Customer.PassportIssuedBy = this.Input_Country.SelectedItem.ToString();
                this.boundVoucher.CheckFields();
            }
        }

        private void Input_CountryOfBirth_DropDownClosed(object sender, EventArgs e)
        {
            if (this.Input_CountryOfBirth.SelectedValue != null)
            {
                this.VoucherData.Customer.CountryOfBirth = new ZALROZA.Core.Configuration.Country
                {
                    Iso = (int)this.Input_CountryOfBirth.SelectedValue,
                    Name = this.Input_CountryOfBirth.SelectedItem.ToString()
                };
                this.boundVoucher.CheckFields();
            }
        }

        private void input_PassportExpirationDate_MouseClick(object sender, MouseEventArgs e)
        {
            // With no text, the caret is placed at position 0 so that typing fills the mask from
            // its first character. The date handlers below repeat this for their own fields.
            if (input_PassportExpirationDate.Text.Equals(string.Empty))
                input_PassportExpirationDate.Select(0, 0);
        }

        private void Input_DateOfBirth_MouseClick(object sender, MouseEventArgs e)
        {
            if (Input_DateOfBirth.Text.Equals(string.Empty))
                Input_DateOfBirth.Select(0, 0);
        }

        private void input_PassportExpirationDate_MouseClick_1(object sender, MouseEventArgs e)
        {
            if (input_PassportExpirationDate.Text.Equals(string.Empty))
                input_PassportExpirationDate.Select(0, 0);
        }

        private void Input_DateOfBirth_MouseClick_1(object sender, MouseEventArgs e)
        {
            if (Input_DateOfBirth.Text.Equals(string.Empty))
                Input_DateOfBirth.Select(0, 0);
        }

        private void input_DepartureDate_MouseClick_1(object sender, MouseEventArgs e)
        {
            if (input_DepartureDate.Text.Equals(string.Empty))
                input_DepartureDate.Select(0, 0);
        }

        private void Input_Country_TextChanged(object sender, EventArgs e)
        {
            Core.Configuration.Country country = (Core.Configuration.Country)this.Input_Country.SelectedItem;
            // Shows a warning when the selected country's Iso is 826, unless the local country
            // code trimmed equals "643".
            if ((country != null) && country.Iso == 826 && !Settings.Local.Country_Code.Trim().Equals("643"))
            {
                MessageBoxHelper.ShowWarningMessage(FormStrings.PM_WarningAdviseNorthernIreland);
            }
        }

        private void input_DepartureDate_MouseClick(object sender, MouseEventArgs e)
        {
            if (input_DepartureDate.Text.Equals(string.Empty))
                input_DepartureDate.Select(0, 0);
        }

        private void btnSearchByRegistrationCode_Click(object sender, EventArgs e)
        {
            string code = "";
            // The validator returns an error message for blank input and null to accept it. If
            // GetInput returns false, the search is abandoned.
            if (!Frm_Input.GetInput(FormStrings.PM_PreviousRegistrationCode, FormStrings.PM_PreviousRegistrationCode, ref code, this,
                rc =>
                {
                    if (String.IsNullOrWhiteSpace(rc))
                    {
                        return FormStrings.PM_PreviousRegistrationCodeRequired;
                    }
                    else return null;
                }))
                return;

            // Only the part before the first '*' is kept; for example, "AB123*X9" becomes "AB123",
            // while input without '*' is used unchanged.
            string[] response = code.Split('*');
            if (response.Length > 1)
            {
                code = response[0];
            }
            this.VoucherData.Customer.CustomsRegistrationNumber = code;
            this.SearchCustomer();
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only when Dispose is called explicitly, not from a
            // finalizer. The base form always disposes afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
