using System;
using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// The Windows calls the library makes (kernel32): module loading, the volume serial number and
/// the console code page.
/// </summary>
internal static class ClientHelper
{
	[DllImport("kernel32.dll", EntryPoint = "LoadLibraryA", CharSet = CharSet.Ansi, SetLastError = true)]
	public static extern IntPtr LoadLibrary(string fileName);

	[DllImport("kernel32.dll", EntryPoint = "GetProcAddress", CharSet = CharSet.Ansi, SetLastError = true)]
	public static extern IntPtr GetProcAddress(IntPtr module, string procName);

	[DllImport("kernel32.dll", EntryPoint = "FreeLibrary", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.Bool)]
	public static extern bool FreeLibrary(IntPtr module);

	[DllImport("kernel32.dll", EntryPoint = "GetVolumeInformationA", CharSet = CharSet.Ansi, SetLastError = true)]
	[return: MarshalAs(UnmanagedType.Bool)]
	public static extern bool GetVolumeInformation(string rootPathName, StringBuilder volumeNameBuffer, uint volumeNameSize, out uint volumeSerialNumber, out uint maximumComponentLength, out uint fileSystemFlags, StringBuilder fileSystemNameBuffer, uint fileSystemNameSize);

	[DllImport("kernel32.dll", EntryPoint = "GetOEMCP")]
	private static extern uint GetOEMCP();

	[DllImport("kernel32.dll", EntryPoint = "SetConsoleOutputCP", SetLastError = true)]
	[return: MarshalAs(UnmanagedType.Bool)]
	private static extern bool SetConsoleOutputCP(uint codePage);

	/// <summary>
	/// Sets the console's output code page; -1 keeps the default (the OEM code page).
	/// </summary>
	public static bool SetCodePage(int codePage)
	{
		return SetConsoleOutputCP(codePage == -1 ? GetOEMCP() : (uint)codePage);
	}
}
