using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// Fits a loaded popup page to the licence state: each state block (by element id) is shown or
/// hidden and the counts are written into their fields. Elements a page lacks are skipped.
/// </summary>
internal static class PageInjector
{
	/// <summary>
	/// Trial registration pages.
	/// </summary>
	public static void doCustomGuiForCurrentActivation(HtmlDocument document, bool trialActive, bool licenseBlocked, bool licenseExpired, int remainingMinutes, bool hasLaunchesLimit, int launchesRemaining)
	{
		show(document, "trial-active", trialActive);
		show(document, "trial-ended", !trialActive);
		doCustomGuiForCurrentActivation(document, licenseBlocked, licenseExpired);
		setText(document, "trial-remaining-minutes", remainingMinutes);
		show(document, "launches-limit", hasLaunchesLimit);
		setText(document, "launches-remaining", launchesRemaining);
	}

	/// <summary>
	/// Retail registration pages.
	/// </summary>
	public static void doCustomGuiForCurrentActivation(HtmlDocument document, bool licenseBlocked, bool licenseExpired)
	{
		show(document, "license-blocked", licenseBlocked);
		show(document, "license-expired", licenseExpired);
	}

	/// <summary>
	/// Trial activation pages.
	/// </summary>
	public static void doCustomGuiForCurrentActivation(HtmlDocument document, int trialMinutes)
	{
		setText(document, "trial-minutes", trialMinutes);
	}

	/// <summary>
	/// Renewal pages carry no licence state: the state blocks stay hidden.
	/// </summary>
	public static void doCustomGuiForCurrentActivation(HtmlDocument document)
	{
		doCustomGuiForCurrentActivation(document, false, false);
	}

	private static void show(HtmlDocument document, string id, bool visible)
	{
		HtmlElement element = document.GetElementById(id);
		if (element != null)
		{
			element.Style = visible ? string.Empty : "display:none";
		}
	}

	private static void setText(HtmlDocument document, string id, int value)
	{
		HtmlElement element = document.GetElementById(id);
		if (element != null)
		{
			element.InnerText = value.ToString(CultureInfo.InvariantCulture);
		}
	}
}
