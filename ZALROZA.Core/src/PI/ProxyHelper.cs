/*
 * Builds the IWebProxy for outgoing service calls from SettingManager.Instance.Local. It gives
 * null when UseProxyServer is off, the system proxy when no address is set, and otherwise an
 * explicit proxy with the decrypted password.
 */
using System;
using System.Net;
using ZALROZA.Core.Configuration;

namespace ZALROZA.Core.PI
{
    public static class ProxyHelper
    {
        /// <summary>
        /// With an empty ProxyServerAddress, the system proxy gets DefaultNetworkCredentials when
        /// UseNetWorkCredentials is set and DefaultCredentials otherwise. The logged address is the
        /// one the system proxy resolves for PiServicesUri.
        /// </summary>
        public static IWebProxy CreateWebProxy()
        {
            if (Configuration.SettingManager.Instance.Local.UseProxyServer)
            {
                if (string.IsNullOrEmpty(Configuration.SettingManager.Instance.Local.ProxyServerAddress))
                {
                    ZalrozaLogger.Instance.LogMessage("Forcing use of default System proxy (As configured in ie)");
                    ZalrozaLogger.Instance.LogMessage(string.Format("System Proxy Address is {0}", WebRequest.GetSystemWebProxy().GetProxy(new Uri(Configuration.SettingManager.Instance.PiServicesUri)).AbsoluteUri));
                    var webproxy = WebRequest.GetSystemWebProxy();
                    ZalrozaLogger.Instance.LogMessage("Setting Default Credentilas...");
                    webproxy.Credentials = Configuration.SettingManager.Instance.Local.UseNetWorkCredentials ? CredentialCache.DefaultNetworkCredentials : CredentialCache.DefaultCredentials;
                    return webproxy;
                }
                var decpass = Utilities.Decrypt(Configuration.SettingManager.Instance.Local.ProxyServerPassword, true);
                var user = "";
                var domain = "";
                user = Configuration.SettingManager.Instance.Local.ProxyServerLogin;
                if (!string.IsNullOrEmpty(user))
                {
                    // A login such as dom\name splits into domain dom and user name. Without a
                    // backslash, the whole login is the user and the domain stays empty. With more
                    // than one backslash, only the first two parts are used.
                    var userpart = user.Split('\\');
                    if (userpart.Length > 1)
                    {
                        domain = userpart[0];
                        user = userpart[1];
                    }

                }
                ZalrozaLogger.Instance.LogMessage(string.Format("Forcing use the configured proxy server at {0} for user : {1}", Configuration.SettingManager.Instance.Local.ProxyServerAddress, user));

                // The false argument is bypassOnLocal, so local addresses also go through this
                // proxy.
                var proxy = new WebProxy(Configuration.SettingManager.Instance.Local.ProxyServerAddress, false) { Credentials = new NetworkCredential(user, decpass, domain) };
                ZalrozaLogger.Instance.LogMessage(string.Format("Proxy credentials are User: {0} / Domain: {1}",user,domain));
                return proxy;
            }
            return null;
        }
    }
}
