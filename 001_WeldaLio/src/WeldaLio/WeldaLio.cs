using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace WeldaLio
{
    public class AlmelixClient
    {
        /// <summary>
        /// One shared instance serves every static member of this class and is created when the
        /// type is first used. All state reported here, such as trial, license and support status,
        /// lives in this object for the life of the process.
        /// </summary>
        private static readonly LicenseManager licenseManager = new LicenseManager();

        /// <summary>
        /// Retrieves protection signature values.
        /// </summary>
        public static string[] ProtectionSignature
        {
            get
            {
                // Each read builds a new array, so a caller that changes the returned elements
                // does not change what later reads return.
                return new[] { "50783BF39BBED65EAE960CADF8741A5A", "A6D4344EA2355471BA1C95AB23EF156F", "2BB57DC0A95FF5D2D2730F54862CF9D0" };
            }
        }

        /// <summary>
        /// Loads protection resources (like the public key for example).
        /// Should be called at the first place.
        /// </summary>
        public static void Load() { licenseManager.EnsureOptionsLoaded(); }

        /// <summary>
        /// Initializes all protection schemes.
        /// Shell always be called once, after <see cref="Load"/> method call.
        /// </summary>
        public static void Init() { licenseManager.RunProtection(); }

        /// <summary>
        /// Checks that license is expired or not.
        /// </summary>
        /// <returns>Whether license is expired or not.</returns>
        public static bool IsLicenseExpired() { return licenseManager.IsLicenseExpired(); }

        /// <summary>
        /// Checks that support is expired or not.
        /// </summary>
        /// <returns>Whether support is expired or not.</returns>
        public static bool IsSupportExpired() { return licenseManager.IsSupportExpired(); }

        /// <summary>
        /// Checks that software is activated or not.
        /// </summary>
        /// <returns>Is software activated or not.</returns>
        public static bool IsSoftwareActivated() { return licenseManager.IsTrialActive(); }

        /// <summary>
        /// Checks that software is protected or not.
        /// <remarks>
        /// Software protection means that project is protected with some protection scheme.
        /// </remarks>
        /// </summary>
        /// <returns>Is software protected or not.</returns>
        public static bool IsSoftwareProtected() { return licenseManager.IsEnabled(); }

        /// <summary>
        /// Checks that software is registered or not.
        /// </summary>
        /// <returns>Is software registered or not.</returns>
        public static bool IsSoftwareRegistered() { return licenseManager.IsLicenseValid(); }

        /// <summary>
        /// Returns number of trial units by dimension.
        /// </summary>
        /// <param name="iDimension">Dimension of trial period. See <see cref="Constants.Dimension">Dimension</see>.</param>
        /// <returns>Number of trial units.</returns>
        public static int GetTrialUnitsCount(int iDimension) { var dim = (Constants.Dimension)iDimension; return licenseManager.GetTrialTotalUnits(dim); }

        /// <summary>
        /// Returns number of trial days.
        /// </summary>
        /// <returns>Number of trial days.</returns>
        public static int GetTrialDaysCount() { return licenseManager.GetTrialDurationDays(); }

        /// <summary>
        /// Returns number of trial units left by dimension.
        /// </summary>
        /// <param name="iDimension">Dimension of trial period. See <see cref="Constants.Dimension">Dimension</see>.</param>
        /// <returns>Number of trial units left.</returns>
        public static int GetTrialUnitsLeftCount(int iDimension) { var dim = (Constants.Dimension)iDimension; return licenseManager.GetTrialRemainingUnits(dim); }

        /// <summary>
        /// Returns number of trial days left.
        /// </summary>
        /// <returns>Number of trial days left.</returns>
        public static int GetTrialDaysLeftCount() { return licenseManager.GetTrialRemainingDays(); }

        /// <summary>
        /// Returns number of trial software launches.
        /// </summary>
        /// <returns>Number of runs.</returns>
        public static int GetTrialLaunchesCount() { return licenseManager.GetLaunchesMax(); }

        /// <summary>
        /// Returns number of trial software launches left.
        /// </summary>
        /// <returns>Number of trial software launches left.</returns>
        public static int GetTrialLaunchesLeftCount() { return licenseManager.GetLaunchesRemaining(); }

        /// <summary>
        /// Checks that trial period is elapsed or not.
        /// </summary>
        /// <returns>Is trial period expired or not.</returns>
        public static bool IsTrialElapsed() { return licenseManager.IsTrialExpired(); }

        /// <summary> Returns link for renewal purchase URL. </summary>
        public static string GetRenewalPurchaseLink() { return licenseManager.GetRenewalsUrl(); }

        /// <summary> Returns link for 'Buy now' URL. </summary>
        public static string GetBuyNowLink() { return licenseManager.GetLicensesUrl(); }

        /// <summary>
        /// The license type is returned as a raw integer id from the manager, not as an enum.
        /// </summary>
        public static int GetLicenseType() { return licenseManager.GetLicenseTypeId(); }

        /// <summary>
        /// The total license length in days. GetLicenseExpirationDaysLeftCount returns the part
        /// that is still left.
        /// </summary>
        public static int GetLicenseExpirationDaysCount() { return licenseManager.GetLicenseDurationDays(); }

        /// <summary>
        /// The days left on the license, as reported by the manager.
        /// </summary>
        public static int GetLicenseExpirationDaysLeftCount() { return licenseManager.GetLicenseDaysLeft(); }

        /// <summary>
        /// The total support length in days, kept separate from the license length.
        /// </summary>
        public static int GetSupportExpirationDaysCount() { return licenseManager.GetSupportDurationDays(); }

        /// <summary>
        /// The support days left, as reported by the manager.
        /// </summary>
        public static int GetSupportExpirationDaysLeftCount() { return licenseManager.GetSupportDaysLeft(); }

        /// <summary>
        /// The public product version string, as opposed to any internal version value.
        /// </summary>
        public static string GetCurrentProductVersion() { return licenseManager.GetPublicProductVersion(); }

        /// <summary>
        /// The customer name, as held by the manager.
        /// </summary>
        public static string GetCustomerName() { return licenseManager.GetCustomerName(); }

        /// <summary>
        /// The customer e-mail, as held by the manager.
        /// </summary>
        public static string GetCustomerEMail() { return licenseManager.GetCustomerEmail(); }

        /// <summary>
        /// The license code, as held by the manager.
        /// </summary>
        public static string GetLicenseCode() { return licenseManager.GetLicenseCode(); }

        /// <summary>
        /// Performs software activation.
        /// </summary>
        /// <returns><see cref="Constants.ClientActivationResponseCode">ClientActivationResponseCode</see> – the reason of the response.</returns>
        public static Constants.ClientActivationResponseCode ActivateSoftware() { return licenseManager.ActivateTrial(); }

        /// <summary>
        /// Performs software registration.
        /// </summary>
        /// <param name="licenseCode">License code to register the copy of the software.</param>
        /// <returns><see cref="Constants.ClientRegistrationResponseCode">ClientRegistrationResponseCode</see> – the reason of the response.</returns>
        public static Constants.ClientRegistrationResponseCode RegisterSoftware(string licenseCode) { return licenseManager.RegisterLicense(licenseCode); }

        /// <summary>
        /// Performs license code renewal.
        /// </summary>
        /// <param name="renewalCode">Renewal code - 35 chars: 'XXXXX-XXXXX-XXXXX-XXXXX-XXXXX-XXXXX' format.</param>
        /// <param name="licenseCode">License code is used to bind renewal code.</param>
        /// <returns><see cref="Constants.ClientRenewalResponseCode"/> - the reason of the response.</returns>
        public static Constants.ClientRenewalResponseCode RenewLicenseCode(string renewalCode, string licenseCode) { return licenseManager.RenewLicense(renewalCode, licenseCode); }

        /// <summary>
        /// Returns date of latest activation.
        /// </summary>
        /// <returns>Date of latest activation.</returns>
        public static DateTime GetCurrentActivationDate() { return licenseManager.GetTrialStartDate(); }

        /// <summary>
        /// Returns date of latest registration.
        /// </summary>
        /// <returns>Date of latest registration.</returns>
        public static DateTime GetCurrentRegistrationDate() { return licenseManager.GetRegistrationDate(); }

        /// <summary>
        /// Returns date of first registration.
        /// </summary>
        /// <returns>Date of first registration.</returns>
        public static DateTime GetFirstRegistrationDate() { return licenseManager.GetFirstRegistrationDate(); }

        /// <summary>
        /// Returns date of order (initial license purchase).
        /// </summary>
        /// <returns>Date of order.</returns>
        public static DateTime GetOrderDate() { return licenseManager.GetOrderDate(); }

        /// <summary>
        /// Returns date of license expiration.
        /// </summary>
        /// <returns>Date of license expiration.</returns>
        public static DateTime GetLicenseExpirationDate() { return licenseManager.GetLicenseExpiryDate(); }

        /// <summary>
        /// Unlike the other members, this is an instance method, so callers need a AlmelixClient
        /// instance. It still reads the single shared static manager.
        /// </summary>
        public string GetProductName() { return licenseManager.GetProductName(); }

        /// <summary>
        /// Returns date of project protection.
        /// </summary>
        /// <returns>Date of project protection.</returns>
        public static DateTime GetProtectionDate() { return licenseManager.GetOptionsDate(); }

        /// <summary>
        /// Returns date of support expiration.
        /// </summary>
        /// <returns>Date of support expiration.</returns>
        public static DateTime GetSupportExpirationDate() { return licenseManager.GetSupportExpiryDate(); }

        /// <summary>
        /// Returns product version for which support has been expired.
        /// </summary>
        /// <returns>Product version for which support has been expired.</returns>
        public static string GetSupportExpirationProductVersion() { return licenseManager.GetSupportExpiryVersion(); }

        /// <summary>
        /// Returns the watermark value held by the manager.
        /// </summary>
        public static string GetMelreRixVersion() { return licenseManager.GetWatermark(); }

        /// <summary>
        /// Performs software deactivation.
        /// </summary>
        /// <returns><see cref="Constants.ClientDeactivateSoftwareResponseCode">ClientDeactivateSoftwareResponseCode</see> – the reason of the response.</returns>
        public static Constants.ClientDeactivateSoftwareResponseCode DeactivateSoftware() { return licenseManager.DeactivateSoftware(); }

        /// <summary>
        /// Performs software deregistration.
        /// </summary>
        /// <returns><see cref="Constants.ClientDeregisterSoftwareResponseCode">ClientDeregisterSoftwareResponseCode</see> - the reason of the response.</returns>
        public static Constants.ClientDeregisterSoftwareResponseCode DeregisterSoftware() { return licenseManager.DeregisterSoftware(); }

        /// <summary>
        /// Shows user dialog to activate software in online.
        /// </summary>
        public static void ShowActivationWindow() { licenseManager.ShowTrialActivationPopup(); }

        /// <summary>
        /// Shows user dialog to register software in online.
        /// </summary>
        public static void ShowRegistrationWindow() { licenseManager.ShowTrialPopup(); }

        /// <summary>
        /// Shows user dialog to renew license code in online.
        /// </summary>
        public static void ShowRenewalWindow() { licenseManager.ShowRenewalPopup(); }

        /// <summary>
        /// Creates the certificate with activation request information.
        /// Use it for offline activation.
        /// </summary>
        /// <param name="filePathName">Path name to save activation request certificate.</param>
        /// <returns><see cref="Constants.ClientActivationRequestResponseCode">ClientActivationRequestResponseCode</see> – the reason of the response.</returns>
        public static Constants.ClientActivationRequestResponseCode CreateActivationRequestCertificate(string filePathName) { return licenseManager.CreateActivationRequest(filePathName); }

        /// <summary>
        /// Reads the certificate with activation response information.
        /// Use it for offline activation.
        /// </summary>
        /// <param name="filePathName">Path name to open activation response certificate.</param>
        /// <returns><see cref="Constants.ClientActivationResponseCode">ClientActivationResponseCode</see> – the reason of the response.</returns>
        public static Constants.ClientActivationResponseCode UseActivationResponseCertificate(string filePathName) { return licenseManager.ActivateFromFile(filePathName); }

        /// <summary>
        /// Creates the certificate with registration request information.
        /// Use it for offline registration.
        /// </summary>
        /// <param name="filePathName">Path name to save registration request certificate.</param>
        /// <param name="licenseCode">Valid license code to bind the certificate with it.</param>
        /// <returns><see cref="Constants.ClientRegistrationRequestResponseCode">ClientRegistrationRequestResponseCode</see> – the reason of the response.</returns>
        public static Constants.ClientRegistrationRequestResponseCode CreateRegistrationRequestCertificate(string filePathName, string licenseCode) { return licenseManager.CreateRegistrationRequest(filePathName, licenseCode); }

        /// <summary>
        /// Reads the certificate with registration response information.
        /// Use it for offline registration.
        /// </summary>
        /// <param name="filePathName">Path name to open registration response certificate.</param>
        /// <returns><see cref="Constants.ClientRegistrationResponseCode">ClientRegistrationResponseCode</see> – the reason of the response.</returns>
        public static Constants.ClientRegistrationResponseCode UseRegistrationResponseCertificate(string filePathName) { return licenseManager.RegisterFromFile(filePathName); }

        /// <summary>
        /// Creates the certificate with renewal request information.
        /// Use it for offline renewal.
        /// </summary>
        /// <param name="filePathName">Path name to save renewal request certificate.</param>
        /// <param name="renewalCode">Renewal code – 35 chars: 'XXXXX-XXXXX-XXXXX-XXXXX-XXXXX-XXXXX' format.</param>
        /// <param name="licenseCode">License code is used to bind renewal code.</param>
        /// <returns><see cref="Constants.ClientRenewalRequestResponseCode">ClientRenewalRequestResponseCode</see> – the reason of the response.</returns>
        public static Constants.ClientRenewalRequestResponseCode CreateRenewalRequestCertificate(string filePathName, string renewalCode, string licenseCode) { return licenseManager.CreateRenewalRequest(filePathName, renewalCode, licenseCode); }

        /// <summary>
        /// Reads the certificate with renewal response information.
        /// Use it for offline renewal.
        /// </summary>
        /// <param name="filePathName">Path name to open renewal response certificate.</param>
        /// <returns><see cref="Constants.ClientRenewalResponseCode">ClientRenewalResponseCode</see> – the reason of the response.</returns>
        public static Constants.ClientRenewalResponseCode UseRenewalResponseCertificate(string filePathName) { return licenseManager.RenewFromFile(filePathName); }

        /// <summary>
        /// Checks for product updates according for current product version.
        /// </summary>
        /// <param name="productUpdatesXml">Xml-data of product updates.</param>
        /// <param name="responseMessage">Server response message.</param>
        /// <returns><see cref="Constants.ClientCheckUpdatesResponseCode">ClientCheckUpdatesResponseCode</see> – the reason of the response.</returns>
        public static Constants.ClientCheckUpdatesResponseCode CheckForUpdates(out string productUpdatesXml, out string responseMessage) { return licenseManager.CheckForUpdates(out productUpdatesXml, out responseMessage); }
    }
}

