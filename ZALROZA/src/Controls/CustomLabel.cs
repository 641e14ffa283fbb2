/*
 * Label whose border is drawn by hand after each WM_PAINT, using BorderColor, BorderSize and
 * FlatBorderStyle. The border goes on all four sides or, with ShowBottomBorderOnly, as a single
 * bottom line. The setters of those values invalidate so a change shows at once, and the
 * constructor turns the native border off so only the drawn one appears.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZALROZA.Controls
{
    public class CustomLabel : Label
    {
        private static int WM_PAINT = 0x000F;
        private Color _borderColor = Color.Black;
        private ButtonBorderStyle _borderStyle = ButtonBorderStyle.Solid;
        private int _borderSize = 1;
        private bool _showBottomBorderOnly;
        private bool _numericOnly;
        public CustomLabel()
        {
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
                    // DrawBorder takes left, top, right and bottom in that order; the first three
                    // get width 0 and style None, so only the bottom edge is drawn.
                    ControlPaint.DrawBorder(graphics, rectangle, _borderColor, 0, ButtonBorderStyle.None, _borderColor, 0, ButtonBorderStyle.None, _borderColor, 0, ButtonBorderStyle.None, _borderColor, _borderSize, _borderStyle);
                }
                else
                    ControlPaint.DrawBorder(graphics, rectangle, _borderColor, _borderSize, _borderStyle, _borderColor, _borderSize, _borderStyle, _borderColor, _borderSize, _borderStyle, _borderColor, _borderSize, _borderStyle);
                graphics.Dispose();

            }
        }


        [Category("Appearance")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; this.Invalidate(); }
        }

        [Category("Appearance")]
        public Color? EnterBGColor { get; set; }
        [Category("Appearance")]
        public Color? LeaveBGColor { get; set; }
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
            set { _numericOnly = value; }
        }

        [Category("Behavior")]
        public bool ApplyTextMask { get; set; }


        /// <summary>
        /// True only for top-row digits, numpad digits and Backspace. The check compares raw
        /// values, so a key combined with a modifier, such as Keys.D5 | Keys.Shift, lies above both
        /// the Keys.D9 and NumPad9 ranges and returns false.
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
