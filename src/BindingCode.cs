/*
 * Gives a name/code pair value equality: two instances are equal when Name and Code both match by
 * ordinal string comparison, and the hash mixes the same two fields so equal instances hash alike.
 */
using System;

namespace WeldaLio.Bo.Core
{
    public class BindingCode : IEquatable<BindingCode>
    {
        public BindingCode()
        {
        }

        public string Name { get; set; }
        public string Code { get; set; }

        public bool Equals(BindingCode other)
        {
            if ((object) other == null)
                return false;

            if ((object) this == other)
                return true;
            return string.Equals(Name, other.Name)
                && string.Equals(Code, other.Code);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;

            if ((object)this == obj)
                return true;
            // The runtime types must match exactly, so a subclass instance never equals a base
            // one.
            if ((object)obj.GetType() != GetType())
                return false;

            return Equals((BindingCode)obj);
        }

        public override int GetHashCode()
        {
            return (Name != null ? Name.GetHashCode() : 0)*397 ^ (Code != null ? Code.GetHashCode() : 0);
        }
    }
}
