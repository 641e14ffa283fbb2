using System.Windows.Forms;
using ZALROZA.Controls;
using ZALROZA.Core.UI;

namespace ZALROZA
{
    /// <summary>
    /// Password dialog: checks the settings password or the voucher formula password, or asks a
    /// new password (read by the caller from the "txtPassword" box).
    /// </summary>
    public class Frm_Login : DialogForm
    {
        public enum Parameters
        {
            /// <summary>Opening the settings (Ctrl+S).</summary>
            settingPwdValidation,
            /// <summary>Choosing a voucher formula.</summary>
            voucherFormulaPwdValidation,
            /// <summary>Setting a new password: whatever is typed is accepted.</summary>
            setNewPwd
        }

        private readonly string _expectedPassword;
        private readonly Parameters _mode;
        private readonly TextBox txtPassword;

        public Frm_Login(string expectedPassword, Parameters mode)
        {
            _expectedPassword = expectedPassword ?? string.Empty;
            _mode = mode;
            Text = mode == Parameters.setNewPwd ? "ZALROZA - New password"
                : mode == Parameters.voucherFormulaPwdValidation ? "ZALROZA - Voucher formula" : "ZALROZA - Settings";
            txtPassword = AddRow(mode == Parameters.setNewPwd ? "New password" : "Password",
                new TextBox { Name = "txtPassword", UseSystemPasswordChar = true });
            AddButtons();
        }

        protected override void OnOk()
        {
            if (_mode != Parameters.setNewPwd && txtPassword.Text != _expectedPassword)
            {
                MessageBoxHelper.ShowWarningMessage(FormStrings.PM_CheckPassword);
                txtPassword.SelectAll();
                txtPassword.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
