/*
 * Wraps a RijndaelManaged instance configured for 128-bit blocks, CBC mode and PKCS7 padding, and
 * runs data through the base class Transform using the key and vector held by the base. The keyed
 * constructors take the key from the caller and size the algorithm to it; the parameterless one
 * generates a random key and IV and stores them through SetKey. Byte methods pass data straight
 * through, while text methods encode with Encoding.Default and carry ciphertext as Base64.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using WeldaLio.Bo.Core;

/// <summary>
/// AES cryptography
/// </summary>
internal sealed class RijndaelCipher : SymmetricCipherBase
{
	#region Properties

	#region Private Fields

	private RijndaelManaged _rijndaelManaged;

	#endregion

	#endregion

	#region Ctor

	public RijndaelCipher( SymmetricKey symmetricKey )
		: base( symmetricKey.Key, symmetricKey.Vector )
	{
		InitRijndaelManaged();
		// Overrides the 192-bit default from InitRijndaelManaged with the real key size; for
		// example, a 32-byte key gives 256 bits, and a length the algorithm does not support is
		// rejected here.
		_rijndaelManaged.KeySize = symmetricKey.Key.Length * 8;
	}

	public RijndaelCipher( byte[] myKey, byte[] vector )
		: base( myKey, vector )
	{
		InitRijndaelManaged();
		_rijndaelManaged.KeySize = myKey.Length * 8;
	}

	public RijndaelCipher()
	{
		InitRijndaelManaged();
		// Generates a key at the 192-bit default, which is 24 bytes, and a 16-byte IV matching the
		// block size.
		_rijndaelManaged.GenerateKey();
		_rijndaelManaged.GenerateIV();

		SymmetricKey symmetricKey = new SymmetricKey();
		symmetricKey.Key = _rijndaelManaged.Key;
		symmetricKey.Vector = _rijndaelManaged.IV;
		SetKey( symmetricKey );
	}

	#endregion

	#region Methods

	private void InitRijndaelManaged()
	{
		_rijndaelManaged = new RijndaelManaged();
		_rijndaelManaged.KeySize = 192;
		_rijndaelManaged.BlockSize = 128;
		_rijndaelManaged.Padding = PaddingMode.PKCS7;
		_rijndaelManaged.Mode = CipherMode.CBC;
	}

	public byte[] Encrypt( byte[] bytesToBeEncrypted )
	{
		return Transform( bytesToBeEncrypted, _rijndaelManaged.CreateEncryptor( GetKey().Key, GetKey().Vector ) );
	}

	public byte[] Decrypt( byte[] bytesToBeEncrypted )
	{
		return Transform( bytesToBeEncrypted, _rijndaelManaged.CreateDecryptor( GetKey().Key, GetKey().Vector ) );
	}

	/// <summary>
	/// Encrypt the string
	/// </summary>
	/// <param name="stringToBeEncrypted">input string</param>
	/// <returns>encrypted string</returns>
	public string EncryptText( string stringToBeEncrypted )
	{
		byte[] stringBytes = Encoding.Default.GetBytes( stringToBeEncrypted );
		byte[] bytes = Transform( stringBytes, _rijndaelManaged.CreateEncryptor( GetKey().Key, GetKey().Vector ) );
		return Convert.ToBase64String( bytes );
	}

	/// <summary>
	/// Decrypt the string
	/// </summary>
	/// <param name="stringToBeDecrypted">input string</param>
	/// <returns>decrypted string</returns>
	public string DecryptText( string stringToBeDecrypted )
	{
		byte[] stringBytes = Convert.FromBase64String( stringToBeDecrypted );
		byte[] bytes = Transform( stringBytes, _rijndaelManaged.CreateDecryptor( GetKey().Key, GetKey().Vector ) );
		return Encoding.Default.GetString( bytes );
	}

	#endregion
}
