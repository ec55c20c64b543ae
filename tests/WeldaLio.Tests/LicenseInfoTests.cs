/*
 * Checks LicenseInfo value equality through Equals, ==, != and GetHashCode. Make builds records
 * that differ only in the internal version string, and it leaves the version object null when
 * given null.
 */
using System;
using WeldaLio.Bo.Core;
using Xunit;

namespace WeldaLio.Tests
{
    public class LicenseInfoTests
    {
        private static LicenseInfo Make(string versionInternal)
        {
            return new LicenseInfo
            {
                PublicId = new Guid("6f1c2a52-3a43-4c1e-9d55-0f4f3d8a1b11"),
                LicenseCode = "ABCD-1234",
                DateCreated = new DateTime(2026, 1, 2),
                LicenseExpiresOnDate = new DateTime(2027, 1, 2),
                SupportExpiresByProductVersionValidSince = versionInternal == null ? null : new PublicProductVersionShort("1.0", versionInternal),
                LicenseValidationDays = 30
            };
        }

        [Fact]
        public void EqualRecordsCompareEqual()
        {
            LicenseInfo left = Make("100"), right = Make("100");

            Assert.True(left.Equals((object)right));
            Assert.True(left == right);
            Assert.False(left != right);
            Assert.Equal(left.GetHashCode(), right.GetHashCode());
        }

        [Fact]
        public void MissingVersionMatchesButOtherDateDoesNot()
        {
            // A record without a version is expected to equal one with version "100", while "100"
            // and "200" must differ.
            Assert.True(Make(null) == Make("100"));
            Assert.False(Make("100") == Make("200"));

            LicenseInfo other = Make("100");
            // A null expiry date, unlike a null version object, is expected to make the two
            // records unequal.
            other.LicenseExpiresOnDate = null;
            Assert.True(Make("100") != other);
            Assert.False(Make("100").Equals(null));
        }
    }
}
