/*
 * Builds a PlatformBindings record that ties data to the current machine, user or drive, made of
 * keyed binding codes plus keyed display codes. GetBindings picks a builder by platform type. The
 * desktop and user builders read byte blocks and strings from a NativeModuleLoader that lives only
 * inside a using block. The U3 builder reads volume properties through a DriveInfoReader. Each
 * call creates its own reader, so calls share no state.
 */
using System.Collections.Generic;

using WeldaLio.Bo;
using WeldaLio.Bo.Core;

/// <summary>
/// Intereogheaza componentele hardware ale permise platformelor specifice.
/// </summary>
internal sealed class PlatformBindingsBuilder
{
	#region metode publice

	/// <summary>
	/// Primeste legarile platformei specifice.
	/// </summary>
	/// <param name="platform">Platforma viza.</param>
	/// <returns>Sumarul legarilor platformei</returns>
	public PlatformBindings GetBindings(PlatformType platform)
	{
		// Platform types other than the three listed give null;
		// LocalRegistrationStore.TryLoadRegistration skips its binding comparison when handed
		// null.
		switch (platform)
		{
			case PlatformType.WindowsDesktop:
				return GetPlatformBindingsForDesktop();

			case PlatformType.WindowsUser:
				return GetPlatformBindingsForUser();

			case PlatformType.WindowsU3:
				return GetPlatformBindingsForU3();

			default:
				return null;
		}
	}

	#endregion

	#region metode private

	/// <summary>
	/// Primeste legarile platformei specifice permise pentru calculator.
	/// </summary>
	/// <returns>Sumarul legarilor platformei</returns>
	private PlatformBindings GetPlatformBindingsForDesktop()
	{
		PlatformBindings platformBindings = new PlatformBindings { PlatformType = PlatformType.WindowsDesktop };

		List<BindingCode> bindings = new List<BindingCode>();
		using (NativeModuleLoader platformCore = new NativeModuleLoader())
		{
			// LoadModule must run before any GetNative read, and every read sits inside the using
			// block so the loader is disposed only after all values are taken.
			platformCore.LoadModule();

			// The six entries are the same as in the user builder except the fifth, which reads
			// block 5 here and block 6 there under another key. The local stores compare the
			// resulting object with the saved CurrentBindings through Equals, so changing a key, a
			// block or the order can stop saved data from loading.
			bindings.Add(new BindingCode { Key = StringTable.Build(1837085177), Sha2Code = platformCore.GetNativeBlock7() });
			bindings.Add(new BindingCode { Key = StringTable.Build(1837075982), Sha2Code = platformCore.GetNativeBlock3() });
			bindings.Add(new BindingCode { Key = StringTable.Build(1837075996), Sha2Code = platformCore.GetNativeBlock2() });
			bindings.Add(new BindingCode { Key = StringTable.Build(1837076012), Sha2Code = platformCore.GetNativeBlock1() });
			bindings.Add(new BindingCode { Key = StringTable.Build(1837076018), Sha2Code = platformCore.GetNativeBlock5() });
			bindings.Add(new BindingCode { Key = StringTable.Build(1837076034), Sha2Code = platformCore.GetNativeBlock8() });

			// The binding codes are turned into an array before the display codes are read, so the
			// two arrays are built independently of each other.
			platformBindings.BindingCodes = bindings.ToArray();

			List<DisplayCode> displayCodes = new List<DisplayCode>();
			displayCodes.Add(new DisplayCode { Key = StringTable.Build(1837076061), Code = platformCore.GetNativeString2() });

			platformBindings.DisplayCodes = displayCodes.ToArray();
		}

		return platformBindings;
	}

	/// <summary>
	/// Primeste legarile platformei specifice permise pentru utilizator.
	/// </summary>
	/// <returns>Sumarul legarilor platformei</returns>
	private PlatformBindings GetPlatformBindingsForUser()
	{
		PlatformBindings platformBindings = new PlatformBindings { PlatformType = PlatformType.WindowsUser };

		List<BindingCode> bindings = new List<BindingCode>();
		List<DisplayCode> displayCodes = new List<DisplayCode>();
		using (NativeModuleLoader platformCore = new NativeModuleLoader())
		{
			platformCore.LoadModule();

			// The desktop builder uses this same sequence of keys, apart from the fifth entry.
			bindings.Add(new BindingCode { Key = StringTable.Build(1837085177), Sha2Code = platformCore.GetNativeBlock7() });
			bindings.Add(new BindingCode { Key = StringTable.Build(1837075982), Sha2Code = platformCore.GetNativeBlock3() });
			bindings.Add(new BindingCode { Key = StringTable.Build(1837075996), Sha2Code = platformCore.GetNativeBlock2() });
			bindings.Add(new BindingCode { Key = StringTable.Build(1837076012), Sha2Code = platformCore.GetNativeBlock1() });
			bindings.Add(new BindingCode { Key = StringTable.Build(1837076074), Sha2Code = platformCore.GetNativeBlock6() });
			bindings.Add(new BindingCode { Key = StringTable.Build(1837076034), Sha2Code = platformCore.GetNativeBlock8() });

			platformBindings.BindingCodes = bindings.ToArray();

			// The user builder has two display codes, where the desktop builder has one. The
			// second one reuses the key of the fifth binding entry, but holds a native string
			// instead of a byte block.
			displayCodes.Add(new DisplayCode { Key = StringTable.Build(1837076061), Code = platformCore.GetNativeString2() });
			displayCodes.Add(new DisplayCode { Key = StringTable.Build(1837076074), Code = platformCore.GetNativeString1() });

			platformBindings.DisplayCodes = displayCodes.ToArray();
		}

		return platformBindings;
	}

	/// <summary>
	/// Primeste legarile platformei specifice permise pentru U3.
	/// </summary>
	/// <returns>Sumarul legarilor platformei</returns>
	private PlatformBindings GetPlatformBindingsForU3()
	{
		PlatformBindings platformBindings = new PlatformBindings { PlatformType = PlatformType.WindowsU3 };

		// InitializeDrive is called before any of the volume getters below read from the reader.
		DriveInfoReader platformCore = new DriveInfoReader();
		platformCore.InitializeDrive();

		List<BindingCode> bindings = new List<BindingCode>();

		// Drive-based bindings use four values taken from the volume: serial number, label, drive
		// type and format, each taken as bytes. The label also appears as text in the single
		// display code.
		bindings.Add(new BindingCode { Key = StringTable.Build(1837076091), Sha2Code = platformCore.GetVolumeSerialNumber() });
		bindings.Add(new BindingCode { Key = StringTable.Build(1837076105), Sha2Code = platformCore.GetVolumeLabelBytes() });
		bindings.Add(new BindingCode { Key = StringTable.Build(1837076120), Sha2Code = platformCore.GetDriveTypeBytes() });
		bindings.Add(new BindingCode { Key = StringTable.Build(1837076136), Sha2Code = platformCore.GetDriveFormatBytes() });

		platformBindings.BindingCodes = bindings.ToArray();

		List<DisplayCode> displayCodes = new List<DisplayCode>();
		displayCodes.Add(new DisplayCode { Key = StringTable.Build(1837076166), Code = platformCore.GetVolumeLabel() });

		platformBindings.DisplayCodes = displayCodes.ToArray();

		return platformBindings;
	}

	#endregion
}