namespace WeldaLio.Services
{
    /// <summary>
    /// Transforms the dates by examples.
    /// </summary>
    public static class DateFormat
    {
        /// <summary>
        /// Returns normalized date string.
        /// </summary>
        /// <param name="objDate">Date value to transform.</param>
        /// <returns>Normalized date string.</returns>
        public static string GetDateString(object objDate) { if (objDate == null) return null; return DateTime.SpecifyKind((DateTime)objDate, DateTimeKind.Unspecified).ToString(GetDateFormatString(), System.Globalization.CultureInfo.InvariantCulture); }

        /// <summary>
        /// Returns the date format string.
        /// </summary>
        /// <returns>The date format string.</returns>
        public static string GetDateFormatString() { return "dd/MM/yyyy"; }
    }
}

namespace WeldaLio.Services.Encryption
{
    /// <summary>
    /// Performs data MD5-hash reading and verification fetching.
    /// </summary>
    public class Md5Service
    {
        /// <summary>
        /// Returns hash of the source data.
        /// </summary>
        /// <param name="input">Data to calculate the hash value.</param>
        /// <param name="encoding">The "Encoding" object containing information about the character encoding.</param>
        /// <returns>Data hash.</returns>
        public static string GetHash(string input, Encoding encoding) { var data = encoding.GetBytes(input); return GetHash(data); }

