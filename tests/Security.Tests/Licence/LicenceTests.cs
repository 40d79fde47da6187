/*
 * Drives the licence library through its static AlmelixClient calls, a LicenseManager and its
 * local stores, all sharing the one LicenceFixture of the "Licence" collection, so the tests use
 * one data folder, one set of options and the refusing server. Each test takes the server's
 * request count first and compares it at the end, which is how it tells online work from checks
 * made locally. Files a test stores are deleted in finally blocks, because later tests, such as
 * the one expecting no stored registration, read the same folder. Message boxes are counted by a
 * DialogCloser that closes them by caption.
 */
using System;
using System.IO;
using WeldaLio;
using WeldaLio.Bo.Core;
using WeldaLio.Bo.Core.Local;
using WeldaLio.Constants;
using Xunit;
using static Security.Tests.Licence.LicenceFixture;

namespace Security.Tests.Licence {
	/// <summary>
	/// Joining this collection hands the constructor the shared fixture, and xUnit runs the tests
	/// of one collection one after another, so these never overlap with ProgramStartTests, which
	/// use the same folder and server.
	/// </summary>
	[Collection("Licence")]
	public class LicenceTests {
		readonly LicenceFixture fixture;
		public LicenceTests(LicenceFixture fixture) { this.fixture = fixture; }

		/// <summary>
		/// A GUID in "N" format (32 hex digits, no hyphens) makes each path unique, so theory cases
		/// and repeated runs never meet an old file.
		/// </summary>
		static string Temp(string name) { return Path.Combine(Path.GetTempPath(), name + Guid.NewGuid().ToString("N")); }
		/// <summary>
		/// Lets finally blocks clean up even when a test failed before the file was written.
		/// </summary>
		static void Delete(string path) { if (File.Exists(path)) File.Delete(path); }

		// Load and startup: a stored activation and registration load only against this
		// machine's bindings (drive serial through the kernel32 stand-in); the activation counts a
		// launch. The stored records here are refusals: none of them passes the licence check.
		[Theory]
		[InlineData("none")]
		[InlineData("this machine")]
		[InlineData("other machine")]
		public void StartupWritesConnectionsLoadsStoredStateForThisMachineAndMarksReady(string stored) {
			var connections = new ConnectionStore(Options.PlatformType, Options.Version);
			var activations = new ActivationStore(Options.PlatformType, Options.Version);
			var registrations = new LocalRegistrationStore(Options.PlatformType, Options.Version);
			// For "other machine" the records are bound to a single made-up binding code that
			// cannot match this machine; the other cases use the fixture's real bindings.
			PlatformBindings bindings = stored == "other machine"
				? new PlatformBindings { PlatformType = Options.PlatformType, BindingCodes = new[] { new BindingCode { Key = "other", Sha2Code = new byte[] { 1, 2 } } } }
				: Bindings();
			var registrationDate = new DateTime(2026, 1, 2, 3, 4, 5);
			// Removing the connections file first means the successful load after RunProtection
			// can only come from the startup writing it.
			connections.DeleteFile();
			if (stored != "none") {
				// Both records carry refusal codes, so even when they load they make neither the
				// licence nor the trial valid, as the last asserts check.
				activations.SaveActivation(LocalKey, new LocalActivation { ClientResponseCode = ClientActivationResponseCode.WrongRequest, CurrentBindings = bindings });
				registrations.SaveRegistration(LocalKey, new LocalRegistration { ClientResponseCode = ClientRegistrationResponseCode.WrongLicenseCode, Date = registrationDate, CurrentBindings = bindings });
			}
			int requests = fixture.Server.Requests;
			try {
				var manager = new LicenseManager();
				Assert.False(manager.GetReady());
				// RunProtection is what turns GetReady from false to true; the asserts before and
				// after pin that order.
				manager.RunProtection();

				Assert.True(manager.GetReady());
				Assert.True(connections.TryLoadConnections(LocalKey, out LocalRemoteConnections links));
				// The single link is the first licence server's host joined directly to the first
				// licence service's relative URL.
				Assert.Equal(new[] { Options.RemoteServices.LicenseServers[0].Host + Options.RemoteServices.LicenseServices[0].RelativeUrl }, links.ConnectionLinks);
				// Only records bound to this machine are taken in: "this machine" gives the stored
				// date, "none" and "other machine" give DateTime.MinValue.
				Assert.Equal(stored == "this machine" ? registrationDate : DateTime.MinValue, manager.GetRegistrationDate());
				if (stored != "none") {
					// The activation is reloaded with the bindings it was saved with; its launch
					// count is 1 only when startup accepted it and stays 0 for the other machine.
					Assert.True(activations.LoadActivation(LocalKey, bindings, out LocalActivation activation));
					Assert.Equal(stored == "this machine" ? 1 : 0, activation.Launches);
				}
				Assert.False(manager.IsTrialActive());
				Assert.False(manager.IsLicenseValid());
				// Startup sends nothing to the server, even with stored records.
				Assert.Equal(requests, fixture.Server.Requests);
			} finally {
				activations.DeleteFile();
				registrations.DeleteFile();
			}
		}

