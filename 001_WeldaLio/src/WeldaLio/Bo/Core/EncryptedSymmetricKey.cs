namespace WeldaLio.Bo.Core
{
    /// <summary>
    /// A symmetric key as the server sends it, encrypted; stored with activations and registrations.
    /// </summary>
    public class EncryptedSymmetricKey
    {
        public EncryptedSymmetricKey()
        {
        }
    }
}
