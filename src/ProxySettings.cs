/*
 * Stores a proxy choice and turns it into an IWebProxy for HTTP requests. The constructor starts
 * at no proxy with a default host. Clone makes an independent copy that includes a cloned host.
 * ToWebProxy maps the proxy type to null, the system proxy, or a WebProxy built from Host.
 */
using System;
using System.Net;
using WeldaLio.Constants;

namespace WeldaLio.Bo.Core
{
    [Serializable]
    public class ProxySettings
    {
        public ProxySettings()
        {
            ProxyType = ProxyType.NoProxy;
            Host = new ProxyHost();
        }

        public ProxyHost Host { get; set; }
        public ProxyType ProxyType { get; set; }
        public bool UseAuthentication { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }

        public IWebProxy ToWebProxy()
        {
            // Returning null tells the caller that no proxy object applies.
            if (ProxyType == ProxyType.NoProxy)
                return null;
            else if (ProxyType == ProxyType.IeProxy)
                return WebRequest.GetSystemWebProxy();
            else
            {
                // Any type other than NoProxy and IeProxy reaches this branch. Default credentials
                // apply unless the type is Custom with authentication turned on.
                ICredentials credentials = CredentialCache.DefaultCredentials;

                if (ProxyType == ProxyType.Custom && UseAuthentication)
                    credentials = new NetworkCredential(Username, Password);

                // Passing false for bypass-on-local sends local addresses through the proxy too,
                // and the null list means there are no bypass patterns.
                return new WebProxy(Host.WebAddress, false, null, credentials);
            }
        }

        public ProxySettings Clone()
        {
            return new ProxySettings
                   {
                       Host         = this.Host == null ? new ProxyHost() : this.Host.Clone(),
                       ProxyType    = this.ProxyType,
                       UseAuthentication = this.UseAuthentication,
                       Username     = this.Username,
                       Password     = this.Password
                   };
        }
    }
}
