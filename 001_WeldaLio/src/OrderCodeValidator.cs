using System;
using System.Text;
using WeldaLio.Services;

/// <summary>
/// Common code for License Code and Renewal Code.
/// </summary>
internal sealed class OrderCodeValidator
{
	#region Constants

	private static readonly string[] _runtimeCodePrefix = new[]
	                                                      	{
	                                                      		"T",
	                                                      		"R"
	                                                      	};

	private static readonly string[] _uppercaseCodePrefix = new[]
	                                                      	{
	                                                      		"GC-",
	                                                      		"GC-V2-",
	                                                      		"GC-V3-",
	                                                      		"GC-V6-",
	                                                      		"GC-V8-",
	                                                      		"GC-V10-",
	                                                      		"GC-V12-",
																"GC-V13-"
	                                                      	};

	#endregion

	#region Methods

	/// <summary>
	/// Simple check if the string is looks like a correct license code or renewal code. 
	/// Please note that this method doesn't actually validate the code. 
	/// </summary>
	/// <param name="code">license code or renewal code</param>
	/// <returns>True if the code is in a correct format</returns>
	public static bool IsValid( string code )
	{
		// Checks run in order: length, runtime prefix, unknown prefix, then the checksum only for
		// known uppercase prefixes.
		if ( string.IsNullOrEmpty( code ) )
			return false;

		if ( !HasValidLength( code ) )
			return false;

		// Any code starting with T or R passes on length alone.
		if ( IsRuntimeCode( code ) )
			return true;

		// Codes without a known prefix are accepted without further checks.
		if ( HasNoKnownPrefix( code ) )
			return true;

		// Here the code starts with a GC- prefix, so splitting on dashes gives at least two parts.
		string[] arr = code.Split( new[] { '-' }, StringSplitOptions.RemoveEmptyEntries );
		// Takes the last character of the second part, for example "V2" from "GC-V2-..." gives
		// "2".
		string lastSymbolCode = arr[1].Substring( arr[1].Length - 1, 1 );

		switch ( lastSymbolCode )
		{
			// Only this trailing letter triggers the checksum; every other ending is accepted.
			case "G":
				return HasValidChecksum( code );
		}

		return true;
	}

	/// <summary>
	///  License code or renewal code is runtime if prefix is T or R. 
	/// </summary>
	/// <param name="code"></param>
	private static bool IsRuntimeCode( string code )
	{
		foreach ( var prefix in _runtimeCodePrefix )
		{
			if ( code.IndexOf( prefix, StringComparison.InvariantCulture ) == 0 )
				return true;
		}
		return false;
	}

	/// <summary>
	/// License code or renewal code is uppercase if it begins with some ascii string
	/// </summary>
	/// <param name="code"></param>
	private static bool IsUppercaseCode( string code )
	{
		foreach ( var prefix in _uppercaseCodePrefix )
		{
			if ( code.IndexOf( prefix, StringComparison.InvariantCulture ) == 0 )
				return true;
		}
		return false;
	}

	/// <summary>
	/// Min 10 and max 128.
	/// </summary>
	/// <param name="code"></param>
	public static bool HasValidLength( string code )
	{
		if ( string.IsNullOrEmpty( code ) )
			return false;
		// Accepts lengths 10 to 127; a 128-character code is rejected despite the summary.
		return code.Length >= 10 && code.Length < 128;
	}

	/// <summary>
	/// Min 10 and max 128.
	/// </summary>
	/// <param name="code"></param>
	public static bool HasAcceptableLength( string code )
	{
		if ( string.IsNullOrEmpty( code ) )
			return false;
		return code.Length >= 10 && code.Length < 128;
	}

	private static bool HasNoKnownPrefix( string code )
	{
		if ( IsRuntimeCode( code ) )
			return false;

		if ( IsUppercaseCode( code ) )
			return false;

		return true;
	}

	private static bool HasValidChecksum( string code )
	{
		if ( string.IsNullOrEmpty( code ) )
			return false;

		string deNormalizeCode = OrderCodeNormalizer.DenormalizeString( code );

		// The checksum is the text after the last dash of the denormalized code.
		int delimiterIndex = deNormalizeCode.LastIndexOf( "-", StringComparison.Ordinal );

		if ( delimiterIndex < 0 )
			return false;

		string platformIgnoredCode = deNormalizeCode.Substring( 0, delimiterIndex );
		string controlSum = deNormalizeCode.Substring( delimiterIndex + 1, deNormalizeCode.Length - ( delimiterIndex + 1 ) );

		byte[] bytesToBeCrypted = Encoding.UTF8.GetBytes( platformIgnoredCode );
		byte crc8 = Crc8.ComputeCrc8( bytesToBeCrypted );
		// The CRC is written as two uppercase hex digits, for example 10 becomes "0A", so the
		// control part must be exactly those two characters.
		string hexView = crc8.ToString( "X2" ).ToUpper();
		// Culture-aware but case-sensitive, so lowercase hex digits fail.
		int compareResult = string.Compare( hexView, controlSum, StringComparison.InvariantCulture );
		bool result = ( 0 == compareResult );
		return result;
	}

	#endregion
}
