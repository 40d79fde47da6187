/*
 * Lists the license services and license servers to contact. The constructor starts both as empty
 * arrays, so a fresh instance never holds null lists.
 */
namespace WeldaLio.Bo.Core
{
    public class RemoteServices
    {
        public RemoteServices()
        {
            LicenseServices = new LicenseService[0];
            LicenseServers = new LicenseServer[0];
        }

        public LicenseService[] LicenseServices { get; set; }

        public LicenseServer[] LicenseServers { get; set; }
    }
}
