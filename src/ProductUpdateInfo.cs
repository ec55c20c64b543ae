/*
 * Serializable description of one product update, carrying a display version and an internal
 * version string, a download link, change notes and a flag named NewTrial.
 */
using System;

namespace WeldaLio.Bo.Core
{
    [Serializable]
    public class ProductUpdateInfo
    {
        public ProductUpdateInfo()
        {
        }
        
        public DateTime DatePublished { get; set; }
        public string Version { get; set; }
        public string VersionInternal { get; set; }
        public string DownloadLink { get; set; }
        public string Changes { get; set; }
        public bool NewTrial { get; set; }
    }
}