        /// <summary>
        /// Returns hash of the source data.
        /// </summary>
        /// <param name="input">Data to calculate the hash value.</param>
        /// <returns>Data hash.</returns>
        public static string GetHash(byte[] input) { using (var md5Hash = MD5.Create()) { var data = md5Hash.ComputeHash(input); var xmlHash = Convert.ToBase64String(data); return xmlHash; } }

        /// <summary>
        /// Determines whether specified hash is a hash of the specified input data.
        /// </summary>
        /// <param name="input">Source data.</param>
        /// <param name="hash">Hash value to compare with.</param>
        /// <returns>Is specified hash a hash of the specified source data or not.</returns>
        public static bool IsEqual(byte[] input, string hash) { var currentHash = GetHash(input); return string.CompareOrdinal(currentHash, hash) == 0; }

        /// <summary>
        /// Determines whether specified hash is a hash of the specified input data.
        /// </summary>
        /// <param name="input">Source data.</param>
        /// <param name="encoding">The "Encoding" object containing information about the character encoding.</param>
        /// <param name="hash">Hash value to compare with.</param>
        /// <returns>Is specified hash a hash of the specified source data or not.</returns>
        public static bool IsEqual(string input, Encoding encoding, string hash) { var currentHash = GetHash(input, encoding); return string.CompareOrdinal(currentHash, hash) == 0; }
    }
}

namespace WeldaLio.Services
{
    /// <summary>
    /// Performs normalization and denormalization of order codes.
    /// </summary>
    public static class OrderCodeNormalizer
    {
        /// <summary>
        /// A mapping for normalization and denormalization methods.
        /// </summary>
        private static readonly NameValueCollection nvcOrderNormalization;

        /// <summary>
        /// Initialization of normalizer.
        /// </summary>
        static OrderCodeNormalizer() { nvcOrderNormalization = new NameValueCollection { { "-", "E4A8ACCF95" }, { "/", "11D94B5B8C" } }; }

        /// <summary>
        /// Returns normalized string value.
        /// </summary>
        /// <param name="srcValue">Value to transform.</param>
        /// <returns>Normalized string value.</returns>
        public static string NormalizeString(string srcValue) { if (string.IsNullOrEmpty(srcValue)) return srcValue; foreach (string key in nvcOrderNormalization) { srcValue = srcValue.Replace(key, nvcOrderNormalization[key]); } return srcValue; }

        /// <summary>
        /// Returns denormalized string value.
        /// </summary>
        /// <param name="srcValue">Value to transform.</param>
        /// <returns>Denormalized string value.</returns>
        public static string DenormalizeString(string srcValue) { if (string.IsNullOrEmpty(srcValue)) return srcValue; foreach (string key in nvcOrderNormalization) { srcValue = srcValue.Replace(nvcOrderNormalization[key], key); } return srcValue; }
    }
}

/// <summary>
/// Sequential layout with Pack = 1 puts the fields in declaration order with no padding.
/// Reordering, resizing or inserting a field changes the native byte layout that the other side of
/// the interop reads.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct ClientInfoRecord
{
    /// <summary>
    /// U4 marshals this int as an unsigned 32-bit value, so the native side sees 4 bytes.
    /// </summary>
    [MarshalAs(UnmanagedType.U4)]
    public int Operation;
    /// <summary>
    /// Also marshalled as 4 unsigned bytes. It directly follows Operation because Pack = 1 adds no
    /// padding.
    /// </summary>
    [MarshalAs(UnmanagedType.U4)]
    public int Result;
    /// <summary>
    /// ByValTStr embeds a fixed buffer of 520 characters inline. The marshaller shortens longer
    /// paths to fit the buffer.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 520)]
    public string FilePath;
    /// <summary>
    /// A fixed inline buffer of 2048 characters. Longer messages are shortened when marshalled.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)]
    public string Message;
    /// <summary>
    /// A fixed inline buffer of 8192 characters, the largest field in the record. It fixes most of
    /// the struct's size.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8192)]
    public string Data;
    /// <summary>
    /// The buffer size of 35 equals the length of the 'XXXXX-XXXXX-XXXXX-XXXXX-XXXXX-XXXXX' code
    /// format used elsewhere in this library.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
    public string LicenseCode;
}

/// <summary>
/// This record matches ClientInfoRecord except that RenewalCode sits between Result and FilePath.
/// Every later field therefore starts 35 characters further into the record, so the two layouts
/// cannot be used in place of each other.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
internal struct ClientInfoRecordWide
{
    /// <summary>
    /// Marshalled as 4 unsigned bytes, at the same offset as in ClientInfoRecord.
    /// </summary>
    [MarshalAs(UnmanagedType.U4)]
    public int Operation;
    /// <summary>
    /// Marshalled as 4 unsigned bytes, directly after Operation.
    /// </summary>
    [MarshalAs(UnmanagedType.U4)]
    public int Result;
    /// <summary>
    /// Sized to the 35-character renewal code format. Its position before FilePath is part of the
    /// native layout.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
    public string RenewalCode;
    /// <summary>
    /// A fixed buffer of 520 characters, as in ClientInfoRecord, but at a later offset.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 520)]
    public string FilePath;
    /// <summary>
    /// A fixed buffer of 2048 characters.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 2048)]
    public string Message;
    /// <summary>
    /// A fixed buffer of 8192 characters.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8192)]
    public string Data;
    /// <summary>
    /// Sized to the 35-character code format, and kept as the last field.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 35)]
    public string LicenseCode;
}

