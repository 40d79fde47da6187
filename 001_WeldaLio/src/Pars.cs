/// <summary>
/// Markers shared by the popup pages, PopupForm and PageInjector. A page raises an event by
/// navigating to EventUrlPrefix followed by an EventId name (for example
/// "popup-event:ID_CLOSE_WINDOW"), or "popup-event:ID_CHANGE_LANGUAGE?lang=en" to switch language.
/// Web addresses that the project does not tell are left empty.
/// </summary>
internal static class Pars
{
	// Events: the prefix must stand at position 0; each regex has exactly one capture group.
	public const string EventUrlPrefix = "popup-event:";
	public const string EventIdRegex = @"^popup-event:/*(ID_[A-Z_]+)";
	public const string LanguageRegex = @"^popup-event:/*ID_CHANGE_LANGUAGE[/?]+lang=([a-z]{2}(?:-[a-z]{2})?)";

	// Tokens: an element whose id starts with Cover has its token replaced; names are lower case,
	// in TokenKind order; container tags are upper case.
	public const string Cover = "cover";
	public const string CoverBegin = "[[";
	public const string TokenRegex = @"\[\[(?:projectname|productname)\]\]";
	public const string ProjectNameToken = "[[projectname]]";
	public const string ProductNameToken = "[[productname]]";
	public const string ContainerTag1 = "DIV";
	public const string ContainerTag2 = "FORM";

	// Input fields of the pages.
	public const string GenericAttributeValue = "value";
	public const string HandlerPasteLicenseCodeId = "license-code";
	public const string HandlerPasteUpdateCodeId = "update-code";
	public const string HandlerRegisterLoadActivationPathId = "activation-path";
	public const string HandlerRegisterLoadRegistrationPathId = "registration-path";
	public const string HandlerRegisterLoadRenewalPathId = "renewal-path";

	// Request files ({0}: the product name) and the file dialogs.
	public const string DefaultActivationFile = "{0}_activation.cert";
	public const string DefaultRegistrationFile = "{0}_registration.cert";
	public const string DefaultRenewalFile = "{0}_renewal.cert";
	public const string SelectFileDialogHeader = "Save request";
	public const string LoadFileDialogHeader = "Open response";
	public const string SelectFileDialogFilter = "Certificates (*.cert)|*.cert|All files (*.*)|*.*";
	public const string SelectFileDialogExt = "cert";

	// Messages.
	public const string PurchaseLicenseAlert = "No purchase address is set for licenses.";
	public const string PurchaseRenewAlert = "No purchase address is set for renewals.";
	public const string RenewalOkMessage = "The license has been renewed.";

	// Addresses nothing here tells.
	public const string AlmelixSupportWebSite = "";
	public const string PrivacyPolicyUrl = "";
	public const string RestorePurchaseUrl = "";
	public const string WhatsAppNumberWithPrefix = "";
}