		// Status without a licence or a trial.
		[Fact]
		public void StatusAnswersFromTheLoadedStateAndTheOptions() {
			// Runs after the fixture's Load and Init with nothing stored, so every count answers
			// -1, every date DateTime.MinValue and every text is empty, while names, versions,
			// links and the protection date come straight from the project options.
			Assert.False(AlmelixClient.IsSoftwareRegistered());
			Assert.False(AlmelixClient.IsSoftwareActivated());
			Assert.True(AlmelixClient.IsSoftwareProtected());
			Assert.True(AlmelixClient.IsTrialElapsed());
			Assert.False(AlmelixClient.IsLicenseExpired());
			Assert.False(AlmelixClient.IsSupportExpired());
			Assert.All(new[] {
				AlmelixClient.GetTrialUnitsCount((int)Dimension.Hours), AlmelixClient.GetTrialDaysCount(), AlmelixClient.GetTrialUnitsLeftCount((int)Dimension.Minutes),
				AlmelixClient.GetTrialDaysLeftCount(), AlmelixClient.GetTrialLaunchesCount(), AlmelixClient.GetTrialLaunchesLeftCount(), AlmelixClient.GetLicenseType(),
				AlmelixClient.GetLicenseExpirationDaysCount(), AlmelixClient.GetLicenseExpirationDaysLeftCount(), AlmelixClient.GetSupportExpirationDaysCount(),
				AlmelixClient.GetSupportExpirationDaysLeftCount() }, count => Assert.Equal(-1, count));
			Assert.All(new[] {
				AlmelixClient.GetCurrentActivationDate(), AlmelixClient.GetCurrentRegistrationDate(), AlmelixClient.GetFirstRegistrationDate(),
				AlmelixClient.GetOrderDate(), AlmelixClient.GetLicenseExpirationDate(), AlmelixClient.GetSupportExpirationDate() }, date => Assert.Equal(DateTime.MinValue, date));
			Assert.All(new[] { AlmelixClient.GetCustomerName(), AlmelixClient.GetCustomerEMail(), AlmelixClient.GetLicenseCode(), AlmelixClient.GetSupportExpirationProductVersion() },
				text => Assert.Equal(string.Empty, text));
			// GetProductName is read through an instance, unlike the other status calls.
			Assert.Equal(Options.ProductName, new AlmelixClient().GetProductName());
			Assert.Equal(Options.PublicProductVersion.Version, AlmelixClient.GetCurrentProductVersion());
			Assert.Equal(Options.Watermark, AlmelixClient.GetMelreRixVersion());
			Assert.Equal(Options.PopupsSettingsV2.Purchases.Licenses, AlmelixClient.GetBuyNowLink());
			Assert.Equal(Options.PopupsSettingsV2.Purchases.Renewals, AlmelixClient.GetRenewalPurchaseLink());
			Assert.Equal(Options.Date, AlmelixClient.GetProtectionDate());
		}