namespace WeldaLio.Bo
{
    /// <summary>
    /// Message types used for TCP client/server communications.
    /// </summary>
    public enum MessageType
    {
        /// <summary>
        /// Determines message request for activation request.
        /// </summary>
        ActivationRequest = 0,
        /// <summary>
        /// Determines message request for activation response.
        /// </summary>
        ActivationResponse = 1,
        /// <summary>
        /// Determines message request for registration request.
        /// </summary>
        RegistrationRequest = 2,
        /// <summary>
        /// Determines message request for registration response.
        /// </summary>
        RegistrationResponse = 3,
        /// <summary>
        /// Determines message request for renewal request.
        /// </summary>
        RenewalRequest = 4,
        /// <summary>
        /// Determines message request for renewal response.
        /// </summary>
        RenewalResponse = 5,
        /// <summary>
        /// Determines message request for license validation request.
        /// </summary>
        LicenseValidationRequest = 6,
        /// <summary>
        /// Determines message request for license validation response.
        /// </summary>
        LicenseValidationResponse = 7,
        /// <summary>
        /// Determines message request for unbindHardware request.
        /// </summary>
        UnbindHardwareRequest = 8,
        /// <summary>
        /// Determines message request for unbindHardware response.
        /// </summary>
        UnbindHardwareResponse = 9,
        /// <summary>
        /// Determines message request for getting remote services request.
        /// </summary>
        GetRemoteServicesRequest = 10,
        /// <summary>
        /// Determines message request for getting remote services response.
        /// </summary>
        GetRemoteServicesResponse = 11,
        /// <summary>
        /// Determines message request for checking for updates request.
        /// </summary>
        CheckUpdatesRequest = 12,
        /// <summary>
        /// Determines message request for checking for updates response.
        /// </summary>
        CheckUpdatesResponse = 13
    }

    /// <summary>
    /// Platform types.
    /// </summary>
    [Serializable]
    public enum PlatformType
    {
        /// <summary>
        /// Represents Windows Desktop platform.
        /// </summary>
        WindowsDesktop = 0,
        /// <summary>
        /// Represents Windows U3 smart drive platform.
        /// </summary>
        WindowsU3 = 1,
        /// <summary>
        /// Represents Linux Desktop platform.
        /// </summary>
        LinuxDesktop = 2,
        /// <summary>
        /// Represents Linux U3 smart drive platform.
        /// </summary>
        LinuxU3 = 3,
        /// <summary>
        /// Represents Mac Desktop platform.
        /// </summary>
        MacDesktop = 4,
        /// <summary>
        /// Represents Mac U3 smart drive platform.
        /// </summary>
        MacU3 = 5,
        /// <summary>
        /// Represents Windows Phone platform.
        /// </summary>
        WindowsPhone = 6,
        /// <summary>
        /// Represents Android platform.
        /// </summary>
        Android = 7,
        /// <summary>
        /// Represents iOS platform.
        /// </summary>
        iOS = 8,
        /// <summary>
        /// Represents Windows User platform.
        /// </summary>
        WindowsUser = 9,
        /// <summary>
        /// Represents Linux User platform.
        /// </summary>
        LinuxUser = 10,
        /// <summary>
        /// Represents Mac User platform.
        /// </summary>
        MacUser = 11
    }

    /// <summary>
    /// Project statuses.
    /// </summary>
    [Serializable]
    public enum ProjectStatus
    {
        /// <summary>
        /// Active project
        /// </summary>
        Active = 1,
        /// <summary>
        /// Paused project
        /// </summary>
        Paused,
        /// <summary>
        /// Blocked project
        /// </summary>
        Blocked,
        /// <summary>
        /// Project under redemption
        /// </summary>
        Redemption,
        /// <summary>
        /// Project to be destroyed
        /// </summary>
        ToDestroy
    }
}

namespace WeldaLio.Constants
{
    /// <summary>
    /// Represents a set of helper-class constants for using in Json-serialized message keys of Json-dictionaries while communicating to ALMELIX Json-services from the Windows Desktop applications.
    /// </summary>
    public class WindowsDesktopBindingKey
    {
        /// <summary>
        /// Represents a key for Bios serial number.
        /// </summary>
        public const string Bios = "Bios";
        /// <summary>
        /// Represents a key for Motherboard serial number.
        /// </summary>
        public const string Motherboard = "Motherboard";
        /// <summary>
        /// Represents a key for Processor Id.
        /// </summary>
        public const string Processor = "Processor";
        /// <summary>
        /// Represents a key for Harddisks serial numbers.
        /// </summary>
        public const string Hdd = "Hdd";
        /// <summary>
        /// Represents a key for Videocard serial numbers.
        /// </summary>
        public const string VideoCard = "VideoCard";
        /// <summary>
        /// Represents a key for Windows license code.
        /// </summary>
        public const string WindowsLicense = "WindowsLicense";
    }

    /// <summary>
    /// The companion helper-class for WindowsDesktopBindingKey. It provides constants representing set of WindowsDesktopBindingKey keys would displayed to user.
    /// </summary>
    public class WindowsDesktopDisplayKey
    {
        /// <summary>
        /// Represents a key for ComputerName.
        /// </summary>
        public const string ComputerName = "ComputerName";
    }

    /// <summary>
    /// Represents a set of helper-class constants for using in Json-serialized message keys of Json-dictionaries while communicating to ALMELIX Json-services from the Windows U3 Smart application.
    /// </summary>
    public class WindowsU3BindingKey
    {
        /// <summary>
        /// Represents a key for Current U3 drive serial number.
        /// </summary>
        public const string DriveSerial = "DriveSerial";
        /// <summary>
        /// Represents a key for Current U3 drive label.
        /// </summary>
        public const string DriveLabel = "DriveLabel";
        /// <summary>
        /// Represents a key for Current U3 drive type.
        /// </summary>
        public const string DriveType = "DriveType";
        /// <summary>
        /// Represents a key for Current U3 drive format.
        /// </summary>
        public const string DriveFormat = "DriveFormat";
    }

    /// <summary>
    /// The companion helper-class for WindowsU3BindingKey. It provides constants representing set of WindowsU3BindingKey keys would displayed to user.
    /// </summary>
    public class WindowsU3DisplayKey
    {
        /// <summary>
        /// Represents a key for current U3 drive name.
        /// </summary>
        public const string DriveName = "DriveName";
    }

    /// <summary>
    /// Represents a set of helper-class constants for using in Json-serialized message keys of Json-dictionaries while communicating to ALMELIX Json-services from the Windows User applications.
    /// </summary>
    public class WindowsUserBindingKey
    {
        /// <summary>
        /// Represents a key for Bios serial number.
        /// </summary>
        public const string Bios = "Bios";
        /// <summary>
        /// Represents a key for Motherboard serial number.
        /// </summary>
        public const string Motherboard = "Motherboard";
        /// <summary>
        /// Represents a key for Processor Id.
        /// </summary>
        public const string Processor = "Processor";
        /// <summary>
        /// Represents a key for Harddisks serial numbers.
        /// </summary>
        public const string Hdd = "Hdd";
        /// <summary>
        /// Represents a key for current User name.
        /// </summary>
        public const string UserName = "UserName";
        /// <summary>
        /// Represents a key for Windows license code.
        /// </summary>
        public const string WindowsLicense = "WindowsLicense";
    }

