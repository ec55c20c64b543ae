/*
 * Round-trips reply objects through XmlSerializer and checks that scalar fields, nested objects,
 * arrays and byte arrays come back intact. Several checks compare the result against a freshly
 * built Bindings() or license, so they rely on those types comparing by value rather than by
 * reference.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using WeldaLio.Bo;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Constants;
using Xunit;

namespace WeldaLio.Tests
{
    public class LocalXmlTests
    {
        private static T RoundTrip<T>(T reply, out string xml)
        {
            // The serializer is built from the runtime type rather than T, so the loop below,
            // where T is object, still serializes the concrete class.
            XmlSerializer serializer = new XmlSerializer(reply.GetType());
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, reply);
            // The XML text is handed out so that a test can inspect the raw element form.
            xml = writer.ToString();
            return (T)serializer.Deserialize(new StringReader(xml));
        }

        private static PlatformBindings Bindings()
        {
            // Two binding codes and one display code, so both arrays get written; each call
            // returns new objects.
            return new PlatformBindings
            {
                PlatformType = PlatformType.Linux,
                BindingCodes = new[] { new BindingCode { Name = "Cpu", Code = "C1" }, new BindingCode { Name = "Disk", Code = "D1" } },
                DisplayCodes = new[] { new DisplayCode { Name = "Cpu", Code = "C-1" } }
            };
        }

        [Fact]
        public void ActivationIsWrittenAndReadBack()
        {
            string xml;
            LocalActivation copy = RoundTrip(new LocalActivation
            {
                ClientResponseCode = ClientActivationResponseCode.Error,
                Message = "expired",
                LaunchesMax = 5,
                CurrentBindings = Bindings(),
                AesEncryptedKey = new EncryptedSymmetricKey { Key = new byte[] { 1, 2, 3 }, IV = new byte[] { 4, 5 } },
                PlatformBindingKeys = new PlatformBindingKeys { PlatformType = PlatformType.MacOs, BindingNames = new[] { "Cpu" } }
            }, out xml);

            // Enums are written by member name, so the Error code appears as text.
            Assert.Contains("<ClientResponseCode>Error</ClientResponseCode>", xml);
            Assert.Equal("expired", copy.Message);
            Assert.Equal(5, copy.LaunchesMax);
            Assert.Equal(Bindings(), copy.CurrentBindings);
            // DisplayCode has no value equality, so its code is checked field by field.
            Assert.Equal("C-1", copy.CurrentBindings.DisplayCodes[0].Code);
            // XmlSerializer writes byte arrays as base64, and xUnit compares arrays element by
            // element.
            Assert.Equal(new byte[] { 4, 5 }, copy.AesEncryptedKey.IV);
            Assert.Equal(new[] { "Cpu" }, copy.PlatformBindingKeys.BindingNames);
        }

        [Fact]
        public void NestedRepliesAreWrittenAndReadBack()
        {
            string xml;
            LicenseInfo license = new LicenseInfo { PublicId = Guid.NewGuid(), LicenseCode = "L-1", LicenseType = new LicenseType { Name = "Pro" } };
            LocalRegistration registration = RoundTrip(new LocalRegistration
            {
                LicenseInfo = license,
                OrderInfo = new OrderInfo { CustomerName = "Ann" },
                RenewalPublicIds = new[] { license.PublicId },
                AssignedPlatformsBindings = new[] { Bindings() }
            }, out xml);
            // This equality goes through LicenseInfo's own Equals, as exercised in
            // LicenseInfoTests.
            Assert.Equal(license, registration.LicenseInfo);
            Assert.Equal("Pro", registration.LicenseInfo.LicenseType.Name);
            Assert.Equal("Ann", registration.OrderInfo.CustomerName);
            Assert.Equal(license.PublicId, registration.RenewalPublicIds[0]);
            Assert.Equal(Bindings(), registration.AssignedPlatformsBindings[0]);

            // The result is built with its two-argument constructor, and the test expects both
            // message and code to survive deserialization.
            LocalUnbindHardwareResult result = RoundTrip(new LocalUnbindManyHardware
            {
                UnbindResults = new[] { new LocalUnbindHardwareResult("gone", ClientDeregisterSoftwareResponseCode.Error) }
            }, out xml).UnbindResults[0];
            Assert.Equal("gone", result.Message);
            Assert.Equal(ClientDeregisterSoftwareResponseCode.Error, result.ResponseCode);

            LocalRsaKey rsaKey = RoundTrip(new LocalRsaKey(new RsaKey { Exponent = new byte[] { 1, 0, 1 } }, Bindings()), out xml);
            Assert.Equal(new byte[] { 1, 0, 1 }, rsaKey.RsaKey.Exponent);

            // Each remaining reply is serialized in its default state, except that
            // ProductUpdateInfos holds one empty element so the array gets written; only the
            // returned type is checked.
            foreach (object reply in new object[] { new LocalRenewal(), new LocalLicenseValidation(), new LocalProductUpdates { ProductUpdateInfos = new[] { new ProductUpdateInfo() } }, new LocalSubscribeForNews(), new LocalInPlaceCodes(), new LocalRemoteConnections() })
                Assert.IsType(reply.GetType(), RoundTrip(reply, out xml));
        }
    }
}
