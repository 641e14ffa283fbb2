/*
 * Text box with a hand-drawn border whose color follows focus: entering applies EnterColor and
 * leaving applies LeaveColor, each only when set. Each key down also records whether that key was
 * outside the set of digits and Backspace.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZALROZA.Controls
{
    public class CustomTextBox : TextBox
    {
        private static int WM_PAINT = 0x000F;
        private Color _borderColor = Color.Black;
        private ButtonBorderStyle _borderStyle = ButtonBorderStyle.Solid;
        private int _borderSize = 1;
        private bool _showBottomBorderOnly;
        private bool _numericOnly;
        /// <summary>
        /// Overwritten on every KeyDown, so it reflects only the latest key.
        /// </summary>
        private bool nonNumericEntered = false;
        public CustomTextBox()
        {
            // Turns off the native border so only the drawn one shows.
            this.BorderStyle = BorderStyle.None;
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            if (m.Msg == WM_PAINT)
            {
                Graphics graphics = Graphics.FromHwnd(Handle);
                Rectangle rectangle = new Rectangle(0, 0, Width, Height);
                if (this._showBottomBorderOnly == true)
                {
                    // Arguments run left, top, right, bottom; only the bottom edge gets a width
                    // and style.
                    ControlPaint.DrawBorder(graphics, rectangle, _borderColor, 0, ButtonBorderStyle.None, _borderColor, 0, ButtonBorderStyle.None, _borderColor, 0, ButtonBorderStyle.None, _borderColor, _borderSize, _borderStyle);
                }
                else
                    ControlPaint.DrawBorder(graphics, rectangle, _borderColor, _borderSize, _borderStyle, _borderColor, _borderSize, _borderStyle, _borderColor, _borderSize, _borderStyle, _borderColor, _borderSize, _borderStyle);
                graphics.Dispose();

            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // KeyCode has the modifiers stripped, so Shift+5 counts as numeric, while Delete, Tab
            // and the arrow keys count as non-numeric.
            nonNumericEntered = !IsNumeric(e.KeyCode);
        }


        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
         

        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
       
        }

        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            base.OnValidating(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            // A null EnterColor keeps the current color. Setting BorderColor invalidates, so the
            // border repaints on focus.
            this.BorderColor = this.EnterColor ?? this.BorderColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // With LeaveColor null the border keeps its current color; for example, it stays
            // EnterColor after focus leaves.
            this.BorderColor = this.LeaveColor ?? this.BorderColor;
            base.OnLeave(e);
        }


        [Category("Appearance")]
        public Color? EnterColor { get; set; }
        [Category("Appearance")]
        public Color? LeaveColor { get; set; }
        [Category("Appearance")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; this.Invalidate(); }
        }
        [Category("Appearance")]
        public ButtonBorderStyle FlatBorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; this.Invalidate(); }
        }
        [Category("Appearance")]
        public int BorderSize
        {
            get { return _borderSize; }
            set { _borderSize = value; this.Invalidate(); }
        }
        [Category("Appearance")]
        public bool ShowBottomBorderOnly
        {
            get { return _showBottomBorderOnly; }
            set { _showBottomBorderOnly = value; this.Invalidate(); }
        }
        [Category("Behavior")]
        public bool NumericOnly
        {
            get { return _numericOnly; }
            set { _numericOnly = value;}
        }

        [Category("Behavior")]
        public bool ApplyTextMask { get; set; }


        /// <summary>
        /// True only for top-row digits D0 to D9, numpad digits and Backspace, compared as raw key
        /// values.
        /// </summary>
        private bool IsNumeric(Keys ekey)
        {
            if (((int)ekey >= (int)Keys.D0 && (int)ekey <= (int)Keys.D9)
                || ((int)ekey >= (int)Keys.NumPad0 && (int)ekey <= (int)Keys.NumPad9) 
                || (ekey == (Keys.Back)))
                return true;
            else
                return false;
        }

    }
}
