/*
 * Serializes a SymmetricKey to XML and encrypts it with an RSA public key, and unwraps it again
 * with the matching private key. ActivationService uses this pair to exchange the AES key that
 * protects each message.
 */
using System.Xml.Serialization;
using WeldaLio.Bo.Core;

internal sealed class SymmetricKeySerializer
{
    #region Fields
    private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(SymmetricKey));
    #endregion

    #region Methods
    public static byte[] EncryptKey(SymmetricKey key, RsaPublicKey publicKey)
    {
        byte[] result = RsaSerializer.Serialize(Serializer, key, publicKey);

        return result;
    }

    public static bool DecryptKey(byte[] contents, RsaKey key, out object value)
    {
        bool result = RsaSerializer.TryDeserialize(Serializer, contents, key, out value);

        return result;
    }
    #endregion
}
