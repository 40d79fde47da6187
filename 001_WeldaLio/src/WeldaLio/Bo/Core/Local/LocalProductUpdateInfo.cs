/*
 * Describes one product update for local use: publish date, version text, download link and change
 * notes. It is marked Serializable.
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
