/*
 * Button that, when FlatStyle is Flat, shows HoverForeColor while the mouse moves over it, then
 * restores the color it had on entry when the mouse leaves.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace ZALROZA.Controls
{
    public class CustomButton : Button
    {
        /// <summary>
        /// The default Color value means no hover color is set; the move handler then leaves
        /// ForeColor alone.
        /// </summary>
        private Color _hoverForeColor = new Color();
        private Color _holdedForeColor;

        [Category("Appearance")]
        public Color HoverForeColor
        {
            get { return _hoverForeColor; }
            set { _hoverForeColor = value; this.Invalidate(); }
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Saved before any hover color is applied, so a ForeColor change made while hovering
            // is undone on leave.
            _holdedForeColor = this.ForeColor;
        }

        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            base.OnMouseMove(mevent);
            if (this.FlatStyle == FlatStyle.Flat)
            {
                if (HoverForeColor != new Color()) this.ForeColor = HoverForeColor;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.ForeColor = _holdedForeColor;
        }
    }
}