    /// <summary>
    /// The companion helper-class for WindowsUserBindingKey. It provides constants representing set of WindowsUserBindingKey keys would displayed to user.
    /// </summary>
    public class WindowsUserDisplayKey
    {
        /// <summary>
        /// Represents a key for Computer name.
        /// </summary>
        public const string ComputerName = "ComputerName";
        /// <summary>
        /// Represents a key for User name.
        /// </summary>
        public const string UserName = "UserName";
    }

    /// <summary>
    /// Provides XmlSerializer instances for (De)serializing various classes.
    /// </summary>
    public static class XmlSerializers
    {
        /// <summary>
        /// A single static serializer for LocalProductUpdateInfo arrays, built once when the type
        /// is initialized. Callers reuse it instead of building a serializer on every call.
        /// </summary>
        public static XmlSerializer LocalProductUpdateInfos = new XmlSerializer(typeof(WeldaLio.Bo.Core.Local.LocalProductUpdateInfo[]));
    }
}

namespace WeldaLio.Bo.Core.Response
{
    /// <summary>
    /// Represents ALMELIX license validation response.
    /// </summary>
    public class LicenseValidationResponse : ResponseBase
    {
        /// <summary>
        /// Backs ResponseCode. It stays at the enum's default value until it is set.
        /// </summary>
        private LicenseValidationResponseCode _responseCode;
        /// <summary>
        /// Backs LicenseInfo. It is null unless it is set.
        /// </summary>
        private LicenseInfo _licenseInfo;

        /// <summary>
        /// <para>Initializes new instance of <see cref="LicenseValidationResponse"/>.</para>
        /// </summary>
        public LicenseValidationResponse() { }

        /// <summary>
        /// <para>Initializes new instance of <see cref="LicenseValidationResponse"/>.</para>
        /// </summary>
        /// <param name="message">Message text of license validation response.</param>
        /// <param name="responseCode"><see cref="LicenseValidationResponseCode">LicenseValidationResponseCode</see> value – the reason of failure in <see cref="LicenseValidationResponse">LicenseValidationResponse</see>.</param>
        public LicenseValidationResponse(string message, LicenseValidationResponseCode responseCode) { Message = message; ResponseCode = responseCode; }

        /// <summary>
        /// <para>Gets or sets the <see cref="LicenseValidationResponseCode">LicenseValidationResponseCode</see> value.</para>
        /// <para>The <see cref="LicenseValidationResponseCode">LicenseValidationResponseCode</see> value is the reason of failure in <see cref="LicenseValidationResponse">LicenseValidationResponse</see>.</para>
        /// </summary>
        public LicenseValidationResponseCode ResponseCode { get { return _responseCode; } set { _responseCode = value; } }

        /// <summary>
        /// <para>If license is valid, property contains actual license date.</para>
        /// </summary>
        public LicenseInfo LicenseInfo { get { return _licenseInfo; } set { _licenseInfo = value; } }
    }

    /// <summary>
    /// Represents ALMELIX registration response.
    /// </summary>
    public class RegistrationResponse : ResponseBase
    {
        /// <summary>
        /// Backs ResponseCode. The message constructor sets it.
        /// </summary>
        private RegistrationResponseCode _responseCode;
        /// <summary>
        /// Null until it is set. The property documentation says it is filled only when the license
        /// is valid for the requested platform.
        /// </summary>
        private EncryptedSymmetricKey _aesEncryptedKey;
        private PlatformBindingKeys _platformBindingKeys;
        /// <summary>
        /// The parameterless constructor sets this to an empty array. The constructor that takes a
        /// message and a code does not, so after that constructor this field is null.
        /// </summary>
        private AssignedPlatform[] _assignedPlatforms;
        /// <summary>
        /// Null until it is set.
        /// </summary>
        private LicenseInfo _licenseInfo;
        /// <summary>
        /// Null until it is set.
        /// </summary>
        private OrderInfo _orderInfo;

        /// <summary>
        /// <para>Initializes new instance of <see cref="RegistrationResponse"/>.</para>
        /// </summary>
        public RegistrationResponse() { AssignedPlatforms = new AssignedPlatform[0]; }

        /// <summary>
        /// <para>Initializes new instance of <see cref="RegistrationResponse"/>.</para>
        /// </summary>
        /// <param name="message">Message text of registration response.</param>
        /// <param name="responseCode"><see cref="RegistrationResponseCode">RegistrationResponseCode</see> value – the reason of failure in <see cref="RegistrationResponse">RegistrationResponse</see>.</param>
        public RegistrationResponse(string message, RegistrationResponseCode responseCode) { Message = message; ResponseCode = responseCode; }

        /// <summary>
        /// <para>Gets or sets the <see cref="RegistrationResponseCode">RegistrationResponseCode</see> value.</para>
        /// <para>The <see cref="RegistrationResponseCode">RegistrationResponseCode</see> value is the reason of failure in <see cref="RegistrationResponse">RegistrationResponse</see>.</para>
        /// </summary>
        public RegistrationResponseCode ResponseCode { get { return _responseCode; } set { _responseCode = value; } }

        /// <summary>
        /// <para>If license is valid and usable for requested platform type, property contains encrypted symmetric key.</para>
        /// </summary>
        public EncryptedSymmetricKey AesEncryptedKey { get { return _aesEncryptedKey; } set { _aesEncryptedKey = value; } }

        /// <summary>
        /// <para>If license is valid and usable for requested platform type, property contains actual platform binding keys.</para>
        /// </summary>
        public PlatformBindingKeys PlatformBindingKeys { get { return _platformBindingKeys; } set { _platformBindingKeys = value; } }

        /// <summary>
        /// <para>If license is valid and usable for requested platform type, property contains platform binding limit quantity and existing assigned platforms.</para>
        /// </summary>
        public AssignedPlatform[] AssignedPlatforms { get { return _assignedPlatforms; } set { _assignedPlatforms = value; } }

        /// <summary>
        /// <para>If license is valid, property contains actual license date.</para>
        /// </summary>
        public LicenseInfo LicenseInfo { get { return _licenseInfo; } set { _licenseInfo = value; } }

        /// <summary>
        /// <para>If license is valid, property contains order information.</para>
        /// </summary>
        public OrderInfo OrderInfo { get { return _orderInfo; } set { _orderInfo = value; } }
    }

    /// <summary>
    /// Represents ALMELIX getting remote services response.
    /// </summary>
    public class RemoteServicesResponse : ResponseBase
    {
        /// <summary>
        /// Null after the parameterless constructor. It is set only by the two-argument constructor
        /// or the property setter.
        /// </summary>
        private RemoteServices _remoteServices;

        /// <summary>
        /// <para>Initializes new instance of <see cref="RemoteServicesResponse"/>.</para>
        /// </summary>
        public RemoteServicesResponse() { }

        /// <summary>
        /// <para>Initializes new instance of <see cref="RemoteServicesResponse"/>.</para>
        /// </summary>
        /// <param name="message">Message text of getting remote services response.</param>
        /// <param name="remoteServices">Remote services value.</param>
        public RemoteServicesResponse(string message, RemoteServices remoteServices) { Message = message; RemoteServices = remoteServices; }

