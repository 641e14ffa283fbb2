/*
 * Wraps MessageBox.Show so that each kind of message (error, warning or information) gets its own
 * title from FormStrings and its own icon. Only the warning box lets the caller choose the buttons
 * and the default button, and only it returns the button clicked; the other two show OK alone.
 */
using System.Windows.Forms;

namespace ZALROZA.Core.UI
{
    /// <summary>
    /// The application's message boxes, titled from FormStrings (error, warning, information).
    /// </summary>
    public static class MessageBoxHelper
    {
        public static void ShowFatalError(string message)
        {
            MessageBox.Show(message, FormStrings.MBH_ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowWarningMessage(string message, MessageBoxButtons buttons = MessageBoxButtons.OK,
            MessageBoxDefaultButton defaultButton = MessageBoxDefaultButton.Button1)
        {
            return MessageBox.Show(message, FormStrings.MBH_WarningTitle, buttons, MessageBoxIcon.Warning, defaultButton);
        }

        public static void ShowMessage(string message)
        {
            MessageBox.Show(message, FormStrings.MBH_InfoTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
