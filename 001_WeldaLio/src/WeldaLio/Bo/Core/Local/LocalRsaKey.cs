/*
 * Pairs an RSA key with a set of platform bindings. The two-argument constructor just sets both
 * properties, and the default constructor leaves both null.
 */
namespace WeldaLio.Bo.Core.Local
{
    public class LocalRsaKey
    {
        public LocalRsaKey()
        {
        }

        public LocalRsaKey(RsaKey rsaKey, PlatformBindings currentBindings)
        {
            this.RsaKey = rsaKey;
            this.CurrentBindings = currentBindings;
        }

        public RsaKey RsaKey { get; set; }

        public PlatformBindings CurrentBindings { get; set; }
    }
}
