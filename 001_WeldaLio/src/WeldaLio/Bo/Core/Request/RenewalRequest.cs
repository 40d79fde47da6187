/*
 * Renewal request that pairs a license code with a renewal code, alongside the client public key
 * inherited from RequestBase.
 */
namespace WeldaLio.Bo.Core.Request
{
    public class RenewalRequest : RequestBase
    {
        public RenewalRequest()
        {
        }

        public string LicenseCode { get; set; }

        /// <summary>
        /// renewal info code
        /// </summary>
        public string RenewalCode { get; set; }
    }
}
