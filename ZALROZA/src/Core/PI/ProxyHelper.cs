/*
 * Builds the proxy used for outgoing web requests from local settings. It returns null when
 * proxying is off. When no address is set, it returns the system proxy with the process's default
 * credentials. Otherwise it returns an explicit proxy whose credentials come from the stored login
 * and the decrypted password, so callers must handle a null result.
 */
using System;
using System.Net;
using ZALROZA.Core.Configuration;

namespace ZALROZA.Core.PI
{
    public static class ProxyHelper
    {
        public static IWebProxy CreateWebProxy()
        {

            // When proxy use is off, control skips to the final return null and no proxy object is
            // made.
            if (SettingManager.Instance.Local.UseProxyServer)
            {
                if (string.IsNullOrEmpty(SettingManager.Instance.Local.ProxyServerAddress))
                {
                    ZalrozaLogger.Instance.LogMessage("Forcing use of default System proxy (As configured in ie)");

                    // Asks the system proxy which proxy it would pick for the PI services URI,
                    // only so that address can be logged.
                    var systemProxyAddress = WebRequest.GetSystemWebProxy().GetProxy(new Uri(SettingManager.Instance.PiServicesUri));
                    ZalrozaLogger.Instance.LogMessage("System Proxy Address is " + systemProxyAddress.AbsoluteUri);

                    var systemProxy = WebRequest.GetSystemWebProxy();

                    ZalrozaLogger.Instance.LogMessage("Setting Default Credentilas...");
                    // The flag picks DefaultNetworkCredentials or DefaultCredentials; both come
                    // from the security context of the running process.
                    systemProxy.Credentials = SettingManager.Instance.Local.UseNetWorkCredentials
                        ? CredentialCache.DefaultNetworkCredentials
                        : CredentialCache.DefaultCredentials;
                    return systemProxy;
                }


                var proxyPassword = Utilities.Decrypt(SettingManager.Instance.Local.ProxyServerPassword, true);

                string proxyUser = "", proxyDomain = "";
                proxyUser = SettingManager.Instance.Local.ProxyServerLogin;
                if (!string.IsNullOrEmpty(proxyUser))
                {
                    var userInfo = proxyUser.Split('\\');
                    if (userInfo.Length > 1)
                    {
                        proxyDomain = userInfo[0];
                        proxyUser = userInfo[1];
                    }
                }
                ZalrozaLogger.Instance.LogMessage("Forcing use the configured proxy server at " +
                                              SettingManager.Instance.Local.ProxyServerAddress + " for user : " + proxyUser);

                // Passing false means local addresses are not bypassed, so they also go through
                // this proxy.
                var _resultProxy = new WebProxy(SettingManager.Instance.Local.ProxyServerAddress, false);
                _resultProxy.Credentials = new NetworkCredential(proxyUser, proxyPassword, proxyDomain);
                ZalrozaLogger.Instance.LogMessage("Proxy credentials are User: " + proxyUser + " / Domain: " + proxyDomain);
                return _resultProxy;
            }
            return null;
        }
    }

}
