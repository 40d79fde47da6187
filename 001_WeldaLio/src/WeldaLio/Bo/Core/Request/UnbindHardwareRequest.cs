/*
 * Asks to remove a hardware binding: it names the license code and the platform bindings to
 * release, alongside the client public key inherited from RequestBase.
 */
namespace WeldaLio.Bo.Core.Request
{
    public class UnbindHardwareRequest : RequestBase
    {
        public UnbindHardwareRequest()
        {
        }

        public string LicenseCode { get; set; }

        /// <summary>
        /// Platform bindings to deregister.
        /// </summary>
        public PlatformBindings PlatformBindings { get; set; }
    }
}