        /// <summary>
        /// <para>Gets or sets the remote services value.</para>
        /// </summary>
        public RemoteServices RemoteServices { get { return _remoteServices; } set { _remoteServices = value; } }
    }

    /// <summary>
    /// Represents ALMELIX renewal response.
    /// </summary>
    public class RenewalResponse : ResponseBase
    {
        /// <summary>
        /// Backs ResponseCode. It stays at the enum's default value until it is set.
        /// </summary>
        private RenewalResponseCode _responseCode;
        /// <summary>
        /// Null until it is set.
        /// </summary>
        private LicenseInfo _licenseInfo;

        /// <summary>
        /// <para>Initializes new instance of <see cref="RenewalResponse"/>.</para>
        /// </summary>
        public RenewalResponse() { }

        /// <summary>
        /// <para>Initializes new instance of <see cref="RenewalResponse"/>.</para>
        /// </summary>
        /// <param name="message">Message text of renewal response.</param>
        /// <param name="responseCode"><see cref="RenewalResponseCode">RenewalResponseCode</see> value – the reason of failure in <see cref="RenewalResponse">RenewalResponse</see>.</param>
        public RenewalResponse(string message, RenewalResponseCode responseCode) { Message = message; ResponseCode = responseCode; }

        /// <summary>
        /// <para>Gets or sets the <see cref="RenewalResponseCode">RenewalResponseCode</see> value.</para>
        /// </summary>
        public RenewalResponseCode ResponseCode { get { return _responseCode; } set { _responseCode = value; } }

        /// <summary>
        /// <para>If license is valid, property contains actual license date.</para>
        /// </summary>
        public LicenseInfo LicenseInfo { get { return _licenseInfo; } set { _licenseInfo = value; } }
    }

    /// <summary>
    /// The base class for ALMELIX responses.
    /// </summary>
    public class ResponseBase
    {
        /// <summary>
        /// Shared by every response type. Each derived constructor that takes a message sets it
        /// through the property.
        /// </summary>
        private string _message;

        /// <summary>
        /// <para>Initializes new instance of <see cref="ResponseBase">ResponseBase</see>.</para>
        /// </summary>
        public ResponseBase() { }

        /// <summary>
        /// <para>Response message.</para>
        /// </summary>
        public string Message { get { return _message; } set { _message = value; } }
    }

    /// <summary>
    /// Represents unbinding hardware response.
    /// </summary>
    public class UnbindHardwareResponse : ResponseBase
    {
        /// <summary>
        /// Stays at the enum's default value until it is set.
        /// </summary>
        private UnbindHardwareResponseCode _responseCode;

        /// <summary>
        /// <para>Initializes new instance of <see cref="UnbindHardwareResponse"/>.</para>
        /// </summary>
        public UnbindHardwareResponse() { }

        /// <summary>
        /// <para>Initializes new instance of <see cref="UnbindHardwareResponse"/>.</para>
        /// </summary>
        /// <param name="message">Message text of unbinding hardware response.</param>
        /// <param name="responseCode"><see cref="UnbindHardwareResponseCode">UnbindHardwareResponseCode</see> value – the reason of failure in <see cref="UnbindHardwareResponse">UnbindHardwareResponse</see>.</param>
        public UnbindHardwareResponse(string message, UnbindHardwareResponseCode responseCode) { Message = message; ResponseCode = responseCode; }

        /// <summary>
        /// <para>Gets or sets the <see cref="UnbindHardwareResponseCode">UnbindHardwareResponseCode</see> value.</para>
        /// <para>The <see cref="UnbindHardwareResponseCode">UnbindHardwareResponseCode</see> value is the reason of failure in <see cref="UnbindHardwareResponse">UnbindHardwareResponse</see>.</para>
        /// </summary>
        public UnbindHardwareResponseCode ResponseCode { get { return _responseCode; } set { _responseCode = value; } }
    }
}

namespace WeldaLio.Bo.Core
{
    /// <summary>
    /// Represents a full RSA key.
    /// </summary>
    public class RsaKey
    {
        /// <summary>
        /// The private parts of the key. Only Exponent and Modulus are carried over to the public
        /// key.
        /// </summary>
        private byte[] _privateExponent;
        private byte[] _primeExponentP;
        private byte[] _primeExponentQ;
        private byte[] _exponent;
        private byte[] _inverseQ;
        private byte[] _modulus;
        private byte[] _primeP;
        private byte[] _primeQ;

        /// <summary>
        /// Part of the private key. It is never copied by ToPublicKey.
        /// </summary>
        public byte[] PrivateExponent { get { return _privateExponent; } set { _privateExponent = value; } }

        public byte[] PrimeExponentP { get { return _primeExponentP; } set { _primeExponentP = value; } }

        public byte[] PrimeExponentQ { get { return _primeExponentQ; } set { _primeExponentQ = value; } }

        /// <summary>
        /// The public exponent. ToPublicKey copies it over.
        /// </summary>
        public byte[] Exponent { get { return _exponent; } set { _exponent = value; } }

        public byte[] InverseQ { get { return _inverseQ; } set { _inverseQ = value; } }

        /// <summary>
        /// The modulus. ToPublicKey copies it over.
        /// </summary>
        public byte[] Modulus { get { return _modulus; } set { _modulus = value; } }

        public byte[] PrimeP { get { return _primeP; } set { _primeP = value; } }

        public byte[] PrimeQ { get { return _primeQ; } set { _primeQ = value; } }

        /// <summary>
        /// Returns the public part of the key.
        /// </summary>
        public RsaPublicKey ToPublicKey()
        {
            // The public key takes only Exponent and Modulus, so no private field leaves this
            // object through ToPublicKey.
            var publicKey = new RsaPublicKey();
            // The array reference is assigned, not copied. Later changes to the bytes of this key
            // also show up in the returned public key.
            publicKey.Exponent = Exponent;
            // The modulus is shared by reference in the same way as the exponent.
            publicKey.Modulus = Modulus;
            return publicKey;
        }
    }

    /// <summary>
    /// Represents an RSA public key.
    /// </summary>
    public class RsaPublicKey
    {
        /// <summary>
        /// This class is separate from WeldaLio.Bo.PluginsXml.RsaPublicKey, which has the same name
        /// and shape. The two are not interchangeable types.
        /// </summary>
        private byte[] _exponent;
        private byte[] _modulus;

        public byte[] Exponent { get { return _exponent; } set { _exponent = value; } }

        public byte[] Modulus { get { return _modulus; } set { _modulus = value; } }
    }

    /// <summary>
    /// Represents a symmetric encryption key.
    /// </summary>
    public class SymmetricKey
    {
        /// <summary>
        /// This class is separate from WeldaLio.Bo.PluginsXml.SymmetricKey, which has the same name
        /// and shape.
        /// </summary>
        private byte[] _key;
        private byte[] _vector;

        public byte[] Key { get { return _key; } set { _key = value; } }

        public byte[] Vector { get { return _vector; } set { _vector = value; } }
    }

