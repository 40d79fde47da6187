/*
 * Holds a list of connection link strings.
 */
namespace WeldaLio.Bo.Core.Local
{
    public class LocalRemoteConnections
    {
        public LocalRemoteConnections()
        {
        }

        public string[] ConnectionLinks { get; set; }
    }
}
