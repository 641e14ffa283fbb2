namespace ZALROZA
{
    partial class Frm_ListArticles
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Controls.CustomDataGridView DGviewLstTicket;
        private System.Windows.Forms.Panel P_Header;
        private System.Windows.Forms.PictureBox pbLogo;
        private System.Windows.Forms.Label txtSoftInfo;
        private System.Windows.Forms.Label lbl_frmDesc;
        private System.Windows.Forms.ImageList imageE;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Button btnValider;
        private System.Windows.Forms.PictureBox pictureBox7;
        private DropDownColumn FamilyCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArticleCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn LineDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn LineSN;
        private System.Windows.Forms.DataGridViewTextBoxColumn LineQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn LineVat;
        private System.Windows.Forms.DataGridViewTextBoxColumn LinePrice;
        private System.Windows.Forms.DataGridViewImageColumn LineIsChecked;
        private System.Windows.Forms.Panel pnlManualEntry;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnNewArticle;
        private System.Windows.Forms.Button btnNewInvoice;
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ListArticles));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.P_Header = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.txtSoftInfo = new System.Windows.Forms.Label();
            this.lbl_frmDesc = new System.Windows.Forms.Label();
            this.imageE = new System.Windows.Forms.ImageList(this.components);
            this.btnQuit = new System.Windows.Forms.Button();
            this.btnValider = new System.Windows.Forms.Button();
            this.pnlManualEntry = new System.Windows.Forms.Panel();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnNewArticle = new System.Windows.Forms.Button();
            this.btnNewInvoice = new System.Windows.Forms.Button();
            this.DGviewLstTicket = new ZALROZA.Controls.CustomDataGridView();
            this.FamilyCode = new ZALROZA.DropDownColumn();
            this.ArticleCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineDesc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineSN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineVat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LinePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineIsChecked = new System.Windows.Forms.DataGridViewImageColumn();
            this.P_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.pnlManualEntry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGviewLstTicket)).BeginInit();
            this.SuspendLayout();
            // 
            // P_Header
            // 
            resources.ApplyResources(this.P_Header, "P_Header");
            this.P_Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            this.P_Header.Controls.Add(this.pictureBox7);
            this.P_Header.Controls.Add(this.pbLogo);
            this.P_Header.Controls.Add(this.txtSoftInfo);
            this.P_Header.Controls.Add(this.lbl_frmDesc);
            this.P_Header.Name = "P_Header";
            this.P_Header.Tag = "Title";
            // 
            // pictureBox7
            // 
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Image = global::ZALROZA.Properties.Resources.Planet_logo_142x142;
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // pbLogo
            // 
            resources.ApplyResources(this.pbLogo, "pbLogo");
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.TabStop = false;
            // 
            // txtSoftInfo
            // 
            resources.ApplyResources(this.txtSoftInfo, "txtSoftInfo");
            this.txtSoftInfo.BackColor = System.Drawing.Color.Transparent;
            this.txtSoftInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(156)))), ((int)(((byte)(154)))), ((int)(((byte)(156)))));
            this.txtSoftInfo.Name = "txtSoftInfo";
            this.txtSoftInfo.Tag = "";
            // 
            // lbl_frmDesc
            // 
            resources.ApplyResources(this.lbl_frmDesc, "lbl_frmDesc");
            this.lbl_frmDesc.BackColor = System.Drawing.Color.Transparent;
            this.lbl_frmDesc.ForeColor = System.Drawing.Color.White;
            this.lbl_frmDesc.Name = "lbl_frmDesc";
            this.lbl_frmDesc.Tag = "Title";
            // 
            // imageE
            // 
            this.imageE.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageE.ImageStream")));
            this.imageE.TransparentColor = System.Drawing.Color.Transparent;
            this.imageE.Images.SetKeyName(0, "Clear.png");
            this.imageE.Images.SetKeyName(1, "Bt_Valid.png");
            this.imageE.Images.SetKeyName(2, "Button-1_resize2.png");
            this.imageE.Images.SetKeyName(3, "Button-2_resize2.png");
            // 
            // btnQuit
            // 
            resources.ApplyResources(this.btnQuit, "btnQuit");
            this.btnQuit.BackColor = System.Drawing.Color.Transparent;
            this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuit.FlatAppearance.BorderSize = 0;
            this.btnQuit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnQuit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnQuit.ImageList = this.imageE;
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.UseVisualStyleBackColor = false;
            this.btnQuit.Click += new System.EventHandler(this.Bt_Cancel_Click);
            // 
            // btnValider
            // 
            resources.ApplyResources(this.btnValider, "btnValider");
            this.btnValider.BackColor = System.Drawing.Color.Transparent;
            this.btnValider.FlatAppearance.BorderSize = 0;
            this.btnValider.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnValider.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnValider.ImageList = this.imageE;
            this.btnValider.Name = "btnValider";
            this.btnValider.UseVisualStyleBackColor = false;
            this.btnValider.Click += new System.EventHandler(this.Bt_Valid_Click);
            // 
            // pnlManualEntry
            // 
            resources.ApplyResources(this.pnlManualEntry, "pnlManualEntry");
            this.pnlManualEntry.Controls.Add(this.btnDelete);
            this.pnlManualEntry.Controls.Add(this.btnEdit);
            this.pnlManualEntry.Controls.Add(this.btnNewArticle);
            this.pnlManualEntry.Controls.Add(this.btnNewInvoice);
            this.pnlManualEntry.Name = "pnlManualEntry";
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnDelete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.MistyRose;
            this.btnDelete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnEdit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lavender;
            this.btnEdit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnEdit.ForeColor = System.Drawing.Color.Navy;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnNewArticle
            // 
            resources.ApplyResources(this.btnNewArticle, "btnNewArticle");
            this.btnNewArticle.BackColor = System.Drawing.Color.Transparent;
            this.btnNewArticle.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNewArticle.FlatAppearance.MouseDownBackColor = System.Drawing.Color.MintCream;
            this.btnNewArticle.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnNewArticle.ForeColor = System.Drawing.Color.Green;
            this.btnNewArticle.Name = "btnNewArticle";
            this.btnNewArticle.UseVisualStyleBackColor = false;
            this.btnNewArticle.Click += new System.EventHandler(this.btnNewArticle_Click);
            // 
            // btnNewInvoice
            // 
            resources.ApplyResources(this.btnNewInvoice, "btnNewInvoice");
            this.btnNewInvoice.BackColor = System.Drawing.Color.Transparent;
            this.btnNewInvoice.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnNewInvoice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.MintCream;
            this.btnNewInvoice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.btnNewInvoice.ForeColor = System.Drawing.Color.Green;
            this.btnNewInvoice.Name = "btnNewInvoice";
            this.btnNewInvoice.UseVisualStyleBackColor = false;
            this.btnNewInvoice.Click += new System.EventHandler(this.btnNewInvoice_Click);
            // 
            // DGviewLstTicket
            // 
            resources.ApplyResources(this.DGviewLstTicket, "DGviewLstTicket");
            this.DGviewLstTicket.AllowUserToAddRows = false;
            this.DGviewLstTicket.AllowUserToDeleteRows = false;
            this.DGviewLstTicket.AllowUserToResizeColumns = false;
            this.DGviewLstTicket.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DGviewLstTicket.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DGviewLstTicket.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DGviewLstTicket.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.DGviewLstTicket.BackgroundColor = System.Drawing.Color.White;
            this.DGviewLstTicket.BorderColor = System.Drawing.Color.Gray;
            this.DGviewLstTicket.BorderSize = 1;
            this.DGviewLstTicket.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DGviewLstTicket.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.DGviewLstTicket.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(48)))), ((int)(((byte)(49)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DGviewLstTicket.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.DGviewLstTicket.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGviewLstTicket.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FamilyCode,
            this.ArticleCode,
            this.LineDesc,
            this.LineSN,
            this.LineQuantity,
            this.LineVat,
            this.LinePrice,
            this.LineIsChecked});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGviewLstTicket.DefaultCellStyle = dataGridViewCellStyle3;
            this.DGviewLstTicket.EnableHeadersVisualStyles = false;
            this.DGviewLstTicket.FillGradientHeader = false;
            this.DGviewLstTicket.FlatBorderStyle = System.Windows.Forms.ButtonBorderStyle.Solid;
            this.DGviewLstTicket.GridColor = System.Drawing.Color.White;
            this.DGviewLstTicket.MultiSelect = false;
            this.DGviewLstTicket.Name = "DGviewLstTicket";
            this.DGviewLstTicket.RowHeadersVisible = false;
            this.DGviewLstTicket.RowTemplate.Height = 6;
            this.DGviewLstTicket.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.DGviewLstTicket.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGviewLstTicket.Tag = "DGviewLstTicket";
            this.DGviewLstTicket.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.DGviewLstTicket_CellBeginEdit);
            this.DGviewLstTicket.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGviewLstTicket_CellContentClick);
            this.DGviewLstTicket.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGviewLstTicket_CellContentDoubleClick);
            this.DGviewLstTicket.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.CheckIconRefund);
            this.DGviewLstTicket.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DGviewLstTicket_RowPostPaint);
            this.DGviewLstTicket.SelectionChanged += new System.EventHandler(this.DGviewLstTicket_SelectionChanged);
            this.DGviewLstTicket.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DGviewLstTicket_KeyPress);
            // 
            // FamilyCode
            // 
            this.FamilyCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.FamilyCode.DataPropertyName = "FamilyCode";
            resources.ApplyResources(this.FamilyCode, "FamilyCode");
            this.FamilyCode.Name = "FamilyCode";
            this.FamilyCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FamilyCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ArticleCode
            // 
            this.ArticleCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ArticleCode.DataPropertyName = "ArticleCode";
            resources.ApplyResources(this.ArticleCode, "ArticleCode");
            this.ArticleCode.Name = "ArticleCode";
            this.ArticleCode.ReadOnly = true;
            // 
            // LineDesc
            // 
            this.LineDesc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LineDesc.DataPropertyName = "Description";
            resources.ApplyResources(this.LineDesc, "LineDesc");
            this.LineDesc.Name = "LineDesc";
            this.LineDesc.ReadOnly = true;
            // 
            // LineSN
            // 
            this.LineSN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LineSN.DataPropertyName = "SerialNumber";
            resources.ApplyResources(this.LineSN, "LineSN");
            this.LineSN.Name = "LineSN";
            this.LineSN.ReadOnly = true;
            // 
            // LineQuantity
            // 
            this.LineQuantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LineQuantity.DataPropertyName = "Quantity";
            resources.ApplyResources(this.LineQuantity, "LineQuantity");
            this.LineQuantity.Name = "LineQuantity";
            this.LineQuantity.ReadOnly = true;
            // 
            // LineVat
            // 
            this.LineVat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LineVat.DataPropertyName = "Vat";
            resources.ApplyResources(this.LineVat, "LineVat");
            this.LineVat.Name = "LineVat";
            this.LineVat.ReadOnly = true;
            // 
            // LinePrice
            // 
            this.LinePrice.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LinePrice.DataPropertyName = "Price";
            resources.ApplyResources(this.LinePrice, "LinePrice");
            this.LinePrice.Name = "LinePrice";
            this.LinePrice.ReadOnly = true;
            // 
            // LineIsChecked
            // 
            this.LineIsChecked.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.LineIsChecked.DataPropertyName = "CheckedImage";
            resources.ApplyResources(this.LineIsChecked, "LineIsChecked");
            this.LineIsChecked.Name = "LineIsChecked";
            this.LineIsChecked.ReadOnly = true;
            // 
            // Frm_ListArticles
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlManualEntry);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.btnValider);
            this.Controls.Add(this.P_Header);
            this.Controls.Add(this.DGviewLstTicket);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ListArticles";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_ListArticles_Load);
            this.P_Header.ResumeLayout(false);
            this.P_Header.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.pnlManualEntry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DGviewLstTicket)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
