/*
 * Plain settings object naming a license server by host and integer version.
 */
namespace WeldaLio.Bo.Core
{
    public class LicenseServer
    {
        public LicenseServer()
        {
        }

        public int Version { get; set; }
        public string Host { get; set; }
    }
}
