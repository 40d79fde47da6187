/*
 * Validation request that sends a license code along with the client public key inherited from
 * RequestBase.
 */
namespace WeldaLio.Bo.Core.Request
{
    public class LicenseValidationRequest : RequestBase
    {
        public LicenseValidationRequest()
        {
        }

        public string LicenseCode { get; set; }
    }
}
