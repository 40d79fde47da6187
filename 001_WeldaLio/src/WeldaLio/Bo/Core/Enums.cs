/*
 * Declares the result and expiry enumerations of the core layer. Each member gets an implicit
 * integer value, counting up from zero in declaration order. Inserting or reordering a member
 * therefore shifts the value of every member after it.
 */
namespace WeldaLio.Bo.Core
{
	public enum ActivationResponseCode
	{
		Ok,
		WrongRequest,
		ProjectIsPaused,
		ProjectIsBlocked,
		NoTrialPeriod,
		TrialIsExpired
	}

	public enum CheckUpdatesResponseCode
	{
		Ok,
		WrongRequest,
		TooFrequently,
		NotAvailableInSubscription
	}

	public enum LicenseExpirationType
	{
		NotExpires,
		ExpiresAfterDays,
		ExpiresOnDate
	}

	public enum LicenseValidationResponseCode
	{
		Ok,
		WrongRequest,
		ProjectIsBlocked,
		LicenseIsNotAvailable,
		LicenseIsBlocked,
		LicenseIsExpired,
		SupportIsExpired
	}

	public enum RegistrationResponseCode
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
		WrongLicenseCode
	}

	/// <summary>
	/// Ok, at 0, is the only member.
	/// </summary>
	public enum RemoteServicesResponseCode
	{
		Ok
	}

	public enum RenewalResponseCode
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
		WrongLicenseCode
	}

	/// <summary>
	/// The first three members match LicenseExpirationType by name and value (0 to 2).
	/// ExpiresByPpversion, at 3, has no counterpart there.
	/// </summary>
	public enum SupportExpirationType
	{
		NotExpires,
		ExpiresAfterDays,
		ExpiresOnDate,
		ExpiresByPpversion
	}

	public enum UnbindHardwareResponseCode
	{
		Ok,
		LicenseNotFound,
		HardwareNotFound
	}
}
