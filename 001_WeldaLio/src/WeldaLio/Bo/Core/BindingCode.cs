using System;
using System.Linq;

namespace WeldaLio.Bo.Core
{
    /// <summary>
    /// One hashed hardware binding under its key. Compared by value, so bindings read back from a
    /// stored file equal the ones read from the machine.
    /// </summary>
    public class BindingCode
    {
        public BindingCode()
        {
        }

        public string Key { get; set; }

        public byte[] Sha2Code { get; set; }

        public override bool Equals(object obj)
        {
            BindingCode other = obj as BindingCode;
            if (other == null || other.GetType() != GetType())
            {
                return false;
            }

            return Key == other.Key
                && (ReferenceEquals(Sha2Code, other.Sha2Code)
                    || (Sha2Code != null && other.Sha2Code != null && Sha2Code.SequenceEqual(other.Sha2Code)));
        }

        public override int GetHashCode()
        {
            return Key != null ? Key.GetHashCode() : 0;
        }
    }
}
