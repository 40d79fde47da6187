using System;
using System.IO;
using LicenseServerStandIn;
using WeldaLio;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.PluginsXml;
using Xunit;
using SymmetricKey = WeldaLio.Bo.Core.SymmetricKey;

namespace Security.Tests.Licence {
	[CollectionDefinition("Licence")]
	public class LicenceCollection : ICollectionFixture<LicenceFixture> { }

	/// <summary>
	/// The licence library keeps one manager for the process: the licence tests share it. The
	/// licence server stand-in listens where the product's options point; the program's start
	/// (Load, Init) runs once on a clean data folder, which is removed again at the end.
	/// </summary>
	public sealed class LicenceFixture : IDisposable {
		public static readonly ProjectOptionsManualProtection Options = ProjectOptionsLoader.LoadDefaultProjectOptions();
		public static readonly SymmetricKey LocalKey = ConfigMapper.MapSymmetricKey(Options.AesEncryptionKey);
		public static readonly string DataFolder = Path.Combine(AppDataPaths.GetExecutableDirectory(), ProtectedConstants.BaseFolderName);
		public const string Caption = "Security";
		public const string LicenceCode = "R1234-ABCDE-FGHIJ-KLMNO-PQRST-UVWXY";
		public const string RenewalCode = "R9876-ZYXWV-UTSRQ-PONML-KJIHG-FEDCB";

		public RefusingLicenseServer Server { get; }

		public LicenceFixture() {
			if (Directory.Exists(DataFolder))
				Directory.Delete(DataFolder, true);
			Server = new RefusingLicenseServer(Options.RemoteServices.LicenseServers[0].Host);
			AlmelixClient.Load();
			AlmelixClient.Init();
		}

		public static PlatformBindings Bindings() {
			return new PlatformBindingsBuilder().GetBindings(Options.PlatformType);
		}

		public void Dispose() {
			Server.Dispose();
			if (Directory.Exists(DataFolder))
				Directory.Delete(DataFolder, true);
		}
	}
}
