using System.Drawing;
using System.Windows.Forms;

namespace ZALROZA.Controls
{
    /// <summary>
    /// Base of the small dialogs (login, input, proxy, invoice and article editors): a fixed
    /// dialog laid out as rows of a label and an input, with OK / Cancel buttons at the bottom.
    /// </summary>
    public class DialogForm : Form
    {
        private const int LabelWidth = 150;
        private const int InputWidth = 240;
        private int _nextTop = 12;

        protected Button OkButton { get; private set; }
        protected Button CancelDialogButton { get; private set; }

        public DialogForm()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.White;
            AutoScaleMode = AutoScaleMode.Font;
        }

        /// <summary>Adds a full-width text line (a prompt or a note).</summary>
        protected Label AddText(string text, int height = 20)
        {
            var label = new Label { Text = text, Location = new Point(12, _nextTop), Size = new Size(LabelWidth + InputWidth + 6, height) };
            Controls.Add(label);
            _nextTop += height + 6;
            return label;
        }

        /// <summary>Adds a row: the label on the left, the input on the right.</summary>
        protected T AddRow<T>(string label, T input, int width = InputWidth) where T : Control
        {
            Controls.Add(new Label { Text = label, Location = new Point(12, _nextTop + 3), Size = new Size(LabelWidth, 20) });
            input.Location = new Point(12 + LabelWidth + 6, _nextTop);
            input.Width = width;
            Controls.Add(input);
            _nextTop += input.Height + 8;
            return input;
        }

        /// <summary>Adds a full-width control (a check box, a drawing area).</summary>
        protected T AddWide<T>(T control, int height) where T : Control
        {
            control.Location = new Point(12, _nextTop);
            control.Size = new Size(LabelWidth + InputWidth + 6, height);
            Controls.Add(control);
            _nextTop += height + 8;
            return control;
        }

        /// <summary>Adds OK and Cancel and sizes the dialog to its rows.</summary>
        protected void AddButtons(string okText = "OK", string cancelText = "Cancel")
        {
            var right = 12 + LabelWidth + 6 + InputWidth;
            OkButton = new Button { Text = okText, Size = new Size(90, 28), Location = new Point(right - 186, _nextTop + 4) };
            CancelDialogButton = new Button { Text = cancelText, Size = new Size(90, 28), Location = new Point(right - 90, _nextTop + 4), DialogResult = DialogResult.Cancel };
            OkButton.Click += (s, e) => OnOk();
            Controls.Add(OkButton);
            Controls.Add(CancelDialogButton);
            AcceptButton = OkButton;
            CancelButton = CancelDialogButton;
            ClientSize = new Size(right + 12, _nextTop + 44);
        }

        /// <summary>Closes with OK; a dialog overrides it to check its inputs first.</summary>
        protected virtual void OnOk()
        {
            DialogResult = DialogResult.OK;
        }
    }
}
