using System.Net;
using WeldaLio.Bo.Core;
using WeldaLio.Constants;
using Xunit;

namespace WeldaLio.Tests
{
    public class ProxySettingsTests
    {
        private static ProxySettings Custom(bool useAuthentication)
        {
            return new ProxySettings
            {
                ProxyType = ProxyType.Custom,
                Host = new ProxyHost { Address = "proxy.example", Port = 3128 },
                UseAuthentication = useAuthentication,
                Username = "user",
                Password = "secret"
            };
        }

        [Fact]
        public void CustomProxyWithAuthenticationAndClone()
        {
            ProxySettings settings = Custom(true);
            WebProxy proxy = (WebProxy)settings.ToWebProxy();

            // Uri.ToString adds the trailing slash to an address that has no path.
            Assert.Equal("http://proxy.example:3128/", proxy.Address.ToString());
            NetworkCredential credential = (NetworkCredential)proxy.Credentials;
            Assert.Equal("user", credential.UserName);
            Assert.Equal("secret", credential.Password);

            ProxySettings clone = settings.Clone();
            // Host is copied, not shared, so editing the clone's Host leaves the original alone.
            Assert.NotSame(settings.Host, clone.Host);
            Assert.Equal(settings.Host.WebAddress, clone.Host.WebAddress);
            Assert.Equal(ProxyType.Custom, clone.ProxyType);
            Assert.Equal("secret", clone.Password);
        }

        [Fact]
        public void EachProxyTypeGivesItsProxy()
        {
            // Default settings give no proxy at all; IeProxy gives some proxy whose type is not
            // checked.
            Assert.Null(new ProxySettings().ToWebProxy());
            Assert.NotNull(new ProxySettings { ProxyType = ProxyType.IeProxy }.ToWebProxy());
            Assert.Same(CredentialCache.DefaultCredentials, Custom(false).ToWebProxy().Credentials);
        }
    }
}
