namespace WeldaLio.Bo.Core.Request
{
    /// <summary>
    /// Registers a license code against this machine's bindings.
    /// </summary>
    public class RegistrationRequest : RequestBase
    {
        public RegistrationRequest()
        {
        }

        public string LicenseCode { get; set; }

        /// <summary>
        /// Platform bindings the registration is going to be associated with.
        /// </summary>
        public PlatformBindings PlatformBindings { get; set; }
    }
}
