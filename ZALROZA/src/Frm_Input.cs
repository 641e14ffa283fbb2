using System;
using System.Windows.Forms;
using ZALROZA.Controls;

namespace ZALROZA
{
    /// <summary>Asks one value (fiscal number, registration code), checked by the caller's validator.</summary>
    public class Frm_Input : DialogForm
    {
        private readonly TextBox txtValue;
        private readonly Label lblError;
        private readonly Func<string, string> _validate;

        private Frm_Input(string message, string title, string value, Func<string, string> validate)
        {
            Text = title;
            _validate = validate;
            AddText(message);
            txtValue = AddRow(title, new TextBox { Text = value ?? string.Empty });
            lblError = AddText(string.Empty);
            lblError.ForeColor = System.Drawing.Color.Red;
            AddButtons();
        }

        /// <summary>
        /// Shows the dialog. The validator returns null to accept the value, or the message to
        /// show. Returns false when cancelled; on OK the value holds what was typed.
        /// </summary>
        public static bool GetInput(string message, string title, ref string value, IWin32Window owner, Func<string, string> validate = null)
        {
            using (var input = new Frm_Input(message, title, value, validate))
            {
                if (input.ShowDialog(owner) != DialogResult.OK)
                {
                    return false;
                }
                value = input.txtValue.Text;
                return true;
            }
        }

        protected override void OnOk()
        {
            var error = _validate?.Invoke(txtValue.Text);
            if (!string.IsNullOrEmpty(error))
            {
                lblError.Text = error;
                txtValue.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
