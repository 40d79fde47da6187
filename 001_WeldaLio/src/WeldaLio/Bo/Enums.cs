/*
 * Declares the protection-scheme and request-kind enums. In RequestType, None is 0 and All is 8.
 */
namespace WeldaLio.Bo
{
	public enum ProtectionScheme
	{
		Online,
		SemiOnline,
		Offline
	}

	public enum RequestType
	{
		None,
		Activation,
		Registration,
		Renewal,
		LicenseValidation,
		UnbindHardware,
		GetRemoteServices,
		CheckUpdates,
		All
	}
}
