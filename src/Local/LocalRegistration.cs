/*
 * Result of registering a license, bundling the response code and message with the returned
 * license, order details and renewal ids. The remaining members carry the current platform
 * bindings, the encrypted symmetric key, the binding key names and an array of assigned platform
 * bindings.
 */
using System;
using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalRegistration
    {
        public LocalRegistration()
        {
        }

        public ClientRegistrationResponseCode ClientResponseCode { get; set; }
        public string Message { get; set; }
        public DateTime Date { get; set; }
        public LicenseInfo LicenseInfo { get; set; }
        public OrderInfo OrderInfo { get; set; }
        public Guid[] RenewalPublicIds { get; set; }

        public PlatformBindings CurrentBindings { get; set; }
        public EncryptedSymmetricKey AesEncryptedKey { get; set; }
        public PlatformBindingKeys PlatformBindingKeys { get; set; }
        public PlatformBindings[] AssignedPlatformsBindings { get; set; }
    }
}
