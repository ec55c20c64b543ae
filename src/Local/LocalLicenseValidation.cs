/*
 * Result of a license validation: a response code, a message and a date, plus the LicenseInfo
 * returned with it.
 */
using System;
using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalLicenseValidation
    {
        public LocalLicenseValidation()
        {
        }
        
        public ClientLicenseValidationResponseCode ClientResponseCode { get; set; }
        public string Message { get; set; }
        public DateTime Date { get; set; }

        public LicenseInfo LicenseInfo { get; set; }
    }
}
