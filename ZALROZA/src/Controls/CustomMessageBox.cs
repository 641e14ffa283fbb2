/*
 * Designer-built topmost dialog with a white background, a fixed tool-window border, and no
 * control box, icon or taskbar entry; its other properties come from the form's resources.
 */
using ZALROZA.Core;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZALROZA.Controls
{
    public class CustomMessageBox : Form
    {
        private System.ComponentModel.IContainer components;

        public CustomMessageBox()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only when disposing from code and only
            // if it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomMessageBox));
            this.SuspendLayout();
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CustomMessageBox";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);

        }
        #endregion
    }
    
    
}
