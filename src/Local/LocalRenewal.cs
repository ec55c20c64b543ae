/*
 * Result of a renewal request: response code, message, renewal public id, date and the resulting
 * LicenseInfo.
 */
using System;
using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalRenewal
    {
        public LocalRenewal()
        {
        }

        public ClientRenewalResponseCode ClientResponseCode { get; set; }
        public string Message { get; set; }
        public Guid PublicId { get; set; }
        public DateTime Date { get; set; }
        public LicenseInfo LicenseInfo { get; set; }
    }
}
