using WeldaLio.Constants;
using System;

namespace WeldaLio.Bo.Core.Local
{
    /// <summary>
    /// Outcome of an update check as the client keeps it.
    /// </summary>
    public class LocalProductUpdates
    {
        public LocalProductUpdates()
        {
        }

        public ClientCheckUpdatesResponseCode ClientResponseCode { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// NULL if no updates available or if invalid license was returned in CheckUpdates respone.
        /// </summary>
        public ProductUpdateInfo[] ProductUpdateInfos { get; set; }

        /// <summary>
        /// The client should not check again before this UTC time.
        /// </summary>
        public DateTime NextAllowedCheckUtc { get; set; }
    }
}