    /// <summary>
    /// Represents the remaining trial information.
    /// </summary>
    public class TrialInfoLeft
    {
        /// <summary>
        /// Holds the end of the time-based trial. The launch fields below track a separate,
        /// count-based limit.
        /// </summary>
        private DateTime _trialEndDate;
        /// <summary>
        /// Tells whether the launch counters below apply.
        /// </summary>
        private bool _useLaunchesLimit;
        private int _launches;
        /// <summary>
        /// The ceiling for Launches when UseLaunchesLimit is set.
        /// </summary>
        private int _launchesMax;

        public DateTime TrialEndDate { get { return _trialEndDate; } set { _trialEndDate = value; } }

        public bool UseLaunchesLimit { get { return _useLaunchesLimit; } set { _useLaunchesLimit = value; } }

        public int Launches { get { return _launches; } set { _launches = value; } }

        public int LaunchesMax { get { return _launchesMax; } set { _launchesMax = value; } }
    }

    /// <summary>
    /// Represents a window size.
    /// </summary>
    [Serializable]
    public class WindowSize
    {
        /// <summary>
        /// A parameterless constructor, so serializers that create the object first and then set
        /// Width and Height can build it.
        /// </summary>
        public WindowSize() { }

        public WindowSize(int width, int height) { Width = width; Height = height; }

        /// <summary>
        /// Copies the Width and Height of a System.Drawing.Size through the int constructor.
        /// </summary>
        public WindowSize(Size size) : this(size.Width, size.Height) { }

        public int Width { get; set; }

        public int Height { get; set; }

        /// <summary>
        /// Overwrites both dimensions in place, so the existing instance keeps its identity.
        /// </summary>
        public void Update(Size size) { Width = size.Width; Height = size.Height; }

        /// <summary>
        /// Copies the values rather than the reference. Passing null throws a
        /// NullReferenceException.
        /// </summary>
        public void Update(WindowSize size) { Width = size.Width; Height = size.Height; }

        /// <summary>
        /// Builds a new Size on each call. Changing the returned value does not change this object.
        /// </summary>
        public Size ToSize() { return new Size(Width, Height); }
    }
}

namespace WeldaLio.Bo.PluginsXml
{
    /// <summary>
    /// Represents license server settings
    /// </summary>
    public class LicenseServer
    {
        /// <summary>
        /// <para>Gets or sets the license server id.</para>
        /// </summary>
        [XmlAttribute] public int Id { get; set; }

        /// <summary>
        /// <para>Gets or sets the license server version.</para>
        /// </summary>
        [XmlAttribute] public int Version { get; set; }

        /// <summary>
        /// <para>Gets or sets the license server address.</para>
        /// </summary>
        public string Host { get; set; }
    }

    /// <summary>
    /// Represents license service settings
    /// </summary>
    public class LicenseService
    {
        /// <summary>
        /// <para>Gets or sets the license service version.</para>
        /// </summary>
        [XmlAttribute] public int Version { get; set; }

        /// <summary>
        /// <para>Gets or sets the license service address (relative url).</para>
        /// </summary>
        public string RelativeUrl { get; set; }
    }

    /// <summary>
    /// Represents popups settings framework version 2.0
    /// </summary>
    public class PopupsSettingsV2
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to deserialize this settings
        /// class.
        /// </summary>
        public PopupsSettingsV2() { }

        /// <summary>
        /// <para>Gets or sets support source settings</para>
        /// </summary>
        public PopupSupportSources Support { get; set; }

        /// <summary>
        /// <para>Gets or sets purchase links settings.</para>
        /// </summary>
        public PurchaseLinks Purchases { get; set; }

        /// <summary>
        /// <para>Gets or sets the code of popups culture (i.e. "uk","de","pt-Br","es" etc)</para>
        /// </summary>
        public string DefaultLanguage { get; set; }

        /// <summary>
        /// <para>Gets or sets static html content for popups</para>
        /// </summary>
        public string PopupsPackage { get; set; }

        /// <summary>
        /// <para>Gets or sets a value indicating whether popups should appear automatically</para>
        /// </summary>
        public bool ShowPopupsAutomatically { get; set; }

        /// <summary>
        /// <para>Gets or sets a value indicating whether popups should be shown with topmost flag.</para>
        /// </summary>
        public bool UseTopMostFlag { get; set; }

