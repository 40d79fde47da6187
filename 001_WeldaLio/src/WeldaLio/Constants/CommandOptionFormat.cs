namespace WeldaLio.Constants
{
	/// <summary>
	/// Pieces of the command-line option format: joined they give "/{0}", where {0} takes the
	/// option's name (for example "/ALMELIXVersion").
	/// </summary>
	internal static class CommandOptionFormat
	{
		public const string Slash = "/";
		public const string PlaceholderStart = "{";
		public const string PlaceholderIndex = "0";
		public const string PlaceholderEnd = "}";
	}
}
