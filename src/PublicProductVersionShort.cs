/*
 * Pairs a display version string with an internal one. LicenseInfo compares and hashes these only
 * by VersionInternal.
 */
namespace WeldaLio.Bo.Core
{
    public class PublicProductVersionShort
    {
        public PublicProductVersionShort()
        {
        }

        public PublicProductVersionShort(string version, string versionInternal)
        {
            Version = version;
            VersionInternal = versionInternal;
        }

        public string Version { get; set; }
        public string VersionInternal { get; set; }
    }
}
