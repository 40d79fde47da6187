/// <summary>
/// File extensions of the unpacked popups package: each popup is a page, with its window
/// settings (PopupWindowSettings, XML) under the same name.
/// </summary>
internal static class PopupFileExtensions
{
	public static string GetPopupExtension()
	{
		return ".html";
	}

	public static string GetSettingsExtension()
	{
		return ".xml";
	}
}
