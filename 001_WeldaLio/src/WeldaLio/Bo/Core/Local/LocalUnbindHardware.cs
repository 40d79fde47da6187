/*
 * Holds the client-side result of removing a hardware binding: a deregistration response code and
 * a message.
 */
using WeldaLio.Constants;

namespace WeldaLio.Bo.Core.Local
{
    public class LocalUnbindHardware
    {
        public LocalUnbindHardware()
        {
        }

        public ClientDeregisterSoftwareResponseCode ClientResponseCode { get; set; }

        public string Message { get; set; }
    }
}
