/*
 * Builds a fiscal-number editor from a left-docked prefix box, a numeric field that fills the
 * middle, and a right-docked suffix box, each read and written through its own property.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZALROZA.Controls
{
    public class FiscalNumberEditor : UserControl
    {
        private IContainer components;
        private NumericUpDown numFiscalNumber;
        private TextBox txtFiscalSuffix;
        private TextBox txtFiscalPrefix;

        public string FiscalPrefix { get => txtFiscalPrefix.Text; set => txtFiscalPrefix.Text = value; }
        /// <summary>
        /// Setting a value outside 0 to 1,000,000,000 throws, and the field starts at 1.
        /// </summary>
        public int FiscalNumber { get => (int)numFiscalNumber.Value; set => numFiscalNumber.Value = value; }
        public string FiscalSuffix { get => txtFiscalSuffix.Text; set => txtFiscalSuffix.Text = value; }

        public FiscalNumberEditor()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            numFiscalNumber = new NumericUpDown();
            txtFiscalSuffix = new TextBox();
            txtFiscalPrefix = new TextBox();
            ((ISupportInitialize)numFiscalNumber).BeginInit();
            SuspendLayout();
            // 
            // numFiscalNumber
            // 
            numFiscalNumber.BorderStyle = BorderStyle.FixedSingle;
            numFiscalNumber.Dock = DockStyle.Fill;
            numFiscalNumber.Font = new Font("Microsoft Sans Serif", 11F);
            numFiscalNumber.Location = new Point(39, 0);
            numFiscalNumber.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            numFiscalNumber.Name = "numFiscalNumber";
            numFiscalNumber.Size = new Size(107, 24);
            numFiscalNumber.TabIndex = 4;
            numFiscalNumber.TextAlign = HorizontalAlignment.Center;
            numFiscalNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // txtFiscalSuffix
            // 
            txtFiscalSuffix.BorderStyle = BorderStyle.FixedSingle;
            txtFiscalSuffix.Dock = DockStyle.Right;
            txtFiscalSuffix.Font = new Font("Microsoft Sans Serif", 11F);
            txtFiscalSuffix.Location = new Point(146, 0);
            txtFiscalSuffix.Name = "txtFiscalSuffix";
            txtFiscalSuffix.Size = new Size(39, 24);
            txtFiscalSuffix.TabIndex = 5;
            // 
            // txtFiscalPrefix
            // 
            txtFiscalPrefix.BorderStyle = BorderStyle.FixedSingle;
            txtFiscalPrefix.Dock = DockStyle.Left;
            txtFiscalPrefix.Font = new Font("Microsoft Sans Serif", 11F);
            txtFiscalPrefix.Location = new Point(0, 0);
            txtFiscalPrefix.Name = "txtFiscalPrefix";
            txtFiscalPrefix.Size = new Size(39, 24);
            txtFiscalPrefix.TabIndex = 3;
            // 
            // FiscalNumberEditor
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(numFiscalNumber);
            Controls.Add(txtFiscalSuffix);
            Controls.Add(txtFiscalPrefix);
            Name = "FiscalNumberEditor";
            Size = new Size(185, 28);
            ((ISupportInitialize)numFiscalNumber).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
