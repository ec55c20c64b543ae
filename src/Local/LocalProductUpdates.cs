/*
 * Result of an update check: a response code and message, the available updates, and the earliest
 * UTC time another check is allowed.
 */
using System;
using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalProductUpdates
    {
        public LocalProductUpdates()
        {
        }

        public ClientCheckUpdatesResponseCode ClientResponseCode { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Uses the core ProductUpdateInfo type, which also carries an internal version and a
        /// NewTrial flag.
        /// </summary>
        public ProductUpdateInfo[] ProductUpdateInfos { get; set; }
        public DateTime NextAllowedCheckUtc { get; set; }
    }
}
