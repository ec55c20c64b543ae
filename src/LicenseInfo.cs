/*
 * Holds a license record and gives it value equality, so two separately loaded instances compare
 * as the same license when their compared fields match. The typed Equals does the field
 * comparison. The object override and both operators reach it after null, reference and exact-type
 * checks. GetHashCode mixes most of the same fields so instances can serve as dictionary or set
 * keys.
 */
using System;

namespace WeldaLio.Bo.Core
{
    public class LicenseInfo : IEquatable<LicenseInfo>
    {
        public LicenseInfo()
        {

        }

        public Guid PublicId { get; set; }
        public string LicenseCode { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime FirstRegistrationDate { get; set; }
        public LicenseType LicenseType { get; set; }
        public DateTime? LicenseExpiresOnDate { get; set; }
        public DateTime? SupportExpiresOnDate { get; set; }
        public PublicProductVersionShort SupportExpiresByProductVersionValidSince { get; set; }
        public PublicProductVersionShort SupportExpiresByProductVersionExpiresOn { get; set; }
        public bool UseLicenseValidation { get; set; }
        public int LicenseValidationDays { get; set; }
        public bool WorkIfValidationBlocked { get; set; }
        public bool IsTest { get; set; }

        /// <summary>
        /// Compares id, code, creation date, both nullable expiry dates, the two version bounds,
        /// and the validation and test flags. FirstRegistrationDate and LicenseType take no part. A
        /// version bound that is null on either side counts as a match, so VersionInternal is
        /// compared only when both bounds are non-null, using ordinal string equality.
        /// </summary>
        public bool Equals (LicenseInfo other)
        {
            // The cast to object keeps this check from recursing through the overloaded ==
            // operator, which itself calls Equals.
            if ((object)other == null)
                return false;

            if ((object)this == other)
                return true;
            if (PublicId.Equals(other.PublicId)
                && string.Equals(LicenseCode, other.LicenseCode)
                && DateCreated.Equals(other.DateCreated)
                && LicenseExpiresOnDate.Equals(other.LicenseExpiresOnDate)
                && SupportExpiresOnDate.Equals(other.SupportExpiresOnDate)
                && (other.SupportExpiresByProductVersionValidSince == null || SupportExpiresByProductVersionValidSince == null || string.Equals(SupportExpiresByProductVersionValidSince.VersionInternal, other.SupportExpiresByProductVersionValidSince.VersionInternal))
                && (other.SupportExpiresByProductVersionExpiresOn == null || SupportExpiresByProductVersionExpiresOn == null || string.Equals(SupportExpiresByProductVersionExpiresOn.VersionInternal, other.SupportExpiresByProductVersionExpiresOn.VersionInternal))
                && UseLicenseValidation.Equals(other.UseLicenseValidation)
                && LicenseValidationDays == other.LicenseValidationDays
                && WorkIfValidationBlocked.Equals(other.WorkIfValidationBlocked)
                && IsTest.Equals(other.IsTest))
                return true;
            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if ((object)this == obj)
                return true;
            // Requires an exact type match rather than an is-check, so a subclass instance never
            // equals a base instance, even with identical fields.
            if ((object)obj.GetType() != this.GetType())
                return false;

            return Equals((LicenseInfo)obj);
        }

        public override int GetHashCode()
        {
            // Each step multiplies the running value by 397 and XORs in the next field; for
            // example, 1 followed by a field hash of 5 gives 1*397 ^ 5 = 392. Unchecked lets the
            // multiplication wrap instead of throwing when overflow checking is on.
            unchecked
            {
                // A null LicenseCode contributes 0 instead of throwing.
                int hashCode = (LicenseCode != null ? LicenseCode.GetHashCode() : 0);

                hashCode = (hashCode*397) ^ PublicId.GetHashCode();
                hashCode = (hashCode*397) ^ DateCreated.GetHashCode();
                hashCode = (hashCode*397) ^ LicenseExpiresOnDate.GetHashCode();
                hashCode = (hashCode*397) ^ SupportExpiresOnDate.GetHashCode();
                hashCode = (hashCode*397) ^ (SupportExpiresByProductVersionValidSince != null ? SupportExpiresByProductVersionValidSince.VersionInternal.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (SupportExpiresByProductVersionValidSince != null ? SupportExpiresByProductVersionValidSince.VersionInternal.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ UseLicenseValidation.GetHashCode();
                hashCode = (hashCode*397) ^ LicenseValidationDays;
                hashCode = (hashCode*397) ^ WorkIfValidationBlocked.GetHashCode();
                hashCode = (hashCode*397) ^ IsTest.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Object.Equals returns true for two nulls and false for exactly one null, and otherwise
        /// calls the overridden Equals.
        /// </summary>
        public static bool operator == (LicenseInfo left, LicenseInfo right)
        {
            return System.Object.Equals(left, right);
        }

        public static bool operator !=(LicenseInfo left, LicenseInfo right)
        {
            return !System.Object.Equals(left, right);
        }
    }
}
