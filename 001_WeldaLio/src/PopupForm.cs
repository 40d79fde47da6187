/*
 * Shows license activation, registration and renewal pages in a WebBrowser and turns page
 * navigations into license actions. load picks the page for a PopupType from the PopupInstaller
 * and navigates. eventTrapping catches each navigation whose URL starts with the event prefix,
 * parses an EventId and runs it in handleEvent, which calls the LicenseManager, opens file dialogs
 * or links, or loads another popup type; the navigation is always cancelled. After each page load,
 * cover elements get name tokens filled, registration pages get a stored license code, and
 * PageInjector adapts the page. load writes popupType; the load handler and Status read it.
 */
using System;
using System.Text.RegularExpressions;
using System.Web;
using System.Windows.Forms;

using WeldaLio.Constants;
using System.Drawing;

internal sealed partial class PopupForm : Form {

    //Elenco id che vengono rilevati nel documento...
    //...usato per catturare gli eventi
    private enum EventId {
        /// <summary>
        /// No event.
        /// </summary>
        None = 0,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap (trial/no-update retail/1-year-update retail) license code field: when purchase button is pressed.</para>
        /// </summary>
        ID_PURCHASE_LICENSE_CODE,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap (trial/retail) certificate: when activation button is pressed.</para>
        /// </summary>
        ID_ACTIVATE_SOFTWARE,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap (trial/retail) certificate: when save button is pressed.</para>
        /// </summary>
        ID_SAVE_ACTIVATION_CERTIFICATE,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap (trial/retail) certificate: when browse button is pressed.</para>
        /// </summary>
        ID_BROWSE_ACTIVATION_CERTIFICATE,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap (trial/retail) certificate: when register button is pressed.</para>
        /// </summary>
        ID_ACTIVATE_SOFTWARE_BY_CERTIFICATE,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap (trial/retail) activation code: when register button is pressed.</para>
        /// </summary>
        ID_REGISTER_SOFTWARE,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap (trial/retail) activation code: when save button is pressed.</para>
        /// </summary>
        ID_SAVE_REGISTRATION_CERTIFICATE,
        
        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap (trial/retail) activation code: when browse button is pressed.</para>
        /// </summary>
        ID_BROWSE_REGISTRATION_CERTIFICATE,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap (trial/retail) certificate: when register button is pressed.</para>
        /// </summary>
        ID_REGISTER_SOFTWARE_BY_CERTIFICATE,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap (1-year-update retail) license_code/update_code: when renew button is pressed.</para>
        /// </summary>
        ID_RENEW_LICENSE,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap (1-year-update retail) certificate: when save button is pressed.</para>
        /// </summary>
        ID_SAVE_RENEWAL_CERTIFICATE,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap (1-year-update retail) certificate: when browse button is pressed.</para>
        /// </summary>
        ID_BROWSE_RENEWAL_CERTIFICATE,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap (1-year-update retail) certificate: when register button is pressed.</para>
        /// </summary>
        ID_RENEW_LICENSE_BY_CERTIFICATE,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap: when close window button is pressed.</para>
        /// </summary>
        ID_CLOSE_WINDOW,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap: when seller's support link is opened.</para>
        /// </summary>
        ID_OPEN_SUPPORT,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap: when privacy policy link is opened.</para>
        /// </summary>
        ID_OPEN_PRIVACY_POLICY,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap: when restore existing license link is opened.</para>
        /// </summary>
        ID_OPEN_RESTORE_LICENSE,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap: when paste button is pressed in an activation field.</para>
        /// </summary>
        ID_PASTE_LICENSE_CODE,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap: when paste button is pressed in a renewal field.</para>
        /// </summary>
        ID_PASTE_RENEWAL_CODE,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap (1-year-update retail): when purchase renewal button is pressed.</para>
        /// </summary>
        ID_PURCHASE_RENEWAL_CODE,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap: when activate by email button is pressed.</para>
        /// </summary>
        ID_GOTO_ACTIVATE_BY_EMAIL,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap: when activate directly button is pressed.</para>
        /// </summary>
        ID_GOTO_ACTIVATE_DIRECTLY,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap: when register by email button is pressed.</para>
        /// </summary>
        ID_GOTO_REGISTER_BY_EMAIL,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap: when renew directly button is pressed.</para>
        /// </summary>
        ID_GOTO_RENEW_DIRECTLY,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap: when register directly button is pressed.</para>
        /// </summary>
        ID_GOTO_REGISTER_DIRECTLY,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap: when renew by email button is pressed.</para>
        /// </summary>
        ID_GOTO_RENEW_BY_EMAIL,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap: when change language checkbox is pressed.</para>
        /// </summary>
        ID_CHANGE_LANGUAGE,

        /// <summary>
        /// <para>Sign of EVENT</para>
        /// <para>ID to trap: when IntelliProtector's support link is opened.</para>
        /// </summary>
        ID_OPEN_INTELLIPROTECTOR_SITE,
    }

