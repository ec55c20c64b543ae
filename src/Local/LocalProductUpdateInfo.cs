/*
 * Marked Serializable for runtime formatters. Describes one published update by date, version
 * string, download link and change text.
 */
using System;

namespace WeldaLio.Bo.Core.Local
{
    [Serializable]
    public class LocalProductUpdateInfo
    {
        public LocalProductUpdateInfo()
        {
        }

        public DateTime PublishDate { get; set; }
        public string Version { get; set; }
        public string DownloadLink { get; set; }
        public string Changes { get; set; }
    }
}
