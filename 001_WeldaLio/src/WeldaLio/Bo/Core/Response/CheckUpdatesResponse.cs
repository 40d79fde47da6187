using System;

namespace WeldaLio.Bo.Core.Response
{
    /// <summary>
    /// Server reply to an update check.
    /// </summary>
    public class CheckUpdatesResponse : ResponseBase
    {
        public CheckUpdatesResponse()
        {
        }

        /// <summary>
        /// Sets only the message and code, leaving ProductUpdates null.
        /// </summary>
        public CheckUpdatesResponse(string message, CheckUpdatesResponseCode responseCode)
        {
            this.Message = message;
            this.ResponseCode = responseCode;
        }

        public CheckUpdatesResponseCode ResponseCode { get; set; }

        /// <summary>
        /// NULL if no updates available or if invalid license or ServerAccessCode.
        /// </summary>
        public ProductUpdateInfo[] ProductUpdates { get; set; }

        /// <summary>
        /// Earliest UTC time the server allows the next check.
        /// </summary>
        public DateTime NextAllowedCheckUtc { get; set; }
    }
}
