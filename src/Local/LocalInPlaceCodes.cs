/*
 * Holds one license hash string and an array of renewal hash strings, with no logic.
 */
namespace WeldaLio.Bo.Core.Local
{
    public class LocalInPlaceCodes
    {
        public LocalInPlaceCodes()
        {
        }
        
        public string HashLicense { get; set; }
        public string[] HashRenewals { get; set; }
    }
}
