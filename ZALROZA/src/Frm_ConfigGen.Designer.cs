namespace ZALROZA
{
    partial class Frm_ConfigGen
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ConfigGen));
            this.P_Header = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.cbTaxFreeFormat = new ZALROZA.Controls.FlatComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.customTextBox3 = new ZALROZA.Controls.CustomTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.customTextBox2 = new ZALROZA.Controls.CustomTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.customTextBox1 = new ZALROZA.Controls.CustomTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtStoreId = new ZALROZA.Controls.CustomTextBox();
            this.btnProxy = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPiConfigurl = new ZALROZA.Controls.CustomTextBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnGenconfig = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.P_Header.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel2.SuspendLayout();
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
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.cbTaxFreeFormat);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.customTextBox3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.customTextBox2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.customTextBox1);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.txtStoreId);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Name = "label9";
            this.label9.Tag = "Lb_CityCenter";
            // 
            // cbTaxFreeFormat
            // 
            this.cbTaxFreeFormat.BackColor = System.Drawing.Color.White;
            this.cbTaxFreeFormat.BorderColor = System.Drawing.Color.Gray;
            this.cbTaxFreeFormat.BorderSize = 1;
            this.cbTaxFreeFormat.BorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.cbTaxFreeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbTaxFreeFormat, "cbTaxFreeFormat");
            this.cbTaxFreeFormat.FormattingEnabled = true;
            this.cbTaxFreeFormat.Name = "cbTaxFreeFormat";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            this.label3.Tag = "Lb_Ticket";
            // 
            // customTextBox3
            // 
            this.customTextBox3.ApplyTextMask = false;
            this.customTextBox3.BackColor = System.Drawing.Color.White;
            this.customTextBox3.BorderColor = System.Drawing.Color.Gray;
            this.customTextBox3.BorderSize = 1;
            this.customTextBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customTextBox3.EnterColor = null;
            this.customTextBox3.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.customTextBox3, "customTextBox3");
            this.customTextBox3.LeaveColor = null;
            this.customTextBox3.Name = "customTextBox3";
            this.customTextBox3.NumericOnly = false;
            this.customTextBox3.ShowBottomBorderOnly = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            this.label2.Tag = "Lb_Ticket";
            // 
            // customTextBox2
            // 
            this.customTextBox2.ApplyTextMask = false;
            this.customTextBox2.BackColor = System.Drawing.Color.White;
            this.customTextBox2.BorderColor = System.Drawing.Color.Gray;
            this.customTextBox2.BorderSize = 1;
            this.customTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customTextBox2.EnterColor = null;
            this.customTextBox2.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.customTextBox2, "customTextBox2");
            this.customTextBox2.LeaveColor = null;
            this.customTextBox2.Name = "customTextBox2";
            this.customTextBox2.NumericOnly = false;
            this.customTextBox2.ShowBottomBorderOnly = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            this.label1.Tag = "Lb_Ticket";
            // 
            // customTextBox1
            // 
            this.customTextBox1.ApplyTextMask = false;
            this.customTextBox1.BackColor = System.Drawing.Color.White;
            this.customTextBox1.BorderColor = System.Drawing.Color.Gray;
            this.customTextBox1.BorderSize = 1;
            this.customTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.customTextBox1.EnterColor = null;
            this.customTextBox1.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.customTextBox1, "customTextBox1");
            this.customTextBox1.LeaveColor = null;
            this.customTextBox1.Name = "customTextBox1";
            this.customTextBox1.NumericOnly = false;
            this.customTextBox1.ShowBottomBorderOnly = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Name = "label15";
            this.label15.Tag = "Lb_Ticket";
            // 
            // txtStoreId
            // 
            this.txtStoreId.ApplyTextMask = false;
            this.txtStoreId.BackColor = System.Drawing.Color.White;
            this.txtStoreId.BorderColor = System.Drawing.Color.Gray;
            this.txtStoreId.BorderSize = 1;
            this.txtStoreId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtStoreId.EnterColor = null;
            this.txtStoreId.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            resources.ApplyResources(this.txtStoreId, "txtStoreId");
            this.txtStoreId.LeaveColor = null;
            this.txtStoreId.Name = "txtStoreId";
            this.txtStoreId.NumericOnly = false;
            this.txtStoreId.ShowBottomBorderOnly = false;
            // 
            // btnProxy
            // 
            resources.ApplyResources(this.btnProxy, "btnProxy");
            this.btnProxy.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnProxy.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnProxy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnProxy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnProxy.Name = "btnProxy";
            this.btnProxy.UseVisualStyleBackColor = true;
            this.btnProxy.Click += new System.EventHandler(this.btnProxy_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            this.label4.Tag = "Lb_Ticket";
            // 
            // txtPiConfigurl
            // 
            this.txtPiConfigurl.ApplyTextMask = false;
            this.txtPiConfigurl.BackColor = System.Drawing.Color.White;
            this.txtPiConfigurl.BorderColor = System.Drawing.Color.Gray;
            this.txtPiConfigurl.BorderSize = 1;
            this.txtPiConfigurl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.txtPiConfigurl, "txtPiConfigurl");
            this.txtPiConfigurl.EnterColor = null;
            this.txtPiConfigurl.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.txtPiConfigurl.LeaveColor = null;
            this.txtPiConfigurl.Name = "txtPiConfigurl";
            this.txtPiConfigurl.NumericOnly = false;
            this.txtPiConfigurl.ReadOnly = true;
            this.txtPiConfigurl.ShowBottomBorderOnly = false;
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnExit.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnExit.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnExit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnExit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnGenconfig
            // 
            this.btnGenconfig.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnGenconfig.FlatAppearance.CheckedBackColor = System.Drawing.Color.LightSteelBlue;
            this.btnGenconfig.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            this.btnGenconfig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            resources.ApplyResources(this.btnGenconfig, "btnGenconfig");
            this.btnGenconfig.Name = "btnGenconfig";
            this.btnGenconfig.UseVisualStyleBackColor = true;
            this.btnGenconfig.Click += new System.EventHandler(this.btnGenconfig_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(189, 186, 189);
            this.panel2.Controls.Add(this.btnProxy);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtPiConfigurl);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // Frm_ConfigGen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnGenconfig);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.P_Header);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Frm_ConfigGen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.P_Header.ResumeLayout(false);
            this.P_Header.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel P_Header;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        private ZALROZA.Controls.CustomTextBox txtStoreId;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnGenconfig;
        private System.Windows.Forms.Label label3;
        private ZALROZA.Controls.CustomTextBox customTextBox3;
        private System.Windows.Forms.Label label2;
        private ZALROZA.Controls.CustomTextBox customTextBox2;
        private System.Windows.Forms.Label label1;
        private ZALROZA.Controls.CustomTextBox customTextBox1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnProxy;
        private System.Windows.Forms.Label label4;
        private ZALROZA.Controls.CustomTextBox txtPiConfigurl;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label9;
        private ZALROZA.Controls.FlatComboBox cbTaxFreeFormat;
    }
}