        /// <summary>
        /// <para>Gets or sets a behavior for closing popup action</para>
        /// </summary>
        public PopupCloseBehavior HowToClose { get; set; }
    }

    /// <summary>
    /// Represents support links settings for popups framework version 2.0
    /// </summary>
    public class PopupSupportSources
    {
        /// <summary>
        /// <para>Gets or sets resource type.</para>
        /// </summary>
        [XmlAttribute]
        public PopupSupportType SupportType { get; set; }

        /// <summary>
        /// <para>Gets or sets support source.</para>
        /// </summary>
        public string SupportSource { get; set; }
    }

    /// <summary>
    /// Defines manual protection options of a project.
    /// </summary>
    public class ProjectOptionsManualProtection
    {
        /// <summary>
        /// <para>Gets project version upon which this object was staged.</para>
        /// </summary>
        public Guid Version { get; set; }

        /// <summary>
        /// <para>Gets or sets project id.</para>
        /// </summary>
        public Guid ProjectId { get; set; }

        /// <summary>
        /// <para>Gets or sets project date.</para>
        /// </summary>
        public DateTime Date { get; set; }

        /// <summary>
        /// <para>Gets or sets project name.</para>
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// <para>Gets or sets product name.</para>
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// <para>Gets or sets protection platform type.</para>
        /// </summary>
        public WeldaLio.Bo.PlatformType PlatformType { get; set; }

        /// <summary>
        /// <para>Gets or sets protection strategy.</para>
        /// </summary>
        public ProtectionScheme ProtectionScheme { get; set; }

        /// <summary>
        /// <para>Gets or sets product public version element.</para>
        /// </summary>
        public WeldaLio.Bo.PluginsXml.PublicProductVersion PublicProductVersion { get; set; }

        /// <summary>
        /// <para>Gets or sets product watermark value.</para>
        /// </summary>
        public string Watermark { get; set; }

        /// <summary>
        /// <para>Gets or sets project trial period restrictions.</para>
        /// </summary>
        public WeldaLio.Bo.PluginsXml.TrialPeriod TrialPeriod { get; set; }

        /// <summary>
        /// <para>Gets or sets project protection blockings.</para>
        /// </summary>
        public WeldaLio.Bo.PluginsXml.ProtectionBlockings ProtectionBlockings { get; set; }

        /// <summary>
        /// <para>Gets project popup behaviors settings.</para>
        /// </summary>
        public WeldaLio.Bo.PluginsXml.PopupsSettingsV2 PopupsSettingsV2 { get; set; }

        /// <summary>
        /// <para>Gets or sets project remote services settings.</para>
        /// </summary>
        public WeldaLio.Bo.PluginsXml.RemoteServices RemoteServices { get; set; }

        /// <summary>
        /// <para>Gets or sets project RSA public key settings.</para>
        /// </summary>
        public WeldaLio.Bo.PluginsXml.RsaPublicKey RsaPublicKey { get; set; }

        /// <summary>
        /// <para>Gets or sets project symmetric encryption key settings.</para>
        /// </summary>
        public WeldaLio.Bo.PluginsXml.SymmetricKey AesEncryptionKey { get; set; }
    }

    /// <summary>
    /// Defines project blockings.
    /// </summary>
    public class ProtectionBlockings
    {
        /// <summary>
        /// Each blocking flag defaults to false, so a blocking is off unless it is set.
        /// </summary>
        private bool _checksumChanged;
        private bool _debuggerDetected;
        private bool _memoryDumperDetected;
        /// <summary>
        /// The field spelling differs from the OriginalEntryPointChanged property that exposes it.
        /// XmlSerializer uses the property name, not the field name.
        /// </summary>
        private bool _orginalEntryPointChanged;
        private bool _insideVirtualMachineDetected;

        /// <summary>
        /// <para>Determines whether ALMELIX should block project, when the checksum of application was changed.</para>
        /// </summary>
        public bool ChecksumChanged { get { return _checksumChanged; } set { _checksumChanged = value; } }

        /// <summary>
        /// <para>Determines whether ALMELIX should block project when application is started under debugger mode.</para>
        /// </summary>
        public bool DebuggerDetected { get { return _debuggerDetected; } set { _debuggerDetected = value; } }

        /// <summary>
        /// <para>Determines whether ALMELIX should block project when application memory dumping is performed.</para>
        /// </summary>
        public bool MemoryDumperDetected { get { return _memoryDumperDetected; } set { _memoryDumperDetected = value; } }

        /// <summary>
        /// <para>Determines whether ALMELIX should block project, when OEP was changed.</para>
        /// </summary>
        public bool OriginalEntryPointChanged { get { return _orginalEntryPointChanged; } set { _orginalEntryPointChanged = value; } }

        /// <summary>
        /// <para>Determines whether ALMELIX should block project when application is started inside a virtual machine.</para>
        /// </summary>
        public bool InsideVirtualMachineDetected { get { return _insideVirtualMachineDetected; } set { _insideVirtualMachineDetected = value; } }
    }

    /// <summary>
    /// Represents product public version element.
    /// </summary>
    public class PublicProductVersion
    {
        /// <summary>
        /// Backs the Version attribute, which is the public version string. VersionInternal is
        /// stored separately.
        /// </summary>
        private string _version;
        private string _versionInternal;

        /// <summary>
        /// A public parameterless constructor, needed by XmlSerializer because both members are
        /// serialized as XML attributes.
        /// </summary>
        public PublicProductVersion() { }

        /// <summary>
        /// <para>Gets or sets public product version value.</para>
        /// </summary>
        [XmlAttribute] public string Version { get { return _version; } set { _version = value; } }

        /// <summary>
        /// <para>Gets or sets internal product version value.</para>
        /// </summary>
        [XmlAttribute] public string VersionInternal { get { return _versionInternal; } set { _versionInternal = value; } }
    }

    /// <summary>
    /// Holds the URLs of the buy and renew landing pages.
    /// </summary>
    public class PurchaseLinks
    {
        /// <summary>
        /// <para>Gets or sets licenses purchase URL.</para>
        /// </summary>
        public string Licenses { get; set; }

        /// <summary>
        /// <para>Gets or sets renewals purchase URL.</para>
        /// </summary>
        public string Renewals { get; set; }
    }

    /// <summary>
    /// Represents a set of remote services, including license and web-services.
    /// </summary>
    public class RemoteServices
    {
        /// <summary>
        /// <para>Gets or sets remote license service configuration.</para>
        /// </summary>
        public WeldaLio.Bo.PluginsXml.LicenseService[] LicenseServices { get; set; }

        /// <summary>
        /// <para>Gets or sets remote license server configuration.</para>
        /// </summary>
        public WeldaLio.Bo.PluginsXml.LicenseServer[] LicenseServers { get; set; }
    }

    /// <summary>
    /// Represents project's RSA public key.
    /// </summary>
    public class RsaPublicKey
    {
        /// <summary>
        /// This is the XML settings form of the key. The
        /// ProjectOptionsManualProtection.RsaPublicKey property uses this namespace's type, not
        /// WeldaLio.Bo.Core.RsaPublicKey.
        /// </summary>
        private byte[] exponent;
        private byte[] modulus;

        /// <summary>
        /// <para>Gets or sets key value exponent.</para>
        /// </summary>
        public byte[] Exponent { get { return exponent; } set { exponent = value; } }

        /// <summary>
        /// <para>Gets or sets key value modulus.</para>
        /// </summary>
        public byte[] Modulus { get { return modulus; } set { modulus = value; } }
    }

    /// <summary>
    /// Represents project's AES encryption key.
    /// </summary>
    public class SymmetricKey
    {
        /// <summary>
        /// This is the XML settings form of the key, used by
        /// ProjectOptionsManualProtection.AesEncryptionKey.
        /// </summary>
        private byte[] key;
        private byte[] vector;

        /// <summary>
        /// <para>Gets or sets key value key.</para>
        /// </summary>
        public byte[] Key { get { return key; } set { key = value; } }

        /// <summary>
        /// <para>Gets or sets key value vector.</para>
        /// </summary>
        public byte[] Vector { get { return vector; } set { vector = value; } }
    }

    /// <summary>
    /// Represents project's trial mode.
    /// </summary>
    public class TrialPeriod
    {
        /// <summary>
        /// Serialized as an XML attribute. The other trial settings are serialized as child
        /// elements.
        /// </summary>
        private bool _enabled;
        /// <summary>
        /// The trial length is held in minutes as a long. For example, a 30-day trial is 30 × 24 ×
        /// 60 = 43200 minutes.
        /// </summary>
        private long _trialMinutes;
        /// <summary>
        /// Turns the launch-count limit on or off, separately from the time limit.
        /// </summary>
        private bool _limitOfLaunches;
        /// <summary>
        /// The number of launches allowed, as an int.
        /// </summary>
        private int _launchesQuantity;
        /// <summary>
        /// Tells whether trial data starts over when the product version changes.
        /// </summary>
        private bool _newTrialEachVersion;
        /// <summary>
        /// Tells whether trial data is removed on uninstall.
        /// </summary>
        private bool _deleteTrialDataOnUninstall;

        /// <summary>
        /// <para>Gets or sets the value determining whether trial period setting are enabled for application or not.</para>
        /// </summary>
        [XmlAttribute]
        public bool Enabled { get { return _enabled; } set { _enabled = value; } }

        /// <summary>
        /// <para>Gets or sets trial length in minutes.</para>
        /// </summary>
        public long TrialMinutes { get { return _trialMinutes; } set { _trialMinutes = value; } }

        /// <summary>
        /// <para>Gets or sets whether trial is limited by a number of application launches.</para>
        /// </summary>
        public bool LimitOfLaunches { get { return _limitOfLaunches; } set { _limitOfLaunches = value; } }

        /// <summary>
        /// <para>Gets or sets the an available amount of the application launches for trialing.</para>
        /// </summary>
        public int LaunchesQuantity { get { return _launchesQuantity; } set { _launchesQuantity = value; } }

        /// <summary>
        /// <para>Gets or sets the value determining whether trial period settings are renewed after changing product version.</para>
        /// </summary>
        public bool NewTrialEachVersion { get { return _newTrialEachVersion; } set { _newTrialEachVersion = value; } }

        /// <summary>
        /// <para>Gets or sets the value determining whether trial period data is deleted when uninstalling the application</para>
        /// </summary>
        public bool DeleteTrialDataOnUninstall { get { return _deleteTrialDataOnUninstall; } set { _deleteTrialDataOnUninstall = value; } }
    }
}
