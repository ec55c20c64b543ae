/*
 * RSA key parts, modulus and exponent, as byte arrays.
 */
namespace WeldaLio.Bo.Core
{
    public class RsaKey
    {
        public RsaKey()
        {
        }

        public byte[] Modulus { get; set; }
        public byte[] Exponent { get; set; }
    }
}
