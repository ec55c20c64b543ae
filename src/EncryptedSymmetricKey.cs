/*
 * Symmetric key bytes and IV bytes kept as two arrays.
 */
namespace WeldaLio.Bo.Core
{
    public class EncryptedSymmetricKey
    {
        public EncryptedSymmetricKey()
        {
        }

        public byte[] Key { get; set; }
        public byte[] IV { get; set; }
    }
}
