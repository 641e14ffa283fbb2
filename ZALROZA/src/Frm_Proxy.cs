/*
 * Shows a dialog for editing the proxy settings. The constructor fills the controls from the
 * values passed in, and the caller reads the edited settings back through the read-only
 * properties. Which inputs are enabled depends on the two check boxes, and is recomputed whenever
 * either of them changes.
 */
using System.Windows.Forms;
using ZALROZA.Controls;

namespace ZALROZA
{
    /// <summary>Proxy settings for the PI web service (address, login, password, default credentials).</summary>
    public class Frm_Proxy : DialogForm
    {
        private readonly CheckBox ckUseProxy;
        private readonly TextBox txtAddress;
        private readonly TextBox txtLogin;
        private readonly TextBox txtPassword;
        private readonly CheckBox ckDefaultCredentials;

        public Frm_Proxy(string address, string login, string password, bool useProxy, bool useDefaultCredentials)
        {
            Text = "ZALROZA - Proxy";
            ckUseProxy = AddWide(new CheckBox { Text = "Use a proxy server", Checked = useProxy }, 22);
            txtAddress = AddRow("Address (host:port)", new TextBox { Text = address });
            txtLogin = AddRow("Login", new TextBox { Text = login });
            txtPassword = AddRow("Password", new TextBox { Text = password, UseSystemPasswordChar = true });
            ckDefaultCredentials = AddWide(new CheckBox { Text = "Use the network credentials of the session", Checked = useDefaultCredentials }, 22);
            ckUseProxy.CheckedChanged += (s, e) => EnableInputs();
            ckDefaultCredentials.CheckedChanged += (s, e) => EnableInputs();
            // Run once here so the initial enabled state matches the flags passed in, since the
            // handlers above only fire on later changes.
            EnableInputs();
            AddButtons();
        }

        public bool UseProxyServer { get { return ckUseProxy.Checked; } }
        public string ProxyServerAddress { get { return txtAddress.Text.Trim(); } }
        public string ProxyServerLogin { get { return txtLogin.Text.Trim(); } }
        /// <summary>
        /// Unlike the address and login, the password is returned untrimmed, so leading or trailing
        /// spaces are kept.
        /// </summary>
        public string ProxyServerPassword { get { return txtPassword.Text; } }
        public bool UseNetworkDefaultCredentials { get { return ckDefaultCredentials.Checked; } }

        private void EnableInputs()
        {
            // Example: with the proxy checked and default credentials checked, the address box and
            // the credentials box are enabled but login and password are not; with the proxy
            // unchecked, all four inputs are disabled.
            txtAddress.Enabled = ckDefaultCredentials.Enabled = ckUseProxy.Checked;
            txtLogin.Enabled = txtPassword.Enabled = ckUseProxy.Checked && !ckDefaultCredentials.Checked;
        }
    }
}
