/*
 * Update-check request that carries the UTC time of the previous check, along with the inherited
 * client public key.
 */
using System;

namespace WeldaLio.Bo.Core.Request
{
    public class CheckUpdatesRequest : RequestBase
    {
        public CheckUpdatesRequest()
        {
        }

        public DateTime LastCheckUtc { get; set; }
    }
}
