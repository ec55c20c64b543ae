/*
 * Plain data object giving a license type a numeric id and a name.
 */
namespace WeldaLio.Bo.Core
{
    public class LicenseType
    {
        public LicenseType()
        {
        }

        public int TypeId { get; set; }
        public string Name { get; set; }
    }
}
