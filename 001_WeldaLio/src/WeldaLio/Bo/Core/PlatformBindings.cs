/*
 * Describes the platform a license is bound to and gives it value equality over the platform type
 * and the binding codes. DisplayCodes are ignored by Equals, GetHashCode and the operators, so two
 * instances that differ only in display text compare equal. The object overload and the operators
 * all route into the typed Equals.
 */
using WeldaLio.Constants;
using System;

namespace WeldaLio.Bo.Core
{
    public class PlatformBindings : IEquatable<PlatformBindings>
    {
        public PlatformBindings()
        {
        }

        /// <summary>
        /// Platform type of registered binding.
        /// </summary>
        public PlatformType PlatformType { get; set; }

        /// <summary>
        /// Hashed binding codes. For Windows bindings it is triple hashed - cpuId, mbId, hdId. For Ubuntu one binding code is enough.
        /// </summary>
        public BindingCode[] BindingCodes { get; set; }

        /// <summary>
        /// User friendly binding codes.
        /// </summary>
        public DisplayCode[] DisplayCodes { get; set; }

        /// <summary>
        /// Returns false for null and true for the same reference before comparing any data.
        /// </summary>
        public bool Equals(PlatformBindings other)
        {
            if (ReferenceEquals(null, other))
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            return PlatformType == other.PlatformType
                && ArrayComparer.ArraysEqual<BindingCode>(BindingCodes, other.BindingCodes);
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
            // a plain PlatformBindings through this overload.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PlatformBindings) obj);
        }

        /// <summary>
        /// Starts from the numeric PlatformType value and folds in the hash of BindingCodes using
        /// the multiply-by-397 and XOR step; a null array adds 0. The unchecked block lets the
        /// multiplication wrap instead of throwing when the project checks arithmetic overflow.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (int) PlatformType;
                hashCode = (hashCode * 397) ^ (BindingCodes != null ? BindingCodes.GetHashCode() : 0);
                return hashCode;
            }
        }

        /// <summary>
        /// The static object.Equals returns true for two nulls and false when only one side is
        /// null, and otherwise calls the overridden Equals, so comparing with null never throws.
        /// </summary>
        public static bool operator ==(PlatformBindings left, PlatformBindings right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(PlatformBindings left, PlatformBindings right)
        {
            return !Equals(left, right);
        }
    }
}