		// Online requests reach the licence server stand-in, which refuses them: each shows its
		// message (closed here) and answers its "cannot" code. Deregistration needs a stored
		// registration: a refused one is stored.
		[Theory]
		[InlineData("activate")]
		[InlineData("register")]
		[InlineData("renew")]
		[InlineData("deregister")]
		[InlineData("check updates")]
		public void OnlineRequestReachesTheServerAndIsRefused(string job) {
			// Only the deregister case stores a registration; the store is made for every case so
			// the finally block can delete the file.
			var registrations = new LocalRegistrationStore(Options.PlatformType, Options.Version);
			int requests = fixture.Server.Requests;
			try {
				// Each refused online call shows one message with the fixture's caption; the
				// closer answers it so the call can return, and its count is read before
				// disposing.
				using (var closer = new DialogCloser(Caption)) {
					switch (job) {
						case "activate":
							Assert.Equal(ClientActivationResponseCode.CannotActivate, AlmelixClient.ActivateSoftware());
							break;
						case "register":
							Assert.Equal(ClientRegistrationResponseCode.CannotRegister, AlmelixClient.RegisterSoftware(LicenceCode));
							break;
						case "renew":
							Assert.Equal(ClientRenewalResponseCode.CannotRenew, AlmelixClient.RenewLicenseCode(RenewalCode, LicenceCode));
							break;
						case "deregister":
							// A refused registration that still carries a licence code and this
							// machine's bindings is enough for DeregisterSoftware to send a
							// request instead of answering LicenseNotFound.
							registrations.SaveRegistration(LocalKey, new LocalRegistration {
								ClientResponseCode = ClientRegistrationResponseCode.WrongLicenseCode, LicenseInfo = new LicenseInfo { LicenseCode = LicenceCode }, CurrentBindings = Bindings() });
							Assert.Equal(ClientDeregisterSoftwareResponseCode.CannotDeregister, AlmelixClient.DeregisterSoftware());
							// A refused deregistration leaves the stored registration in place.
							Assert.True(registrations.FileExists());
							break;
						case "check updates":
							// The refused update check reports through its out message instead of
							// a window, which is why no closed window is expected for this job.
							Assert.Equal(ClientCheckUpdatesResponseCode.CannotCheck, AlmelixClient.CheckForUpdates(out string updates, out string message));
							Assert.Equal(string.Empty, updates);
							Assert.NotEmpty(message);
							break;
					}
					Assert.Equal(job == "check updates" ? 0 : 1, closer.Closed);
				}
				Assert.True(fixture.Server.Requests > requests);
				Assert.False(AlmelixClient.IsSoftwareRegistered());
				Assert.False(AlmelixClient.IsSoftwareActivated());
			} finally {
				// Deleting here keeps DeactivationAndDeregistrationWithoutStoredStateSaySo valid
				// whatever order the tests run in.
				registrations.DeleteFile();
			}
		}

		// Codes are checked before any request: the renewal code first, then the licence code.
		[Theory]
		[InlineData("register", "R-short", null, (int)ClientRegistrationResponseCode.WrongLicenseCode)]
		[InlineData("renew", "R-short", LicenceCode, (int)ClientRenewalResponseCode.WrongRenewalCode)]
		[InlineData("renew", RenewalCode, "", (int)ClientRenewalResponseCode.WrongLicenseCode)]
		[InlineData("renew", "R-short", "", (int)ClientRenewalResponseCode.WrongRenewalCode)]
		public void MalformedCodeIsRefusedBeforeAnyRequest(string job, string code, string licenceCode, int expected) {
			// Row by row: a short code to register gives WrongLicenseCode; renewing with a short
			// renewal code gives WrongRenewalCode even when the licence code is empty too, while a
			// good renewal code with an empty licence code gives WrongLicenseCode, which shows the
			// renewal code is checked first. The register row's null licence code is not used.
			int requests = fixture.Server.Requests;
			using (var closer = new DialogCloser(Caption)) {
				int result = job == "register" ? (int)AlmelixClient.RegisterSoftware(code) : (int)AlmelixClient.RenewLicenseCode(code, licenceCode);
				Assert.Equal(expected, result);
				// Each refusal still shows exactly one message, yet the request count stays
				// unchanged.
				Assert.Equal(1, closer.Closed);
			}
			Assert.Equal(requests, fixture.Server.Requests);
		}

		// Without a stored activation or registration there is nothing to remove, and no request.
		[Fact]
		public void DeactivationAndDeregistrationWithoutStoredStateSaySo() {
			int requests = fixture.Server.Requests;
			// Neither call reaches the server when nothing is stored.
			Assert.Equal(ClientDeactivateSoftwareResponseCode.NotActivated, AlmelixClient.DeactivateSoftware());
			Assert.Equal(ClientDeregisterSoftwareResponseCode.LicenseNotFound, AlmelixClient.DeregisterSoftware());
			Assert.Equal(requests, fixture.Server.Requests);
		}

