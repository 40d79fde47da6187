/*
 * Carries the client-side outcome of a license renewal: a response code, a message, a date and the
 * license terms.
 */
using WeldaLio.Constants;
using System;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalRenewal
    {
        public LocalRenewal()
        {
        }

        public ClientRenewalResponseCode ClientResponseCode { get; set; }

        public string Message { get; set; }

        public DateTime Date { get; set; }

        public LicenseInfo LicenseInfo { get; set; }
    }
}