    /// <summary>
    /// Built before first use and shared by every form. Compiled trades startup time for faster
    /// matching, IgnoreCase ignores letter case, and Singleline lets '.' also match newlines.
    /// </summary>
    private static class RegexPatterns {
        public static readonly Regex EventIdPattern = new Regex(Pars.EventIdRegex, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
        public static readonly Regex LanguagePattern = new Regex(Pars.LanguageRegex, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
        public static readonly Regex TokenPattern = new Regex(Pars.TokenRegex, RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
    }

    /// <summary>
    /// Pairs the kind of a recognized name token with the token exactly as it appeared in the
    /// markup. isInputCovered compares a lowercased copy, so keeping the original text is what lets
    /// string.Replace find it again in the InnerHtml.
    /// </summary>
    private sealed class TokenMatch {
        private TokenKind kind;
        private string text;

        public TokenMatch(TokenKind kind, string text) {
            Kind = kind;
            Text = text;
        }

        public TokenKind Kind {
            get { return kind; }
            private set { kind = value; }
        }

        public string Text {
            get { return text; }
            private set { text = value; }
        }
    }

    /// <summary>
    /// Pasted clipboard text is cut to this many characters; for example a 45-character clipboard
    /// string is pasted as its first 40.
    /// </summary>
    private const int LicenseCodeLength = 40;

    /// <summary>
    /// Supplies the page size, the page path, whether a popup page exists, and the default language
    /// for each popup type.
    /// </summary>
    private readonly PopupInstaller dataSource;
    /// <summary>
    /// The page currently shown. load overwrites it, and webBrowserAfterLoad,
    /// hidePageSpecificButtons and Status all branch on it.
    /// </summary>
    private PopupType popupType;
    /// <summary>
    /// Every license action, the popup settings, the project id and the names used to fill tokens
    /// come from this object.
    /// </summary>
    private readonly LicenseManager protection;

    /// <summary>
    /// Navigation does not start here: the page is loaded from the form's Load event. TopMost is
    /// read from the popup settings only after InitializeComponent has built the form and browser.
    /// </summary>
    public PopupForm(LicenseManager protection, PopupInstaller dataSource, PopupType popupType) {
        this.dataSource = dataSource;
        this.popupType = popupType;
        this.protection = protection;
        InitializeComponent();
        TopMost = protection.GetPopupsSettings().UseTopMostFlag;
    }

    /// <summary>
    /// Compared with the uppercased TagName by an ordinal compare, so only uppercase entries can
    /// ever match. These are the tags whose contents fillCoveredInput descends into.
    /// </summary>
    private static readonly string[] ContainerTags = { Pars.ContainerTag1, Pars.ContainerTag2 };
    /// <summary>
    /// Default file name templates for the save dialog, indexed by the integer value of
    /// CertificateKind, so that enum's values must follow this order: activation, registration,
    /// renewal. The product name is the single format argument.
    /// </summary>
    private static readonly string[] FileNames = { Pars.DefaultActivationFile, Pars.DefaultRegistrationFile, Pars.DefaultRenewalFile };
    /// <summary>
    /// Position matters: a token found at index i is reported as (TokenKind)i. The lowercased match
    /// is compared case-sensitively, so entries must themselves be lowercase to match.
    /// </summary>
    private static readonly string[] TokenNames = { Pars.ProjectNameToken, Pars.ProductNameToken };

    private void FormOnLoad(object sender, EventArgs e) {
        load();
    }

    //Load...
    private void load() {
        // Reloads the current popup type; used on first show and again after a language change.
        load(popupType);
    }

    private void load(PopupType type) {
        // popupType is set before Navigate so that the DocumentCompleted handler, which runs
        // later, sees the type of the new page.
        popupType = type;
        // The client area, not the outer window, gets the size from the data source; the
        // designer's fixed single border keeps the user from resizing it.
        Size size = dataSource.GetPopupSize(popupType);
        ClientSize = size;
        string url = dataSource.GetPopupPath(popupType);
        // Navigate returns before the page is loaded; token filling and page adjustments happen in
        // webBrowserAfterLoad once DocumentCompleted fires.
        webBrowser.Navigate(url);
        // The window title comes from a static lookup by popup type, not from the page's own
        // title.
        Text = PopupInstaller.GetPopupResourceName(popupType);
    }

    //It is called when the user tries to save the file
    //It requests the file name to save (complete with path)
    private bool selectFileDialog(CertificateKind kind, out string fileName) {
        // Runs of whitespace become one underscore before the name goes into the template, for
        // example "My Cool App" becomes "My_Cool_App".
        string productName = Regex.Replace(protection.GetProductName(), @"\s+", "_", RegexOptions.IgnoreCase);
        string name = string.Format(FileNames[(int)kind], productName);
        // fileName stays empty whenever the user cancels, and the method then returns false.
        fileName = string.Empty;

        using (SaveFileDialog dialog = new SaveFileDialog()) {
            dialog.Title = Pars.SelectFileDialogHeader;
            dialog.CreatePrompt = false;
            dialog.InitialDirectory = AppDataPaths.GetExecutableDirectory();
            // The dialog itself asks before replacing an existing file, so callers need no
            // overwrite check of their own.
            dialog.OverwritePrompt = true;
            dialog.FileName = name;
            dialog.Filter = Pars.SelectFileDialogFilter;
            dialog.DefaultExt = Pars.SelectFileDialogExt;
            if (dialog.ShowDialog() != DialogResult.OK) {
                return false;
            }
            fileName = dialog.FileName;
        }
        return true;
    }

    //It is called when the user tries to get a file
    //It requests the file name to load (complete with path)
    private bool selectFileDialog(out string fileName) {
        // Same contract as the save variant: false with an empty fileName on cancel. The file is
        // only chosen here, not opened or read.
        fileName = string.Empty;
        using (OpenFileDialog dialog = new OpenFileDialog()) {
            dialog.Title = Pars.LoadFileDialogHeader;
            dialog.InitialDirectory = AppDataPaths.GetExecutableDirectory();
            dialog.Filter = Pars.SelectFileDialogFilter;
            dialog.DefaultExt = Pars.SelectFileDialogExt;
            if (dialog.ShowDialog() != DialogResult.OK) {
                return false;
            }
            fileName = dialog.FileName;
        }
        return true;
    }

    /// <summary>
    /// Returns true when the event was dealt with, even when an action failed quietly or the user
    /// cancelled a dialog. Returns false for a missing document, for ids with no case, and for the
    /// three save requests when creating the request fails. eventTrapping cancels the navigation
    /// either way and on false also shows the event name.
    /// </summary>
    private bool handleEvent(WebBrowser browser, EventId id, string url) {
        if (browser == null || browser.Document == null) {
            return false;
        }

        switch (id) {
            case EventId.ID_CHANGE_LANGUAGE:
                // When the URL carries no language part, an empty locale is passed on unchanged.
                string locale = getLocalizedEventUrl(url);
                changeLanguage(locale);
                return true;
            case EventId.ID_CLOSE_WINDOW:
                // Depending on the close setting and the license state, Status may end the whole
                // process or just close the form.
                Status();
                return true;
            case EventId.ID_OPEN_INTELLIPROTECTOR_SITE:
                ShellLauncher.TryOpenPath(Pars.AlmelixSupportWebSite);
                return true;
            case EventId.ID_OPEN_SUPPORT:
                // A WebPage support source is opened as given; for any other support type the
                // source is appended to the messaging prefix constant and the combined string is
                // opened.
                if (protection.GetPopupsSettings().Support.SupportType == WeldaLio.Bo.PluginsXml.PopupSupportType.WebPage) {
                    ShellLauncher.TryOpenPath(protection.GetPopupsSettings().Support.SupportSource);
                } else {
                    ShellLauncher.TryOpenPath(Pars.WhatsAppNumberWithPrefix + protection.GetPopupsSettings().Support.SupportSource);
                }
                return true;
            case EventId.ID_GOTO_ACTIVATE_BY_EMAIL:
                // The GOTO events only swap the page: no license call is made and the navigation
                // is cancelled.
                load(PopupType.TrialActivationByEmail);
                return true;
            case EventId.ID_GOTO_ACTIVATE_DIRECTLY:
                load(PopupType.TrialActivationDirectly);
                return true;
            case EventId.ID_ACTIVATE_SOFTWARE:
                // Ok closes the form. CannotActivate switches to an email page if it exists,
                // otherwise the current page stays. TrialIsExpired goes to a direct registration
                // page. Any other code leaves the page as it is, with no message from here.
                ClientActivationResponseCode asRes = protection.ActivateTrial();
                if (asRes == ClientActivationResponseCode.Ok) {
                    // Close raises FormClosed, so Status still runs its checks after a successful
                    // activation.
                    Close();
                    return true;
                }
                if (asRes == ClientActivationResponseCode.CannotActivate) {
                    // With a trial enabled the fallback is the trial email activation page,
                    // otherwise the retail email registration page.
                    PopupType popup = protection.IsTrialEnabled() ? PopupType.TrialActivationByEmail : PopupType.RetailRegistrationByEmail;
                    if (dataSource.PopupExists(popup)) {
                        load(popup);
                    }
                    return true;
                }
                if (asRes == ClientActivationResponseCode.TrialIsExpired) {
                    // An expired trial loads the direct registration page without the PopupExists
                    // check the CannotActivate branch makes.
                    load(protection.IsTrialEnabled() ? PopupType.TrialRegistrationDirectly : PopupType.RetailRegistrationDirectly);
                }
                return true;
            case EventId.ID_GOTO_REGISTER_BY_EMAIL:
                // The register pages are chosen between trial and retail by IsTrialEnabled at the
                // moment the event arrives.
                load(protection.IsTrialEnabled() ? PopupType.TrialRegistrationByEmail : PopupType.RetailRegistrationByEmail);
                return true;
            case EventId.ID_GOTO_REGISTER_DIRECTLY:
                load(protection.IsTrialEnabled() ? PopupType.TrialRegistrationDirectly : PopupType.RetailRegistrationDirectly);
                return true;
            case EventId.ID_GOTO_RENEW_BY_EMAIL:
                load(PopupType.LicenseRenewalByEmail);
                return true;
            case EventId.ID_GOTO_RENEW_DIRECTLY:
                load(PopupType.LicenseRenewalDirectly);
                return true;
            case EventId.ID_PURCHASE_LICENSE_CODE:
                //Open the purchase web page
                if (String.IsNullOrEmpty(protection.GetPopupsSettings().Purchases.Licenses)) {
                    MessageBox.Show(Pars.PurchaseLicenseAlert);
                    return true;
                }
                ShellLauncher.TryOpenPath(protection.GetPopupsSettings().Purchases.Licenses);
                return true;
            case EventId.ID_PURCHASE_RENEWAL_CODE:
                //Open the purchase web page
                if (String.IsNullOrEmpty(protection.GetPopupsSettings().Purchases.Renewals)) {
                    MessageBox.Show(Pars.PurchaseRenewAlert);
                    return true;
                }
                ShellLauncher.TryOpenPath(protection.GetPopupsSettings().Purchases.Renewals);
                return true;
            case EventId.ID_OPEN_PRIVACY_POLICY:
                ShellLauncher.TryOpenPath(Pars.PrivacyPolicyUrl);
                return true;
           case EventId.ID_OPEN_RESTORE_LICENSE:
                ShellLauncher.TryOpenPath(Pars.RestorePurchaseUrl);
                return true;
           case EventId.ID_PASTE_LICENSE_CODE:
                if (Clipboard.ContainsText()) {
                    // Only the first 40 characters are pasted, into the license code field; a page
                    // without that field is left unchanged.
                    putClipboardIn(browser, getClipboardTextForActivation());
                }
                return true;
           case EventId.ID_PASTE_RENEWAL_CODE:
                if (Clipboard.ContainsText()) {
                    // Renewal pastes go into the update code field, not the license code field,
                    // with the same 40-character cut.
                    HtmlElement elementLicCode = browser.Document.GetElementById(Pars.HandlerPasteUpdateCodeId);
                    if (elementLicCode != null) {
                        elementLicCode.SetAttribute(Pars.GenericAttributeValue, getClipboardTextForActivation());
                    }
                }
                return true;
            case EventId.ID_SAVE_ACTIVATION_CERTIFICATE:
                string fileNameFromDialog;
                // A cancelled dialog counts as handled: true is returned and no request file is
                // created.
                bool ok = selectFileDialog(CertificateKind.Activation, out fileNameFromDialog);
                if (!ok) {
                    return true;
                }
                ClientActivationRequestResponseCode saRes = protection.CreateActivationRequest(fileNameFromDialog);
                if (saRes != ClientActivationRequestResponseCode.Ok) {
                    // The response code's enum name is shown, and returning false makes
                    // eventTrapping also show the event name.
                    protection.ShowMessage(saRes.ToString());
                    return false;
                }
                return true;
            
            case EventId.ID_SAVE_REGISTRATION_CERTIFICATE:
                //Asks where to save the file
                string fileNameFromDialogReg;
                bool ok2 = selectFileDialog(CertificateKind.Registration, out fileNameFromDialogReg);
                if (!ok2) {
                    return true;
                }
                // The license code is read from the page and trimmed. A missing field gives an
                // empty code, which is still passed to CreateRegistrationRequest.
                HtmlElement htmlElementLicenseCodeToBeSaved = browser.Document.GetElementById(Pars.HandlerPasteLicenseCodeId);
                string licenseCodeToBeSaved = string.Empty;
                if (htmlElementLicenseCodeToBeSaved != null) {
                    licenseCodeToBeSaved = htmlElementLicenseCodeToBeSaved.GetAttribute(Pars.GenericAttributeValue).Trim();
                }
                ClientRegistrationRequestResponseCode srRes = protection.CreateRegistrationRequest(fileNameFromDialogReg, licenseCodeToBeSaved);
                if (srRes != ClientRegistrationRequestResponseCode.Ok) {
                    protection.ShowMessage(srRes.ToString());
                    return false;
                }
                // The code is stored only after the request file was created. Registration pages
                // read it back in fillInSavedLicenseCode to prefill the field.
                saveProtectionTrialRegistrationText(licenseCodeToBeSaved);
                return true;
            case EventId.ID_SAVE_RENEWAL_CERTIFICATE:
                //Asks where to save the file
                string fileNameFromDialogRen;
                bool ok3 = selectFileDialog(CertificateKind.Renewal, out fileNameFromDialogRen);
                if (!ok3) {
                    return true;
                }
                // Both the license code and the update code are read and trimmed;
                // CreateRenewalRequest takes the update code before the license code.
                HtmlElement htmlElementRenLicenseCodeToBeSaved = browser.Document.GetElementById(Pars.HandlerPasteLicenseCodeId);
                string renLicenseCodeToBeSaved = string.Empty;
                if (htmlElementRenLicenseCodeToBeSaved != null) {
                    renLicenseCodeToBeSaved = htmlElementRenLicenseCodeToBeSaved.GetAttribute(Pars.GenericAttributeValue).Trim();
                }
                HtmlElement htnlElementUpdatecodeId = browser.Document.GetElementById(Pars.HandlerPasteUpdateCodeId);
                string updateCodeForCertificate = string.Empty;
                if (htnlElementUpdatecodeId != null) {
                    updateCodeForCertificate = htnlElementUpdatecodeId.GetAttribute(Pars.GenericAttributeValue).Trim();
                }
                ClientRenewalRequestResponseCode srenRes = protection.CreateRenewalRequest(fileNameFromDialogRen, updateCodeForCertificate, renLicenseCodeToBeSaved);
                if (srenRes != ClientRenewalRequestResponseCode.Ok) {
                    protection.ShowMessage(srenRes.ToString());
                    return false;
                }
                return true;
            case EventId.ID_REGISTER_SOFTWARE:
                // Reads the trimmed license code; a missing field sends an empty string to
                // RegisterLicense.
                HtmlElement htmlElementLicenseCode = browser.Document.GetElementById(Pars.HandlerPasteLicenseCodeId);
                string licenseCode = String.Empty;
                if (htmlElementLicenseCode != null) {
                    licenseCode = htmlElementLicenseCode.GetAttribute(Pars.GenericAttributeValue).Trim();
                }
                ClientRegistrationResponseCode protectionRegistrationResponse = protection.RegisterLicense(licenseCode);
                if (protectionRegistrationResponse == ClientRegistrationResponseCode.Ok) {
                    // The accepted code is stored under the project id before Close, so a later
                    // registration page can prefill it.
                    saveProtectionTrialRegistrationText(licenseCode);
                    Close();
                    return true;
                }
                // CannotRegister switches to the direct registration page for the trial or retail
                // case when it exists, which may be the page already shown. Other failure codes
                // keep the page with no message from here.
                if (protectionRegistrationResponse == ClientRegistrationResponseCode.CannotRegister) {
                    PopupType registrationPopup = protection.IsTrialEnabled() ? PopupType.TrialRegistrationDirectly : PopupType.RetailRegistrationDirectly;
                    if (dataSource.PopupExists(registrationPopup)) {
                        load(registrationPopup);
                    }
                    return true;
                }
                return true;
            case EventId.ID_RENEW_LICENSE:
                HtmlElement htmlElementLicenseCodeRen = browser.Document.GetElementById(Pars.HandlerPasteLicenseCodeId);
                string licenseCodeRen = string.Empty;
                if (htmlElementLicenseCodeRen != null) {
                    licenseCodeRen = htmlElementLicenseCodeRen.GetAttribute(Pars.GenericAttributeValue).Trim();
                }
                HtmlElement htmlElementUpdateCodeRen = browser.Document.GetElementById(Pars.HandlerPasteUpdateCodeId);
                string updateCodeRen = string.Empty;
                if (htmlElementUpdateCodeRen != null) {
                    updateCodeRen = htmlElementUpdateCodeRen.GetAttribute(Pars.GenericAttributeValue).Trim();
                }
                // RenewLicense takes the update code first and the license code second; on Ok a
                // confirmation message is shown before Close.
                ClientRenewalResponseCode protectionRenewalResponse = protection.RenewLicense(updateCodeRen, licenseCodeRen);
                if (protectionRenewalResponse == ClientRenewalResponseCode.Ok) {
                    protection.ShowMessage(Pars.RenewalOkMessage);
                    Close();
                    return true;
                }
                // CannotRenew falls back to the email renewal page if it exists; any other result
                // leaves the page as it is.
                if (protectionRenewalResponse == ClientRenewalResponseCode.CannotRenew) {
                    if (dataSource.PopupExists(PopupType.LicenseRenewalByEmail)) {
                        load(PopupType.LicenseRenewalByEmail);
                    }
                    return true;
                }
                return true;
            case EventId.ID_BROWSE_ACTIVATION_CERTIFICATE:
                //Asks the file address to open
                string fileNameFromDialogOp;
                // The chosen path goes into the activation path field, the same element
                // ID_ACTIVATE_SOFTWARE_BY_CERTIFICATE reads; a cancelled dialog leaves the field
                // untouched.
                if (selectFileDialog(out fileNameFromDialogOp)) {
                    HtmlElement htmlElementActivationPath = browser.Document.GetElementById(Pars.HandlerRegisterLoadActivationPathId);
                    if (htmlElementActivationPath != null) {
                        htmlElementActivationPath.SetAttribute(Pars.GenericAttributeValue, fileNameFromDialogOp);
                    }
                }
                return true;
            case EventId.ID_BROWSE_REGISTRATION_CERTIFICATE:
                //Asks the file address to open
                string fileNameFromDialogreg;
                // Same as the activation browse, but fills the registration path field read by
                // ID_REGISTER_SOFTWARE_BY_CERTIFICATE.
                if (selectFileDialog(out fileNameFromDialogreg)) {
                    HtmlElement htmlElementRegisterPath = browser.Document.GetElementById(Pars.HandlerRegisterLoadRegistrationPathId);
                    if (htmlElementRegisterPath != null) {
                        htmlElementRegisterPath.SetAttribute(Pars.GenericAttributeValue, fileNameFromDialogreg);
                    }
                }
                return true;
            case EventId.ID_BROWSE_RENEWAL_CERTIFICATE:
                //Asks the file address to open
                string fileNameFromDialogupdate;
                // Same as the activation browse, but fills the renewal path field read by
                // ID_RENEW_LICENSE_BY_CERTIFICATE.
                if (selectFileDialog(out fileNameFromDialogupdate)) {
                    HtmlElement htmlElementRenewalCert = browser.Document.GetElementById(Pars.HandlerRegisterLoadRenewalPathId);
                    if (htmlElementRenewalCert != null) {
                        htmlElementRenewalCert.SetAttribute(Pars.GenericAttributeValue, fileNameFromDialogupdate);
                    }
                }
                return true;
            case EventId.ID_ACTIVATE_SOFTWARE_BY_CERTIFICATE:
                // The path is taken untrimmed from the field, whether filled by the browse action
                // or typed in; an empty path is still passed to ActivateFromFile. Only Ok closes
                // the form, and other results keep it open with no message from here.
                string activationCertificateFilename = string.Empty;
                HtmlElement elementActivationCertificateFilename = browser.Document.GetElementById(Pars.HandlerRegisterLoadActivationPathId);
                if (elementActivationCertificateFilename != null) {
                    activationCertificateFilename = elementActivationCertificateFilename.GetAttribute(Pars.GenericAttributeValue);
                }
                ClientActivationResponseCode asrfRes = protection.ActivateFromFile(activationCertificateFilename);
                if (asrfRes == ClientActivationResponseCode.Ok) {
                    Close();
                }
                return true;
            case EventId.ID_REGISTER_SOFTWARE_BY_CERTIFICATE:
                string registrationCertificateFilename = string.Empty;
                HtmlElement elementRegistrationCertificateFilename = browser.Document.GetElementById(Pars.HandlerRegisterLoadRegistrationPathId);
                if (elementRegistrationCertificateFilename != null) {
                    registrationCertificateFilename = elementRegistrationCertificateFilename.GetAttribute(Pars.GenericAttributeValue);
                }
                // Same rule as activation from a file: only Ok closes the form.
                ClientRegistrationResponseCode srfrRes = protection.RegisterFromFile(registrationCertificateFilename);
                if (srfrRes == ClientRegistrationResponseCode.Ok) {
                    Close();
                }
                return true;
            case EventId.ID_RENEW_LICENSE_BY_CERTIFICATE:
                string renewalCertificateFilename = string.Empty;
                HtmlElement elementRenewalCertificateFilename = browser.Document.GetElementById(Pars.HandlerRegisterLoadRenewalPathId);
                if (elementRenewalCertificateFilename != null) {
                    renewalCertificateFilename = elementRenewalCertificateFilename.GetAttribute(Pars.GenericAttributeValue);
                }
                // Renewal from a file also shows the renewal confirmation before closing, like the
                // direct renewal case.
                ClientRenewalResponseCode srenfrRes = protection.RenewFromFile(renewalCertificateFilename);
                if (srenfrRes == ClientRenewalResponseCode.Ok) {
                    protection.ShowMessage(Pars.RenewalOkMessage);
                    Close();
                }
                return true;
            // Every named EventId has a case above, so only values outside the declared members
            // reach this; None never arrives because eventTrapping filters it.
            default:
                return false;
        }
    }

    /// <summary>
    /// Clipboard text longer than LicenseCodeLength is cut to its first 40 characters; shorter text
    /// is returned whole and untrimmed.
    /// </summary>
    private string getClipboardTextForActivation() {
        string returnValue = Clipboard.GetText();
        if (returnValue.Length > LicenseCodeLength) {
            returnValue = returnValue.Substring(0, LicenseCodeLength);
        }
        return returnValue;
    }

    /// <summary>
    /// Sets the value attribute of the license code field; used both for clipboard pastes and for
    /// the prefill after a page load. A page without that element is left unchanged.
    /// </summary>
    private void putClipboardIn(WebBrowser browser, string copyIntoIt) {
        HtmlElement elementLicCode = browser.Document.GetElementById(Pars.HandlerPasteLicenseCodeId);
        if (elementLicCode != null) {
            elementLicCode.SetAttribute(Pars.GenericAttributeValue, copyIntoIt);
        }
    }

    /// <summary>
    /// The language is saved on the data source first, then the current popup type is reloaded so
    /// the page is fetched again after the change.
    /// </summary>
    private void changeLanguage(string locale) {
        dataSource.SetDefaultLanguage(locale);
        load();
    }

    private void saveProtectionTrialRegistrationText(string trialRegistrationName) {
        // fillInSavedLicenseCode reads this stored value back through
        // getProtectionTrialRegistrationText, keyed by the same project id.
        ActivationRegistry.SaveValue(protection.GetProjectId(), trialRegistrationName);
    }

    private bool getProtectionTrialRegistrationText(out string registrationText) {
        // A false result makes fillInSavedLicenseCode skip the prefill.
        return ActivationRegistry.LoadValue(protection.GetProjectId(), out registrationText);
    }

    /// <summary>
    /// The URL must begin with the event prefix, compared without regard to case. A URL that only
    /// contains it further on, or not at all, yields None and the navigation goes ahead.
    /// </summary>
    private static EventId getThrowedEvent(string url) {
        int pos = url.IndexOf(Pars.EventUrlPrefix, StringComparison.InvariantCultureIgnoreCase);
        if (pos != 0) {
            return EventId.None;
        }
        Match match = RegexPatterns.EventIdPattern.Match(url);
        if (!match.Success) {
            return EventId.None;
        }
        // The pattern is expected to have exactly one capture group holding the event name; any
        // other group count yields None.
        if (match.Groups.Count != 2) {
            return EventId.None;
        }
        string eventName = match.Groups[1].Value;
        // Enum.Parse is case-sensitive here, so the captured name must spell an EventId member
        // exactly as declared, and a name that matches none throws ArgumentException out of the
        // Navigating handler. A numeric capture parses to that number even if no member has it,
        // which then reaches handleEvent's default case.
        return (EventId)Enum.Parse(typeof(EventId), eventName);
    }

    /// <summary>
    /// Same prefix and single-group rules as getThrowedEvent, but with the language pattern, and
    /// every failure gives an empty string rather than None.
    /// </summary>
    private static string getLocalizedEventUrl(string url) {
        int pos = url.IndexOf(Pars.EventUrlPrefix, StringComparison.InvariantCultureIgnoreCase);
        if (pos != 0) {
            return string.Empty;
        }
        Match match = RegexPatterns.LanguagePattern.Match(url);
        if (!match.Success) {
            return string.Empty;
        }
        if (match.Groups.Count != 2) {
            return string.Empty;
        }
        string locale = match.Groups[1].Value;
        return locale;
    }

    /// <summary>
    /// Entry point of token filling: starts from Document.All and does nothing while the browser
    /// has no document.
    /// </summary>
    private void fillCoveredInput(WebBrowser browser) {
        if (browser.Document == null) {
            return;
        }
        fillCoveredInput(browser.Document.All);
    }

    /// <summary>
    /// Two passes. First every element whose id begins with the cover prefix, case-insensitively,
    /// has its InnerHtml rewritten with tokens filled, which replaces that element's children. Then
    /// each element whose tag is in ContainerTags has its own All collection handled the same way.
    /// </summary>
    private void fillCoveredInput(HtmlElementCollection elements) {
        for (int i = 0; i < elements.Count; i++) {
            HtmlElement element = elements[i];
            if (!string.IsNullOrEmpty(element.Id)) {
                if (element.Id.IndexOf(Pars.Cover, StringComparison.InvariantCultureIgnoreCase) == 0) {
                    element.InnerHtml = fillCoveredInput(element.InnerHtml);
                }
            }
        }
        for (int i = 0; i < elements.Count; i++) {
            HtmlElement element = elements[i];
            if (isValidTag(element.TagName)) {
                //Now for depth
                fillCoveredInput(element.All);
            }
        }
    }

    /// <summary>
    /// Succeeds only when the text contains the cover start marker and the token regex matches.
    /// Only the first match is checked, and it must equal a TokenNames entry once lowercased: if
    /// the match is "AbC" and TokenNames[1] is "abc", the result holds (TokenKind)1 and the
    /// original "AbC".
    /// </summary>
    private bool isInputCovered(string text, out TokenMatch coverInputCover) {
        coverInputCover = null;
        if (string.IsNullOrEmpty(text)) {
            return false;
        }
        int position = text.IndexOf(Pars.CoverBegin, StringComparison.InvariantCultureIgnoreCase);
        if (position < 0) {
            return false;
        }
        Match match = RegexPatterns.TokenPattern.Match(text);
        if (!match.Success) {
            return false;
        }
        // vet keeps the original casing for the later replacement; vetus is used only for the
        // comparison.
        string vet = match.Value;
        string vetus = vet.ToLower();
        for (int i = 0; i < TokenNames.Length; i++) {
            if (string.Compare(TokenNames[i], vetus, StringComparison.InvariantCulture) == 0) {
                coverInputCover = new TokenMatch((TokenKind)i, vet);
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The tag is uppercased and compared ordinally, so the tag's own case does not matter but the
    /// case of the ContainerTags entries does.
    /// </summary>
    private static bool isValidTag(string tag) {
        string test = tag.ToUpper();
        foreach (string valid in ContainerTags) {
            if (string.CompareOrdinal(valid, test) == 0) {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Replaces every occurrence of the exact matched token text with the project or product name.
    /// Other tokens in the same text stay as they are, and text with no recognized token is
    /// returned unchanged.
    /// </summary>
    private string fillCoveredInput(string text) {
        if (string.IsNullOrEmpty(text)) {
            return text;
        }
        TokenMatch coverclass;
        bool isInputCover = isInputCovered(text, out coverclass);
        if (isInputCover) {
            string textToPut = getText(coverclass.Kind);
            text = text.Replace(coverclass.Text, textToPut);
            return text;
        }
        return text;
    }

    /// <summary>
    /// Any kind other than these two yields an empty string, which Replace would use to remove the
    /// token from the markup.
    /// </summary>
    private string getText(TokenKind type) {
        if (type == TokenKind.ProjectName) {
            return protection.GetProjectName();
        }
        if (type == TokenKind.ProductName) {
            return protection.GetProductName();
        }
        return string.Empty;
    }

    /// <summary>
    /// Only event URLs are intercepted: None returns without cancelling, so ordinary navigation
    /// continues. Every recognized event is cancelled whether or not handleEvent succeeds, so the
    /// browser never actually loads an event URL.
    /// </summary>
    private void eventTrapping(object sender, WebBrowserNavigatingEventArgs e) {
        string url = e.Url.ToString();
        WebBrowser browser = (WebBrowser)sender;
        EventId id = getThrowedEvent(url);
        if (id == EventId.None) {
            return;
        }
        var trap = handleEvent(browser, id, url);
        //If returned true, stop navigation
        if (trap) {
            e.Cancel = true;
            return;
        }
        // Reached when handleEvent returns false, such as a missing document or a failed save
        // request; the event name is shown and the navigation is still cancelled.
        MessageBox.Show(id.ToString());
        e.Cancel = true;
    }

    /// <summary>
    /// Tokens are filled first, then the saved license code is put into the field on the four
    /// registration pages, then PageInjector adjusts the page for the current state.
    /// </summary>
    private void webBrowserAfterLoad(object sender, WebBrowserDocumentCompletedEventArgs e) {
        WebBrowser browser = (WebBrowser)sender;
        fillCoveredInput(browser);
        switch (popupType) {
            case PopupType.TrialRegistrationDirectly:
            case PopupType.TrialRegistrationByEmail:
            case PopupType.RetailRegistrationDirectly:
            case PopupType.RetailRegistrationByEmail:
                fillInSavedLicenseCode(browser);
                break;
        }
        hidePageSpecificButtons(browser);
    }

    /// <summary>
    /// Unlike clipboard pastes, the stored code is inserted without the 40-character cut.
    /// </summary>
    private void fillInSavedLicenseCode(WebBrowser browser) {
        if (browser.Document == null) {
            return;
        }
        string licenseCode;
        if (!getProtectionTrialRegistrationText(out licenseCode)) {
            return;
        }
        putClipboardIn(browser, licenseCode);
    }

    /// <summary>
    /// Each popup family calls a different PageInjector overload with the state that page needs:
    /// trial registration pages get trial, license and launch-limit data, retail registration pages
    /// only the blocked and expired flags, activation pages the trial length in minutes, renewal
    /// pages nothing extra. Other popup types are left as loaded.
    /// </summary>
    private void hidePageSpecificButtons(WebBrowser browser) {
        if (browser.Document == null) {
            return;
        }
        switch (popupType) {
            case PopupType.TrialRegistrationDirectly:
            case PopupType.TrialRegistrationByEmail:
                // These values are read only when a page finishes loading; the page is not updated
                // if they change while it is shown.
                bool trialActive = protection.IsTrialActive();
                bool licenseBlocked = protection.IsLicenseBlocked();
                bool licenseExpired = protection.IsLicenseExpired();
                int remainingMinutes = protection.GetTrialRemainingUnits(Dimension.Minutes);
                bool hasLaunchesLimit = protection.HasLaunchesLimit();
                int launchesRemaining = protection.GetLaunchesRemaining();
                PageInjector.doCustomGuiForCurrentActivation(browser.Document, trialActive, licenseBlocked, licenseExpired, remainingMinutes, hasLaunchesLimit, launchesRemaining);
                break;
            case PopupType.RetailRegistrationDirectly:
            case PopupType.RetailRegistrationByEmail:
                bool retailLicenseBlocked = protection.IsLicenseBlocked();
                bool retailLicenseExpired = protection.IsLicenseExpired();
                PageInjector.doCustomGuiForCurrentActivation(browser.Document, retailLicenseBlocked, retailLicenseExpired);
                break;
            case PopupType.TrialActivationDirectly:
            case PopupType.TrialActivationByEmail:
                int trialMinutes = (int)protection.GetTrialMinutes();
                PageInjector.doCustomGuiForCurrentActivation(browser.Document, trialMinutes);
                break;
            case PopupType.LicenseRenewalDirectly:
            case PopupType.LicenseRenewalByEmail:
                PageInjector.doCustomGuiForCurrentActivation(browser.Document);
                break;
        }
    }

    //*** CLOSE CONTROL ***
    private void PopupFormOnClosed(object sender, FormClosedEventArgs e) {
        Status();
    }

    /// <summary>
    /// Also runs from FormClosed, so closing the window by any means goes through these checks.
    /// With CloseWindow the form simply closes. With any value other than the two tested,
    /// nothing happens. Environment.Exit(0) ends the whole host process at once.
    /// </summary>
    private void Status() {
        if (protection.GetPopupsSettings().HowToClose == WeldaLio.Bo.PluginsXml.PopupCloseBehavior.CloseWindow) {
            Close();
            return;
        }
        // With CloseSoftware the checks below run in order, and any one of them can end the
        // process.
        if (protection.GetPopupsSettings().HowToClose == WeldaLio.Bo.PluginsXml.PopupCloseBehavior.CloseSoftware) {
            //1
            if (popupType == PopupType.TrialActivationByEmail || popupType == PopupType.TrialActivationDirectly) {
                if (!protection.IsTrialActive()) {
                    // Environment.Exit does not return, so the Close below is reached only when a
                    // trial is active.
                    Environment.Exit(0);
                }
                Close();
                return;
            }
            //2
            if (protection.IsTrialEnabled()) {
                if (!protection.IsTrialActive()) {
                    Environment.Exit(0);
                }
                if (protection.IsTrialActive() && !protection.IsLicenseValid() && protection.IsTrialExpired()) {
                    Environment.Exit(0);
                }
            }
            //3
            if (!protection.IsTrialEnabled() && !protection.IsLicenseValid()) {
                Environment.Exit(0);
            }
            //4
            if (protection.IsLicenseValid()) {
                if (protection.IsLicenseExpired() || protection.IsLicenseBlocked()) {
                    Environment.Exit(0);
                }
            }
            // Reached when no check ended the process; for example a trial that is enabled, active
            // and not expired, with no valid license, passes every check and only the form closes.
            Close();
        }
    }
}
