/*
 * Declares client-side result codes, time units and popup kinds. Several Client*ResponseCode enums
 * repeat a core enum's members in the same order and add client-only members at the end. Their
 * shared leading members keep the same numbers as the core values.
 */
namespace WeldaLio.Constants
{
	public enum ClientActivationRequestResponseCode
	{
		Ok,
		NotRequired,
		AlreadyActivated,
		CannotCreateCertificate
	}

	/// <summary>
	/// Members 0 to 5 equal ActivationResponseCode. NotRequired (6), AlreadyActivated (7) and
	/// CannotActivate (8) exist only here.
	/// </summary>
	public enum ClientActivationResponseCode
	{
		Ok,
		WrongRequest,
		ProjectIsPaused,
		ProjectIsBlocked,
		NoTrialPeriod,
		TrialIsExpired,
		NotRequired,
		AlreadyActivated,
		CannotActivate
	}

	public enum ClientCheckUpdatesResponseCode
	{
		Ok,
		WrongRequest,
		TooFrequently,
		NotAvailableInSubscription,
		/// <summary>
		/// OkButCache is 4, just after the four members shared with CheckUpdatesResponseCode.
		/// </summary>
		OkButCache,
		CannotCheck
	}

	public enum ClientDeactivateSoftwareResponseCode
	{
		Ok,
		NotActivated,
		CannotDeactivate
	}

	/// <summary>
	/// Unlike UnbindHardwareResponseCode, this enum has WrongRequest at 1. So LicenseNotFound is 2
	/// and HardwareNotFound is 3 here, rather than 1 and 2.
	/// </summary>
	public enum ClientDeregisterSoftwareResponseCode
	{
		Ok,
		WrongRequest,
		LicenseNotFound,
		HardwareNotFound,
		CannotDeregister
	}

	public enum ClientLicenseValidationResponseCode
	{
		Ok,
		WrongRequest,
		ProjectIsBlocked,
		LicenseIsNotAvailable,
		LicenseIsBlocked,
		LicenseIsExpired,
		SupportIsExpired,
		/// <summary>
		/// The client-only codes start at 7, after the seven values shared with
		/// LicenseValidationResponseCode.
		/// </summary>
		CannotValidate,
		AlreadyValidated,
		FeatureIsDisabled
	}

	public enum ClientRegistrationRequestResponseCode
	{
		Ok,
		AlreadyRegistered,
		WrongLicenseCode,
		CannotCreateCertificate
	}

	public enum ClientRegistrationResponseCode
	{
		Ok,
		WrongRequest,
		ProjectIsPaused,
		ProjectIsBlocked,
		LicenseIsNotAvailable,
		LicenseIsBlocked,
		LicenseIsExpired,
		SupportIsExpired,
		LicenseIsFrozen,
		ComputersLimit,
		WrongLicenseCode,
		/// <summary>
		/// CannotRegister is 11, one past WrongLicenseCode, the last value shared with
		/// RegistrationResponseCode.
		/// </summary>
		CannotRegister
	}

	public enum ClientRenewalRequestResponseCode
	{
		Ok,
		LicenseIsNotAvailable,
		WrongLicenseCode,
		WrongRenewalCode,
		CannotCreateCertificate
	}

	public enum ClientRenewalResponseCode
	{
		Ok,
		WrongRequest,
		LicenseIsNotAvailable,
		RenewalIsNotAvailable,
		LicenseIsBlocked,
		RenewalIsBlocked,
		LicenseModeIsDifferent,
		LicenseTypeIsDifferent,
		LicenseNeverExpires,
		SupportNeverExpires,
		RenewalWasUsed,
		ProjectIsBlocked,
		WrongRenewalCode,
		WrongLicenseCode,
		CannotRenew
	}

	/// <summary>
	/// Units run from Minutes at 0 to Months at 4.
	/// </summary>
	public enum Dimension
	{
		Minutes,
		Hours,
		Days,
		Weeks,
		Months
	}

	public enum PopupType
	{
		TrialActivationDirectly,
		TrialRegistrationDirectly,
		TrialActivationByEmail,
		TrialRegistrationByEmail,
		RetailRegistrationDirectly,
		RetailRegistrationByEmail,
		LicenseRenewalDirectly,
		LicenseRenewalByEmail,
		/// <summary>
		/// All is 8, after the eight specific popup kinds.
		/// </summary>
		All
	}
}
