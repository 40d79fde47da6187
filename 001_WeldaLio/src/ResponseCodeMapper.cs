/*
 * Translates each server response enum into its client-side counterpart, with one static method
 * per service operation: activation, registration, license validation, renewal, hardware unbinding
 * and update checks. Every method is a stateless switch that maps members by name through explicit
 * cases, so the numeric values of the two enums never need to line up. Any server value without a
 * case, including an out-of-range integer cast to the enum, falls through to the client
 * WrongRequest member. License validation responses have two targets: the registration client enum
 * and the license validation client enum.
 */
using System;
using WeldaLio.Bo.Core;
using WeldaLio.Constants;

/// <summary>
/// Server response codes converting.
/// </summary>
internal sealed class ResponseCodeMapper
{
	/// <summary>
	/// Convert from service activation response code into client code.
	/// </summary>
	public static ClientActivationResponseCode ToClientActivationCode( ActivationResponseCode serverResponse )
	{
		// Each case returns directly, so the order of the cases does not affect the result.
		switch ( serverResponse )
		{
			case ActivationResponseCode.NoTrialPeriod:
				return ClientActivationResponseCode.NoTrialPeriod;

			case ActivationResponseCode.ProjectIsBlocked:
				return ClientActivationResponseCode.ProjectIsBlocked;

			case ActivationResponseCode.ProjectIsPaused:
				return ClientActivationResponseCode.ProjectIsPaused;

			case ActivationResponseCode.TrialIsExpired:
				return ClientActivationResponseCode.TrialIsExpired;

			case ActivationResponseCode.WrongRequest:
				return ClientActivationResponseCode.WrongRequest;

			case ActivationResponseCode.Ok:
				return ClientActivationResponseCode.Ok;
		}
		// Reached for any activation code without a case above; a server member with no matching
		// case here reports WrongRequest to the client.
		return ClientActivationResponseCode.WrongRequest;
	}

	/// <summary>
	/// Convert from service registration response code into client code.
	/// </summary>
	public static ClientRegistrationResponseCode ToClientRegistrationCode( RegistrationResponseCode serverResponse )
	{
		// Eleven server codes have a one-to-one client counterpart of the same name.
		switch ( serverResponse )
		{
			case RegistrationResponseCode.Ok:
				return ClientRegistrationResponseCode.Ok;

			case RegistrationResponseCode.WrongRequest:
				return ClientRegistrationResponseCode.WrongRequest;

			case RegistrationResponseCode.ProjectIsPaused:
				return ClientRegistrationResponseCode.ProjectIsPaused;

			case RegistrationResponseCode.ProjectIsBlocked:
				return ClientRegistrationResponseCode.ProjectIsBlocked;

			case RegistrationResponseCode.LicenseIsNotAvailable:
				return ClientRegistrationResponseCode.LicenseIsNotAvailable;

			case RegistrationResponseCode.LicenseIsBlocked:
				return ClientRegistrationResponseCode.LicenseIsBlocked;

			case RegistrationResponseCode.LicenseIsExpired:
				return ClientRegistrationResponseCode.LicenseIsExpired;

			case RegistrationResponseCode.SupportIsExpired:
				return ClientRegistrationResponseCode.SupportIsExpired;

			case RegistrationResponseCode.LicenseIsFrozen:
				return ClientRegistrationResponseCode.LicenseIsFrozen;

			case RegistrationResponseCode.ComputersLimit:
				return ClientRegistrationResponseCode.ComputersLimit;

			case RegistrationResponseCode.WrongLicenseCode:
				return ClientRegistrationResponseCode.WrongLicenseCode;
		}
		// Unlisted registration codes collapse to WrongRequest, the same result as an explicit
		// WrongRequest from the server, so callers cannot tell the two apart.
		return ClientRegistrationResponseCode.WrongRequest;
	}

	/// <summary>
	/// Convert from service license validation response code into client code.
	/// </summary>
	public static ClientRegistrationResponseCode ToClientRegistrationCodeFromValidation( LicenseValidationResponseCode serverResponse )
	{
		// Used where a license validation reply is reported through the registration result type;
		// only the seven codes below are produced, so registration-only client codes such as
		// ProjectIsPaused, LicenseIsFrozen, ComputersLimit and WrongLicenseCode never come out of
		// this path.
		switch ( serverResponse )
		{
			case LicenseValidationResponseCode.Ok:
				return ClientRegistrationResponseCode.Ok;

			case LicenseValidationResponseCode.WrongRequest:
				return ClientRegistrationResponseCode.WrongRequest;

			case LicenseValidationResponseCode.ProjectIsBlocked:
				return ClientRegistrationResponseCode.ProjectIsBlocked;

			case LicenseValidationResponseCode.LicenseIsNotAvailable:
				return ClientRegistrationResponseCode.LicenseIsNotAvailable;

			case LicenseValidationResponseCode.LicenseIsBlocked:
				return ClientRegistrationResponseCode.LicenseIsBlocked;

			case LicenseValidationResponseCode.LicenseIsExpired:
				return ClientRegistrationResponseCode.LicenseIsExpired;

			case LicenseValidationResponseCode.SupportIsExpired:
				return ClientRegistrationResponseCode.SupportIsExpired;
		}
		// Fallback for any validation code not listed above.
		return ClientRegistrationResponseCode.WrongRequest;
	}

