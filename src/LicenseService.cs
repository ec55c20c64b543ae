/*
 * Plain settings object pairing a service's relative URL with an integer version.
 */
namespace WeldaLio.Bo.Core
{
    public class LicenseService
    {
        public LicenseService()
        {
        }
        
        public int Version { get; set; }
        public string RelativeUrl { get; set; }
    }
}
