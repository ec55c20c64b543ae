/*
 * Proxy address and port, with a computed http URL and a copy method. The defaults are an empty
 * address and port 8080.
 */
using System;

namespace WeldaLio.Bo.Core
{
    [Serializable]
    public class ProxyHost
    {
        public ProxyHost()
        {
            Address = string.Empty;
            Port = 8080;
        }

        public string Address { get; set; }
        public int Port { get; set; }

        public string WebAddress
        {
            get { return string.Format("http://{0}:{1}/", Address, Port); }
        }

        public Uri Uri
        {
            // Builds a new Uri on every read, so a malformed Address raises an exception here
            // rather than when it is set.
            get { return new Uri(WebAddress); }
        }

        /// <summary>
        /// Copies both fields into a new instance, so edits to the copy leave this one untouched.
        /// </summary>
        public ProxyHost Clone()
        {
            return new ProxyHost
                   {
                       Address = Address,
                       Port = Port
                   };
        }
    }
}
