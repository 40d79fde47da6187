using System;

namespace WeldaLio.Bo.Core
{
    /// <summary>
    /// One licensing server address, tagged with the version it serves.
    /// </summary>
    public class LicenseServer
    {
        public LicenseServer()
        {
        }

        /// <summary>
        /// Major and Minor parts of version.
        /// </summary>
        public int Version { get; set; }

        public string Host { get; set; }
    }
}
