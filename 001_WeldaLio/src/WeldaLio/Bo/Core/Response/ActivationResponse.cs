/*
 * Server reply to an activation: a response code, the encrypted symmetric key, the platform
 * binding keys and trial information, with Message assigned on the base type.
 */
namespace WeldaLio.Bo.Core.Response
{
    public class ActivationResponse : ResponseBase
    {
        public ActivationResponse()
        {
        }

        /// <summary>
        /// Sets only the message and the code, so the key, binding and trial properties keep their
        /// default values.
        /// </summary>
        public ActivationResponse(string message, ActivationResponseCode responseCode)
        {
            this.Message = message;
            this.ResponseCode = responseCode;
        }

        public ActivationResponseCode ResponseCode { get; set; }

        public EncryptedSymmetricKey AesEncryptedKey { get; set; }

        public PlatformBindingKeys PlatformBindingKeys { get; set; }

        public TrialInfoLeft TrialInfoLeft { get; set; }
    }
}
