using System;
using System.Xml.Serialization;
using WeldaLio.Bo.Core;

/// <summary>
/// Utility class for encrypting [license|partial-license|activation|renewal|packageable]s asymmetrically.
/// </summary>
internal sealed class RsaSerializer
{
	/// <summary>
	/// Decrypt and deserialize an object. 
	/// </summary>
	public static bool TryDeserialize( XmlSerializer xmlSerializer, byte[] encrypted, RsaKey rsaKey, out object outObj )
	{
		outObj = null;

		if ( null == encrypted )
			return false;

		if ( null == rsaKey )
			return false;

		try
		{
			// Any decryption or XML error is caught and turned into false with outObj left null.
			byte[] decryptedBytes = RsaCipher.DecryptWithKey( encrypted, rsaKey );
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
	public static byte[] Serialize( XmlSerializer xmlSerializer, object obj, RsaPublicKey rsaKey )
	{
		if ( null == obj )
			return null;

		if ( null == rsaKey )
			return null;

		byte[] objBytes = XmlSerializationHelper.SerializeToBytes( xmlSerializer, obj );
		// RSA encryption throws if the serialized XML is longer than the key allows, so only small
		// objects fit.
		byte[] encObj = RsaCipher.EncryptWithPublicKey( objBytes, rsaKey );
		return encObj;
	}
}
