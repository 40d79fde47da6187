namespace WeldaLio.Bo.Core
{
    /// <summary>
    /// Binding names the server associated with a registration, for one platform.
    /// </summary>
    public class PlatformBindingKeys
    {
        public PlatformBindingKeys()
        {
        }

        /// <summary>
        /// Platform type of registered binding.
        /// </summary>
        public PlatformType PlatformType { get; set; }

        /// <summary>
        /// Hashed binding codes. For Windows bindings it is triple hashed - cpuId, mbId, hdId. For Ubuntu one binding code is enough.
        /// </summary>
        public string[] BindingNames { get; set; }
    }
}
