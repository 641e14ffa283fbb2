using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZALROZA.Controls;

namespace ZALROZA
{
    /// <summary>
    /// Waits for a device input: the text a passport or card reader (or a pass scanner) types
    /// into the focused box, or a signature drawn on the pad area. The caller hands RawData to the
    /// matching plug-in, or takes GetSignature().
    /// </summary>
    public class Frm_WaitData : DialogForm
    {
        private readonly TextBox txtData;
        private readonly PictureBox pbSignature;
        private Bitmap _signature;
        private Point? _lastPoint;

        /// <param name="passport">Swipe a passport.</param>
        /// <param name="creditCard">Swipe a credit card.</param>
        /// <param name="signature">Sign on the pad.</param>
        /// <param name="premierPass">Scan a premier pass.</param>
        /// <param name="lorleraScan">Scan with the Lorlera scanner.</param>
        public Frm_WaitData(bool passport, bool creditCard, bool signature, bool premierPass, bool lorleraScan)
        {
            if (signature)
            {
                Text = FormStrings.PM_WaitSignatureTitle;
                AddText(FormStrings.PM_WaitSignature);
                pbSignature = AddWide(new PictureBox { BorderStyle = BorderStyle.FixedSingle, BackColor = Color.White }, 140);
                _signature = new Bitmap(pbSignature.Width, pbSignature.Height);
                using (var g = Graphics.FromImage(_signature)) g.Clear(Color.White);
                pbSignature.Image = _signature;
                pbSignature.MouseDown += (s, e) => _lastPoint = e.Location;
                pbSignature.MouseUp += (s, e) => _lastPoint = null;
                pbSignature.MouseMove += DrawSignature;
                var clear = AddWide(new Button { Text = "Clear" }, 26);
                clear.Width = 90;
                clear.Click += (s, e) => { using (var g = Graphics.FromImage(_signature)) g.Clear(Color.White); pbSignature.Invalidate(); };
            }
            else
            {
                Text = passport ? FormStrings.PM_WaitSwipePassportTitle
                    : creditCard ? FormStrings.PM_WaitSwipecreditCardTitle : "ZALROZA";
                AddText(passport ? FormStrings.PM_WaitSwipePassport
                    : creditCard ? FormStrings.PM_WaitSwipecreditCard
                    : FormStrings.PM_WaitScanPremierPass);
                // A passport reader types the machine-readable lines one after the other.
                txtData = AddWide(new TextBox { Multiline = passport, AcceptsReturn = passport, Font = new Font(FontFamily.GenericMonospace, 9f) }, passport ? 70 : 22);
            }
            AddButtons();
            Shown += (s, e) => txtData?.Focus();
        }

        /// <summary>What the reader typed, each Enter as CR LF (as a Windows text box holds it; Mono's holds LF).</summary>
        public string RawData
        {
            get { return (txtData?.Text ?? string.Empty).Replace("\r\n", "\n").Replace("\n", "\r\n"); }
        }

        /// <summary>The signature drawn, as a bitmap.</summary>
        public Image GetSignature()
        {
            return _signature == null ? null : new Bitmap(_signature);
        }

        private void DrawSignature(object sender, MouseEventArgs e)
        {
            if (_lastPoint == null || e.Button != MouseButtons.Left)
            {
                return;
            }
            using (var g = Graphics.FromImage(_signature))
            using (var pen = new Pen(Color.Black, 2f))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawLine(pen, _lastPoint.Value, e.Location);
            }
            _lastPoint = e.Location;
            pbSignature.Invalidate();
        }
    }
}
