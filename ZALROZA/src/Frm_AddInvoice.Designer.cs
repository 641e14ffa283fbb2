namespace ZALROZA
{
    partial class Frm_AddInvoice
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_AddInvoice));
            this.P_Header = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblScanSummary = new System.Windows.Forms.Label();
            this.btnSearchInvoice = new System.Windows.Forms.Button();
            this.txtInvoiceNumber = new ZALROZA.Controls.CustomTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnFinish = new System.Windows.Forms.Button();
            this.P_Header.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // P_Header
            // 
            this.P_Header.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.P_Header.Controls.Add(this.label7);
            resources.ApplyResources(this.P_Header, "P_Header");
            this.P_Header.Name = "P_Header";
            this.P_Header.Tag = "Title";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Name = "label7";
            this.label7.Tag = "Title";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(189, 186, 189);
            this.panel1.Controls.Add(this.lblScanSummary);
            this.panel1.Controls.Add(this.btnSearchInvoice);
            this.panel1.Controls.Add(this.txtInvoiceNumber);
            this.panel1.Controls.Add(this.label8);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // lblScanSummary
            // 
            this.lblScanSummary.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblScanSummary, "lblScanSummary");
            this.lblScanSummary.ForeColor = System.Drawing.Color.Navy;
            this.lblScanSummary.Name = "lblScanSummary";
            this.lblScanSummary.Tag = "";
            // 
            // btnSearchInvoice
            // 
            this.btnSearchInvoice.BackColor = System.Drawing.Color.White;
            this.btnSearchInvoice.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnSearchInvoice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnSearchInvoice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.btnSearchInvoice, "btnSearchInvoice");
            this.btnSearchInvoice.Name = "btnSearchInvoice";
            this.btnSearchInvoice.UseVisualStyleBackColor = false;
            this.btnSearchInvoice.Click += new System.EventHandler(this.btnSearchInvoice_Click);
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.ApplyTextMask = false;
            this.txtInvoiceNumber.BackColor = System.Drawing.Color.White;
            this.txtInvoiceNumber.BorderColor = System.Drawing.Color.Gray;
            this.txtInvoiceNumber.BorderSize = 1;
            this.txtInvoiceNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtInvoiceNumber.EnterColor = null;
            this.txtInvoiceNumber.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtInvoiceNumber, "txtInvoiceNumber");
            this.txtInvoiceNumber.LeaveColor = null;
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.NumericOnly = false;
            this.txtInvoiceNumber.ShowBottomBorderOnly = false;
            this.txtInvoiceNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtInvoiceNumber_KeyPress);
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.label8, "label8");
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Name = "label8";
            this.label8.Tag = "";
            // 
            // btnFinish
            // 
            this.btnFinish.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnFinish.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnFinish.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnFinish.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnFinish.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.btnFinish, "btnFinish");
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // Frm_AddInvoice
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnFinish;
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.P_Header);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Frm_AddInvoice";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.P_Header.ResumeLayout(false);
            this.P_Header.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel P_Header;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        private ZALROZA.Controls.CustomTextBox txtInvoiceNumber;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnSearchInvoice;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.Label lblScanSummary;
    }
}
