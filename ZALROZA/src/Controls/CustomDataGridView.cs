/*
 * Grid that draws a border, the same on all sides, over its window after every WM_PAINT. When
 * FillGradientHeader is set, it also paints header cells with a vertical gradient from dark gray
 * to gray. Resizing and scrolling invalidate the whole control so the border is redrawn at its
 * current edges, and each appearance setter invalidates so its change shows at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace ZALROZA.Controls
{
    public class CustomDataGridView : DataGridView
    {
        private static int WM_PAINT = 0x000F;
        private Color _borderColor = Color.Black;
        private ButtonBorderStyle _borderStyle = ButtonBorderStyle.Solid;
        private int _borderSize = 1;
        private bool _fillGradientHeader;

        public CustomDataGridView()
        {
          
        }
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            // RowIndex -1 marks header cells, including the top-left corner cell.
            if (_fillGradientHeader && e.RowIndex == -1)
            {
                Color colorTop = Color.FromArgb(49, 48, 49);
                Color colorBottom = Color.Gray;
                // An angle of 90 runs the gradient from colorTop at the top edge to gray at the
                // bottom.
                LinearGradientBrush brush = new LinearGradientBrush(e.CellBounds, colorTop, colorBottom, 90, true);
                e.Graphics.FillRectangle(brush, e.CellBounds);
                // Content is painted over the gradient, and Handled stops the default painting
                // from covering it.
                e.PaintContent(e.ClipBounds);
                e.Handled = true;
            }
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            Invalidate();
        }
        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            Invalidate();
        }
        protected override void WndProc(ref Message m)
        {
            // The base handles painting first, so the border is drawn on top of the grid's own
            // output.
            base.WndProc(ref m);

            if (m.Msg == WM_PAINT)
            {
                Graphics graphics = Graphics.FromHwnd(Handle);
                Rectangle rectangle = new Rectangle(0, 0, Width, Height);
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
        public bool FillGradientHeader
        {
            get { return _fillGradientHeader; }
            set { _fillGradientHeader = value; this.Invalidate(); }
        }
    }
}