	/// <summary>
	/// Convert from service renewal response code into client code.
	/// </summary>
	public static ClientRenewalResponseCode ToClientRenewalCode( RenewalResponseCode serverResponse )
	{
		// Fourteen renewal codes map by name, including the two saying the license or support
		// never expires and the one for a renewal already used.
		switch ( serverResponse )
		{
			case RenewalResponseCode.Ok:
				return ClientRenewalResponseCode.Ok;

			case RenewalResponseCode.WrongRequest:
				return ClientRenewalResponseCode.WrongRequest;

			case RenewalResponseCode.LicenseIsNotAvailable:
				return ClientRenewalResponseCode.LicenseIsNotAvailable;

			case RenewalResponseCode.RenewalIsNotAvailable:
				return ClientRenewalResponseCode.RenewalIsNotAvailable;

			case RenewalResponseCode.LicenseIsBlocked:
				return ClientRenewalResponseCode.LicenseIsBlocked;

			case RenewalResponseCode.RenewalIsBlocked:
				return ClientRenewalResponseCode.RenewalIsBlocked;

			case RenewalResponseCode.LicenseModeIsDifferent:
				return ClientRenewalResponseCode.LicenseModeIsDifferent;

			case RenewalResponseCode.LicenseTypeIsDifferent:
				return ClientRenewalResponseCode.LicenseTypeIsDifferent;

			case RenewalResponseCode.LicenseNeverExpires:
				return ClientRenewalResponseCode.LicenseNeverExpires;

			case RenewalResponseCode.SupportNeverExpires:
				return ClientRenewalResponseCode.SupportNeverExpires;


			case RenewalResponseCode.RenewalWasUsed:
				return ClientRenewalResponseCode.RenewalWasUsed;

			case RenewalResponseCode.ProjectIsBlocked:
				return ClientRenewalResponseCode.ProjectIsBlocked;


			case RenewalResponseCode.WrongRenewalCode:
				return ClientRenewalResponseCode.WrongRenewalCode;

			case RenewalResponseCode.WrongLicenseCode:
				return ClientRenewalResponseCode.WrongLicenseCode;
		}
		// Unmatched renewal codes become WrongRequest rather than an exception, so callers always
		// get a defined client value.
		return ClientRenewalResponseCode.WrongRequest;
	}

	/// <summary>
	/// Convert from service unbindHardware response code into client code.
	/// </summary>
	public static ClientDeregisterSoftwareResponseCode ToClientDeregisterCode( UnbindHardwareResponseCode serverResponse )
	{
		// The server type speaks of unbinding hardware while the client type speaks of
		// deregistering software; only Ok, LicenseNotFound and HardwareNotFound have cases.
		switch ( serverResponse )
		{
			case UnbindHardwareResponseCode.Ok:
				return ClientDeregisterSoftwareResponseCode.Ok;

			case UnbindHardwareResponseCode.LicenseNotFound:
				return ClientDeregisterSoftwareResponseCode.LicenseNotFound;

			case UnbindHardwareResponseCode.HardwareNotFound:
				return ClientDeregisterSoftwareResponseCode.HardwareNotFound;
		}
		// WrongRequest has no server case here and is produced only by this fallback.
		return ClientDeregisterSoftwareResponseCode.WrongRequest;
	}

	/// <summary>
	/// Convert from service checkUpdates response code into client code.
	/// </summary>
	public static ClientCheckUpdatesResponseCode ToClientCheckUpdatesCode( CheckUpdatesResponseCode serverResponse )
	{
		// TooFrequently and NotAvailableInSubscription pass through unchanged, so the client can
		// tell a throttled or subscription-limited update check from a malformed request.
		switch ( serverResponse )
		{
			case CheckUpdatesResponseCode.Ok:
				return ClientCheckUpdatesResponseCode.Ok;

			case CheckUpdatesResponseCode.WrongRequest:
				return ClientCheckUpdatesResponseCode.WrongRequest;

			case CheckUpdatesResponseCode.TooFrequently:
				return ClientCheckUpdatesResponseCode.TooFrequently;

			case CheckUpdatesResponseCode.NotAvailableInSubscription:
				return ClientCheckUpdatesResponseCode.NotAvailableInSubscription;
		}
		return ClientCheckUpdatesResponseCode.WrongRequest;
	}

	/// <summary>
	/// Same seven validation codes as ToClientRegistrationCodeFromValidation, but mapped into the
	/// dedicated license validation client enum, again with WrongRequest as the fallback.
	/// </summary>
	public static ClientLicenseValidationResponseCode ToClientLicenseValidationCode( LicenseValidationResponseCode serverResponse )
	{
		switch ( serverResponse )
		{
			case LicenseValidationResponseCode.Ok:
				return ClientLicenseValidationResponseCode.Ok;

			case LicenseValidationResponseCode.WrongRequest:
				return ClientLicenseValidationResponseCode.WrongRequest;

			case LicenseValidationResponseCode.ProjectIsBlocked:
				return ClientLicenseValidationResponseCode.ProjectIsBlocked;

			case LicenseValidationResponseCode.LicenseIsNotAvailable:
				return ClientLicenseValidationResponseCode.LicenseIsNotAvailable;

			case LicenseValidationResponseCode.LicenseIsBlocked:
				return ClientLicenseValidationResponseCode.LicenseIsBlocked;

			case LicenseValidationResponseCode.LicenseIsExpired:
				return ClientLicenseValidationResponseCode.LicenseIsExpired;

			case LicenseValidationResponseCode.SupportIsExpired:
				return ClientLicenseValidationResponseCode.SupportIsExpired;
		}
		return ClientLicenseValidationResponseCode.WrongRequest;
	}
}
