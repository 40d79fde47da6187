using System;
using System.Security.Cryptography;
using WeldaLio.Bo.Core;

/// <summary>
/// RSA Utilities
/// </summary>
internal sealed class RsaCipher
{
	/// <summary>
	///  Generate RsaKey
	/// </summary>
	/// <param name="keyLength">key length in bits</param>
	/// <returns>RsaKey</returns>
	private static RsaKey GenerateKey( int keyLength )
	{
		// The provider is built with the requested key size in bits.
		RSACryptoServiceProvider provider = new RSACryptoServiceProvider( keyLength );
		// Passing true exports the private parts too, so the returned key can decrypt.
		RSAParameters rsaParameters = provider.ExportParameters( true );
		return ToRsaKey( rsaParameters );
	}

	/// <summary>
	///  Generate RsaKey
	/// </summary>
	/// <returns>RsaKey</returns>
	public static RsaKey GenerateDefaultKey()
	{
		// Every default key is 2048 bits.
		RsaKey rsaKey = GenerateKey( 2048 );
		return rsaKey;
	}

	/// <summary>
	/// Convert RSAParameters to RsaKey
	/// </summary>
	/// <param name="rsaParameters">RSAParameters</param>
	/// <returns>RsaKey</returns>
	private static RsaKey ToRsaKey( RSAParameters rsaParameters )
	{
		RsaKey rsaKey = new RsaKey();
		rsaKey.PrivateExponent = rsaParameters.D;
		rsaKey.PrimeExponentP = rsaParameters.DP;
		rsaKey.PrimeExponentQ = rsaParameters.DQ;
		rsaKey.Exponent = rsaParameters.Exponent;
		rsaKey.InverseQ = rsaParameters.InverseQ;
		rsaKey.Modulus = rsaParameters.Modulus;
		rsaKey.PrimeP = rsaParameters.P;
		rsaKey.PrimeQ = rsaParameters.Q;
		return rsaKey;
	}

	/// <summary>
	/// Convert RSAParameters to RsaPublicKey
	/// </summary>
	/// <param name="rsaParameters">RSAParameters</param>
	/// <returns>RsaPublicKey</returns>
	private static RsaPublicKey ToRsaPublicKey( RSAParameters rsaParameters )
	{
		// Only exponent and modulus are copied, so the result can encrypt but never decrypt.
		RsaPublicKey rsaPublicKey = new RsaPublicKey();
		rsaPublicKey.Exponent = rsaParameters.Exponent;
		rsaPublicKey.Modulus = rsaParameters.Modulus;
		return rsaPublicKey;
	}

	/// <summary>
	/// Convert RsaKey to RSAParameters
	/// </summary>
	/// <param name="rsaKey">RsaKey</param>
	/// <returns>RSAParameters</returns>
	private static RSAParameters ToRsaParameters( RsaKey rsaKey )
	{
		RSAParameters rsaParameters = new RSAParameters
									{
										D = rsaKey.PrivateExponent,
										DP = rsaKey.PrimeExponentP,
										DQ = rsaKey.PrimeExponentQ,
										Exponent = rsaKey.Exponent,
										InverseQ = rsaKey.InverseQ,
										Modulus = rsaKey.Modulus,
										P = rsaKey.PrimeP,
										Q = rsaKey.PrimeQ
									};
		return rsaParameters;
	}

	/// <summary>
	/// Convert RsaPublicKey to RSAParameters
	/// </summary>
	/// <param name="rsaKey">RsaPublicKey</param>
	/// <returns>RSAParameters</returns>
	private static RSAParameters ToRsaParameters( RsaPublicKey rsaKey )
	{
		// A public-only parameter set; importing it lets the provider encrypt but not decrypt.
		RSAParameters rsaParameters = new RSAParameters
									{
										Exponent = rsaKey.Exponent,
										Modulus = rsaKey.Modulus
									};
		return rsaParameters;
	}

	/// <summary>
	/// Encrypt bytes using RSA-key
	/// </summary>
	/// <param name="bytes">bytes</param>
	/// <param name="rsaKey">RsaPublicKey</param>
	/// <returns>encrypted bytes</returns>
	public static byte[] EncryptWithPublicKey( byte[] bytes, RsaPublicKey rsaKey )
	{
		RSAParameters rsaParameters = ToRsaParameters( rsaKey );
		RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider();

		using ( rsaProvider )
		{
			rsaProvider.ImportParameters( rsaParameters );
			// False selects PKCS#1 v1.5 padding, which limits input to the modulus size minus 11
			// bytes, 245 bytes for a 2048-bit key; longer input throws.
			byte[] encryptedByteArray = rsaProvider.Encrypt( bytes, false );
			return encryptedByteArray;
		}
	}

	/// <summary>
	/// Decrypt bytes using RSA-key
	/// </summary>
	/// <param name="bytes">bytes</param>
	/// <param name="rsaKey">RsaKey</param>
	/// <returns>decrypted bytes</returns>
	public static byte[] DecryptWithKey( byte[] bytes, RsaKey rsaKey )
	{
		RSAParameters rsaParameters = ToRsaParameters( rsaKey );
		RSACryptoServiceProvider rsaProvider = new RSACryptoServiceProvider();

		using ( rsaProvider )
		{
			rsaProvider.ImportParameters( rsaParameters );
			// Padding must match the encrypting side, so this also passes false.
			byte[] decryptedByteArray = rsaProvider.Decrypt( bytes, false );
			return decryptedByteArray;
		}
	}
}
