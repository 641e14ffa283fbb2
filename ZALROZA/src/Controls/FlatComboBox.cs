/*
 * Two controls, a combo box and a date-time picker, that each draw a border on all four sides over
 * their window after every WM_PAINT, in one color, width and style. Setting BorderColor,
 * BorderStyle or BorderSize invalidates the control so the border repaints at once.
 */
using ZALROZA.Core;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace ZALROZA.Controls
{
    public class FlatComboBox : ComboBox
    {
        private static int WM_PAINT = 0x000F;
        private Color _borderColor = Color.Black;
        private ButtonBorderStyle _borderStyle = ButtonBorderStyle.Solid;
        private int _borderSize = 1;
        protected override void WndProc(ref Message m)
        {
            // The base paint runs first, so the border lands on top of the native drawing.
            base.WndProc(ref m);

            if (m.Msg == WM_PAINT)
            {
                Graphics graphics = Graphics.FromHwnd(Handle);
                Rectangle rectangle = new Rectangle(0, 0, Width, Height);
                // The same color, width and style go to the left, top, right and bottom edges.
                ControlPaint.DrawBorder(graphics, rectangle, _borderColor, _borderSize, _borderStyle, _borderColor, _borderSize, _borderStyle, _borderColor, _borderSize, _borderStyle, _borderColor, _borderSize, _borderStyle);
                // The Graphics from FromHwnd is created for each paint and disposed right after
                // drawing.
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
        public ButtonBorderStyle BorderStyle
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
    }

    /// <summary>
    /// Same border drawing as FlatComboBox, applied to a DateTimePicker, with its own copies of the
    /// fields.
    /// </summary>
    public class CustomDatetimePicker : DateTimePicker
    {
        private static int WM_PAINT = 0x000F;
        private Color _borderColor = Color.Black;
        private ButtonBorderStyle _borderStyle = ButtonBorderStyle.Solid;
        private int _borderSize = 1;
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);

            if (m.Msg == WM_PAINT)
            {
                Graphics graphics = Graphics.FromHwnd(Handle);
                Rectangle rectangle = new Rectangle(0, 0, Width, Height);
                // Drawn over the whole control rectangle, including the drop-down button area.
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
        public ButtonBorderStyle BorderStyle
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
    }

}
