/*
 * Turns objects into AES-encrypted XML bytes and back, building a RijndaelCipher from the given
 * SymmetricKey on each call and delegating the XML work to XmlSerializationHelper. Deserialization
 * reports failure as false instead of throwing.
 */
using System;
using System.Xml.Serialization;
using WeldaLio.Bo.Core;

/// <summary>
/// Utility class for encrypting [license|partial-license|activation|renewal|packageable]s.
/// </summary>
internal sealed class SymmetricSerializer
{
	/// <summary>
	/// Decrypt and deserialize an object. 
	/// </summary>
	public static bool TryDeserialize( XmlSerializer xmlSerializer, byte[] encrypted, SymmetricKey symmetricKey, out object outObj )
	{
		outObj = null;

		if ( null == encrypted )
			return false;

		if ( null == symmetricKey )
			return false;

		// Any exception from decryption, such as a wrong key failing the PKCS7 padding check, or
		// from XML reading becomes false with outObj left null.
		try
		{
			RijndaelCipher aes = new RijndaelCipher( symmetricKey );
			byte[] decryptedBytes = aes.Decrypt( encrypted );
			outObj = XmlSerializationHelper.ReadBytes( decryptedBytes, xmlSerializer );
		}
		catch ( Exception )
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// Serialize and encrypt an object.
	/// </summary>
	public static byte[] Serialize( XmlSerializer xmlSerializer, object obj, SymmetricKey symmetricKey )
	{
		if ( null == obj )
			return null;

		if ( null == symmetricKey )
			return null;

		byte[] objBytes = XmlSerializationHelper.SerializeToBytes( xmlSerializer, obj );
		RijndaelCipher aes = new RijndaelCipher( symmetricKey );
		byte[] encObj = aes.Encrypt( objBytes );
		return encObj;
	}
}