		// Offline: the request file is written and the pending key kept for this machine, to read
		// the answer with; a missing file or one that is not an answer is refused.
		[Theory]
		[InlineData("activation")]
		[InlineData("registration")]
		[InlineData("renewal")]
		public void OfflineRequestIsWrittenWithItsPendingKeyAndOnlyAResponseIsAccepted(string kind) {
			string request = Temp(kind);
			// Each kind keeps its pending key under its own file name, which the key store below
			// opens.
			string keyName = kind == "activation" ? ProtectedStrings.ActivationKeyFileName : kind == "registration" ? ProtectedStrings.RegistrationKeyFileName : ProtectedStrings.RenewalKeyFileName;
			var keys = new LocalRsaKeyStore(Options.PlatformType, Options.Version, keyName);
			try {
				// The three create calls return different enum types, so each is cast to int to
				// compare with 0.
				int created = kind == "activation" ? (int)AlmelixClient.CreateActivationRequestCertificate(request)
					: kind == "registration" ? (int)AlmelixClient.CreateRegistrationRequestCertificate(request, LicenceCode)
					: (int)AlmelixClient.CreateRenewalRequestCertificate(request, RenewalCode, LicenceCode);
				Assert.Equal(0, created); // Ok
				Assert.True(new FileInfo(request).Length > 0);
				// The pending key loads only with this machine's bindings, so the answer is read
				// on the machine that made the request.
				Assert.True(keys.TryLoadRsaKey(LocalKey, Bindings(), out LocalRsaKey key));
				Assert.NotNull(key.RsaKey);

				Func<string, int> use = file => kind == "activation" ? (int)AlmelixClient.UseActivationResponseCertificate(file)
					: kind == "registration" ? (int)AlmelixClient.UseRegistrationResponseCertificate(file)
					: (int)AlmelixClient.UseRenewalResponseCertificate(file);
				using (var closer = new DialogCloser(Caption)) {
					// A missing file is compared as int with the activation enum's WrongRequest
					// for all three kinds, so that same number is expected for each, and no
					// message is shown for it.
					Assert.Equal((int)ClientActivationResponseCode.WrongRequest, use(request + ".missing"));
					Assert.Equal(0, closer.Closed);
					// The request file itself is not a response: it is refused with the kind's
					// "cannot" code and one message.
					int refused = use(request);
					Assert.Equal(kind == "activation" ? (int)ClientActivationResponseCode.CannotActivate
						: kind == "registration" ? (int)ClientRegistrationResponseCode.CannotRegister : (int)ClientRenewalResponseCode.CannotRenew, refused);
					Assert.Equal(1, closer.Closed);
				}
				// The pending key survives a refused response; the finally block removes it.
				Assert.True(keys.FileExists());
				Assert.False(AlmelixClient.IsSoftwareRegistered() || AlmelixClient.IsSoftwareActivated());
			} finally {
				Delete(request);
				keys.DeleteFile();
			}
		}

		// Without the product's popups package no window opens, its working folder is removed,
		// and the program goes on.
		[Fact]
		public void PopupsWithoutTheirPackageOpenNoWindow() {
			// The data directory for this platform and version is the popups' working folder whose
			// removal is checked at the end.
			string popups = AppDataPaths.GetDataDirectory(Options.PlatformType, Options.Version);
			using (var closer = new DialogCloser(Caption)) {
				AlmelixClient.ShowActivationWindow();
				AlmelixClient.ShowRegistrationWindow();
				AlmelixClient.ShowRenewalWindow();
				// None of the three windows appears, so nothing is closed.
				Assert.Equal(0, closer.Closed);
			}
			Assert.False(Directory.Exists(popups));
		}

		// The envelopes carry the encrypted key (344 characters), a body over 2048 characters and
		// the transmission id whole: a field too short would cut them.
		[Fact]
		public void EnvelopesCarryKeyBodyAndIdWhole() {
			// A fixed seed gives the same key and body bytes on every run; 3000 body bytes are
			// already more than 2048 before any encoding.
			var random = new Random(1);
			byte[] key = new byte[256], body = new byte[3000];
			random.NextBytes(key);
			random.NextBytes(body);
			Guid id = Guid.NewGuid();
			Assert.True(MessageCodec.TryDecodeRequest(WeldaLio.Bo.RequestType.Renewal, MessageCodec.EncodeRequest(WeldaLio.Bo.RequestType.Renewal, key, body, id), out byte[] data, out byte[] sense, out Guid read));
			// Wrapping in object arrays lets one Assert.Equal compare both byte arrays by content
			// and the Guid by value, element by element.
			Assert.Equal(new object[] { key, body, id }, new object[] { data, sense, read });
			Assert.True(MessageCodec.TryDecodeMessage(WeldaLio.Bo.RequestType.Renewal, MessageCodec.EncodeMessage(WeldaLio.Bo.RequestType.Renewal, key, body), out data, out sense));
			Assert.Equal(new object[] { key, body }, new object[] { data, sense });
			// A message encoded as a renewal is not accepted when decoded as an activation, so the
			// request type is part of what decoding checks.
			Assert.False(MessageCodec.TryDecodeMessage(WeldaLio.Bo.RequestType.Activation, MessageCodec.EncodeMessage(WeldaLio.Bo.RequestType.Renewal, key, body), out data, out sense));
		}
	}
}
