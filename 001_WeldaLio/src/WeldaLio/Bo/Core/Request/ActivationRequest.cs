/*
 * Activation request that adds platform bindings to the client public key inherited from
 * RequestBase.
 */
namespace WeldaLio.Bo.Core.Request
{
    public class ActivationRequest : RequestBase
    {
        public ActivationRequest()
        {
        }

        public PlatformBindings PlatformBindings { get; set; }
    }
}
