/*
 * Describes a platform type with its binding and display codes and gives the whole value equality.
 * Equals compares the platform type and, through IsEquivalentTo, the binding codes. Display codes
 * never affect equality or the hash. The object override and both operators end in the typed
 * Equals.
 */
using System;
using System.Linq;

namespace WeldaLio.Bo.Core
{
    public class PlatformBindings : IEquatable<PlatformBindings>
    {
        public PlatformBindings()
        {
        }

        public PlatformType PlatformType { get; set; }
        public BindingCode[] BindingCodes { get; set; }
        public DisplayCode[] DisplayCodes { get; set; }

        public bool Equals(PlatformBindings other)
        {
            // The cast to object avoids recursing through the overloaded == operator.
            if ((object) other == null)
                return false;

            if ((object) this == other)
                return true;
            return PlatformType == other.PlatformType 
                && BindingCodes.IsEquivalentTo(other.BindingCodes);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if ((object)this == obj)
                return true;
            if ((object)obj.GetType() != GetType())
                return false;

            return Equals((PlatformBindings)obj);
        }

        public override int GetHashCode()
        {
            // Summing the code hashes makes the result independent of the order of BindingCodes,
            // and a null array or null entries add 0. Example: platform value 2 with code hashes 3
            // and 4 gives 2*397 ^ 7 = 794 ^ 7 = 797.
            return (int)PlatformType*397 ^ (BindingCodes != null ? BindingCodes.Aggregate(0, (hash, code) => hash + (code != null ? code.GetHashCode() : 0)) : 0);
        }

        public static bool operator == (PlatformBindings left, PlatformBindings right)
        {
            // With two arguments, this resolves to the static object.Equals, which handles nulls
            // before calling the override.
            return Equals(left, right);
        }

        public static bool operator != (PlatformBindings left, PlatformBindings right)
        {
            return !Equals(left, right);
        }
    }
}
