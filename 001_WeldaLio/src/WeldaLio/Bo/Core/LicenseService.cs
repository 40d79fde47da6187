using System;

namespace WeldaLio.Bo.Core
{
    /// <summary>
    /// One service endpoint, given relative to a server host and tagged with a version.
    /// </summary>
    public class LicenseService
    {
        public LicenseService()
        {
        }

        /// <summary>
        /// Major and Minor parts of version.
        /// </summary>
        public int Version { get; set; }

        public string RelativeUrl { get; set; }
    }
}
