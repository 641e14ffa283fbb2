/*
 * Lets the user configure a proxy before generating a configuration. The proxy button opens
 * Frm_Proxy with the current values and copies them back only when that dialog returns OK. The
 * exit button reports that creation was aborted and ends the application.
 */
using System;
using System.Windows.Forms;
using ZALROZA.Controls;
using ZALROZA.Core;
using ZALROZA.Core.Configuration;
using ZALROZA.Core.UI;

namespace ZALROZA
{
    public partial class Frm_ConfigGen : BaseForm
    {
        private SettingManager NewSetting;

        public Frm_ConfigGen()
        {
            InitializeComponent();
            this.NewSetting = new SettingManager(false);
        }
        public string ProxyServerAddress { get; set; }

        public string ProxyServerLogin { get; set; }

        public string ProxyServerPassword { get; set; }

        public bool UseProxyServer { get; set; }

        #region Button Events

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Application.Exit stops the whole program, not just this form.
            MessageBoxHelper.ShowFatalError(string.Format(FormStrings.PM_AbortConfigFileCreation, Environment.NewLine));
            Application.Exit();
        }

        private void btnGenconfig_Click(object sender, EventArgs e)
        {
            this.errorProvider1.SetError(this.txtStoreId, "test error");
        }
        #endregion Button Events


        #region Server config loading

        private void btnProxy_Click(object sender, EventArgs e)
        {
            using (Frm_Proxy frmProxy = new Frm_Proxy(this.ProxyServerAddress, this.ProxyServerLogin, this.ProxyServerPassword, this.UseProxyServer, false))
            {
                frmProxy.ShowDialog();

                // Cancelling the dialog keeps the earlier proxy values unchanged.
                if (frmProxy.DialogResult == DialogResult.OK)
                {
                    this.UseProxyServer = frmProxy.UseProxyServer;
                    this.ProxyServerAddress = frmProxy.ProxyServerAddress;
                    this.ProxyServerLogin = frmProxy.ProxyServerLogin;
                    this.ProxyServerPassword = frmProxy.ProxyServerPassword;
                }
            }
        }



        private void LoadSettingsFromServer()
        {
        }
        #endregion Server config loading
    }
}
