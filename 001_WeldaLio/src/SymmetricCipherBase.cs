using System.IO;
using System.Security.Cryptography;
using WeldaLio.Bo.Core;

/// <summary>
/// All cryptography modules need symmetric key. 
/// This base class, SymmetricCipherBase, contains SymmetricKey (and initialization vector) and crypt method.
/// </summary>
internal class SymmetricCipherBase
{
	#region Properties

	/// <summary>
	/// Holds the key and vector used by every Transform call; derived classes set it through
	/// SetKey.
	/// </summary>
	private SymmetricKey _symmetricKey;

	#endregion

	#region Ctor

	protected SymmetricCipherBase()
	{
	}

	public SymmetricCipherBase( byte[] myKey, byte[] vector )
	{
		SymmetricKey symmetricKey = new SymmetricKey();
		symmetricKey.Key = myKey;
		symmetricKey.Vector = vector;
		SetKey( symmetricKey );
	}

	#endregion

	#region Methods

	public SymmetricKey GetKey()
	{
		return _symmetricKey;
	}

	protected void SetKey( SymmetricKey symmetricKey )
	{
		_symmetricKey = symmetricKey;
	}

	/// <summary>
	/// Encrypt or decrypt with symmetric algorithm
	/// </summary>
	/// <param name="bytesToBeCrypted">array of bytes</param>
	/// <param name="cryptoTransform"></param>
	/// <returns>array of encrypted or decrypted bytes</returns>
	protected byte[] Transform( byte[] bytesToBeCrypted, ICryptoTransform cryptoTransform )
	{
		MemoryStream stream = new MemoryStream();

		using ( stream )
		{
			// CryptoStream writes through to the memory stream; FlushFinalBlock must run before
			// reading it, or the last block and its padding are missing from the result.
			CryptoStream encStream = new CryptoStream( stream, cryptoTransform, CryptoStreamMode.Write );
			encStream.Write( bytesToBeCrypted, 0, bytesToBeCrypted.Length );
			encStream.FlushFinalBlock();
			stream.Position = 0;
			// ToArray copies the whole buffer whatever the position, and still works after the
			// stream is closed.
			byte[] result = stream.ToArray();
			stream.Close();
			encStream.Close();
			return result;
		}
	}

	#endregion
}
