/*
 * Holds the client-side outcome of a license validation: a response code, a message, a date and
 * the license terms.
 */
using WeldaLio.Constants;
using System;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalLicenseValidation
    {
        public LocalLicenseValidation()
        {
        }

        public ClientLicenseValidationResponseCode ClientResponseCode { get; set; }

        public string Message { get; set; }

        public DateTime Date { get; set; }

        public LicenseInfo LicenseInfo { get; set; }
    }
}
