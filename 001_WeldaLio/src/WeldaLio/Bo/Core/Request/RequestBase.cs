namespace WeldaLio.Bo.Core.Request
{
    /// <summary>
    /// Every request carries the client's public key so the server can encrypt its reply.
    /// </summary>
    public class RequestBase
    {
        public RequestBase()
        {
        }

        /// <summary>
        /// RSA public key used for encryption of response.
        /// </summary>
        public RsaPublicKey ClientRsaPublicKey { get; set; }
    }
}
