namespace WeldaLio.Constants
{
	/// <summary>
	/// Pieces of the command-line option format: joined they give "/{0}", where {0} takes the
	/// option's name (for example "/ALMELIXVersion").
	/// </summary>
	internal static class ci
	{
		public const string cj = "/";
		public const string ck = "{";
		public const string cl = "0";
		public const string cm = "}";
	}
}
