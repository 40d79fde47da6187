namespace WeldaLio.Bo.Core
{
    /// <summary>
    /// A platform the registered license is already bound to, as the registration response lists it.
    /// </summary>
    public class AssignedPlatform
    {
        public AssignedPlatform()
        {
        }
    }
}
