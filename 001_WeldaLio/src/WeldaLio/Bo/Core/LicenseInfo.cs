/*
 * Holds the terms of one license (code, creation and expiry dates, support limits and server
 * validation settings) and gives it value equality. Equals, GetHashCode and the == and !=
 * operators all use the same set of fields. Two instances built separately from the same data
 * therefore compare equal and land in the same hash bucket. FirstRegistrationDate and LicenseType
 * take no part in either the comparison or the hash, so two licenses that differ only in those
 * still count as equal.
 */
using System;

namespace WeldaLio.Bo.Core
{
    public class LicenseInfo : IEquatable<LicenseInfo>
    {
        public LicenseInfo()
        {
        }

        public string LicenseCode { get; set; }

        /// <summary>
        /// License creation date.
        /// License generation date.
        /// </summary>
        public DateTime DateCreated { get; set; }

        /// <summary>
        /// First license activation date.
        /// This date also represents the beginning of the grace period.
        /// </summary>
        public DateTime FirstRegistrationDate { get; set; }

        public LicenseType LicenseType { get; set; }

        /// <summary>
        /// If null the license never expires.
        /// </summary>
        public DateTime? LicenseExpiresOnDate { get; set; }

        public DateTime? SupportExpiresOnDate { get; set; }

        public string SupportExpiresByProductVersionValidSince { get; set; }

        public string SupportExpiresByProductVersionExpiresOn { get; set; }

        public bool UseLicenseValidation { get; set; }

        /// <summary>
        /// Every LicenseValidationDays days a call has to be made to server for LicenseValidation.
        /// </summary>
        public int LicenseValidationDays { get; set; }

        /// <summary>
        /// it secures from extending the trial by not allowing running the software if the a call to the server is not made within the given period of time.
        /// </summary>
        public bool WorkIfValidationBlocked { get; set; }

        public bool IsTest { get; set; }

        /// <summary>
        /// Returns false for null and true for the same reference before reading any field. It then
        /// compares fields in a fixed order and stops at the first mismatch. Strings use the static
        /// ordinal string.Equals, where two nulls are equal. Nullable dates are equal when both are
        /// null.
        /// </summary>
        public bool Equals(LicenseInfo other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (string.Equals(LicenseCode, other.LicenseCode))
            {
                // DateTime.Equals compares tick values only, so two dates with the same ticks but
                // a different Kind count as equal here.
                if (DateCreated.Equals(other.DateCreated))
                {
                    var flag = LicenseExpiresOnDate;
                    if (flag.Equals(other.LicenseExpiresOnDate) &&
                        SupportExpiresOnDate.Equals(other.SupportExpiresOnDate) &&
                        string.Equals(SupportExpiresByProductVersionValidSince, other.SupportExpiresByProductVersionValidSince) &&
                        string.Equals(SupportExpiresByProductVersionExpiresOn, other.SupportExpiresByProductVersionExpiresOn))
                    {
                        var flag1 = UseLicenseValidation;
                        if (flag1.Equals(other.UseLicenseValidation) && LicenseValidationDays == other.LicenseValidationDays)
                        {
                            var flag2 = WorkIfValidationBlocked;
                            if (flag2.Equals(other.WorkIfValidationBlocked))
                            {
                                // This is reached only when every earlier field has matched, so
                                // IsTest alone decides the result at this point.
                                return IsTest.Equals(other.IsTest);
                            }
                        }
                    }
                }
            }

            return false;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // An exact runtime type match is needed, so an instance of a derived type never equals
            // a plain LicenseInfo through this overload, even with identical fields.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((LicenseInfo)obj);
        }

        /// <summary>
        /// Folds in the same ten fields that Equals compares, multiplying the running value by 397
        /// and XOR-ing in each field's hash, so equal instances always hash equally. Null strings
        /// add 0. LicenseValidationDays is mixed in as its raw value: with 30 days, 30 is XOR-ed
        /// into the running value.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = LicenseCode != null ? LicenseCode.GetHashCode() : 0;
            hashCode = (hashCode * 397) ^ (DateCreated.GetHashCode());
            hashCode = (hashCode * 397) ^ (LicenseExpiresOnDate.GetHashCode());
            hashCode = (hashCode * 397) ^ (SupportExpiresOnDate.GetHashCode());
            hashCode = (hashCode * 397) ^ (SupportExpiresByProductVersionValidSince != null ? SupportExpiresByProductVersionValidSince.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (SupportExpiresByProductVersionExpiresOn != null ? SupportExpiresByProductVersionExpiresOn.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (UseLicenseValidation.GetHashCode());
            hashCode = (hashCode * 397) ^ (LicenseValidationDays);
            hashCode = (hashCode * 397) ^ (WorkIfValidationBlocked.GetHashCode());
            hashCode = (hashCode * 397) ^ (IsTest.GetHashCode());
            return hashCode;
        }

        /// <summary>
        /// The static object.Equals returns true for two nulls and false when only one side is
        /// null. Otherwise it calls the overridden Equals(object), so == and != never throw on null
        /// operands.
        /// </summary>
        public static bool operator ==(LicenseInfo left, LicenseInfo right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(LicenseInfo left, LicenseInfo right)
        {
            return !Equals(left, right);
        }
    }
}
