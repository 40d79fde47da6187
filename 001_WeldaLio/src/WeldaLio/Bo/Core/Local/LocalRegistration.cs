/*
 * Gathers the client-side result of a registration: response code, message and date, the license
 * and order details, and the platform bindings with their encrypted key material.
 */
using WeldaLio.Constants;
using System;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalRegistration
    {
        public LocalRegistration()
        {
        }

        public ClientRegistrationResponseCode ClientResponseCode { get; set; }

        public string Message { get; set; }

        public DateTime Date { get; set; }

        public LicenseInfo LicenseInfo { get; set; }

        public OrderInfo OrderInfo { get; set; }

        public PlatformBindings CurrentBindings { get; set; }

        public EncryptedSymmetricKey AesEncryptedKey { get; set; }

        public PlatformBindingKeys PlatformBindingKeys { get; set; }
    }
}
