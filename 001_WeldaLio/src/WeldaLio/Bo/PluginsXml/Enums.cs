/*
 * Declares the popup close and support choices, each numbered 0 and 1 in declaration order.
 */
namespace WeldaLio.Bo.PluginsXml
{
	public enum PopupCloseBehavior
	{
		CloseWindow,
		CloseSoftware
	}

	public enum PopupSupportType
	{
		Email,
		WebPage
	}
}
