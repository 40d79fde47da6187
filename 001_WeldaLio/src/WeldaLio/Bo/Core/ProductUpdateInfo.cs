using System;

namespace WeldaLio.Bo.Core
{
    /// <summary>
    /// One published update as returned by the server.
    /// </summary>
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

        /// <summary>
        /// Whether installing this update starts a new trial.
        /// </summary>
        public bool NewTrial { get; set; }

        /// <summary>
        /// Earliest and latest build dates this update applies to; null means no limit on that side.
        /// </summary>
        public DateTime? MinPlatformBuildDate { get; set; }

        public DateTime? MaxPlatformBuildDate { get; set; }
    }
}
