using System;
using System.Diagnostics;
using System.IO;
using Xunit;
using static Security.Tests.Licence.LicenceFixture;

namespace Security.Tests.Licence {
	// The program's start, run as the README runs it: the licence startup, then the XAF part;
	// a licence command is answered and ends the program before the XAF part.
	[Collection("Licence")]
	public class ProgramStartTests {
		readonly LicenceFixture fixture;
		public ProgramStartTests(LicenceFixture fixture) { this.fixture = fixture; }

		static string Run(string arguments, out int exitCode) {
			var start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Security.exe") + "\" " + arguments) {
				UseShellExecute = false, RedirectStandardOutput = true,
			};
			using (var program = Process.Start(start)) {
				string output = program.StandardOutput.ReadToEnd();
				Assert.True(program.WaitForExit(60000));
				exitCode = program.ExitCode;
				return output;
			}
		}

		[Theory]
		[InlineData("", "Licence: registered False, trial active False, product version 1.0", false)]
		[InlineData("/ALMELIXVersion", null, false)]
		[InlineData("/almelixsilentactivate", "1837086356", true)]
		[InlineData("/ALMELIXSilentRegister " + LicenceCode, "1837086356", true)]
		[InlineData("/ALMELIXSilentRenew " + LicenceCode + " " + RenewalCode, "1837086356", true)]
		public void StartAnswersALicenceCommandOrGoesOnToTheXafPart(string arguments, string firstLine, bool refused) {
			int requests = fixture.Server.Requests;
			string output;
			int exitCode;
			using (var closer = new DialogCloser(Caption)) {
				output = Run(arguments, out exitCode);
				Assert.Equal(refused ? 1 : 0, closer.Closed);
			}
			string[] lines = output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			Assert.Equal(0, exitCode);
			// The refusal line is the product's hidden message (its id when the store lacks it).
			Assert.Equal(firstLine == "1837086356" ? StringTable.GetString(1837086356) : firstLine ?? Options.Watermark, lines[0]);
			// The XAF part runs only after a plain start.
			Assert.Equal(arguments == "", lines.Length > 1 && lines[1].StartsWith("Modules set up:"));
			if (arguments == "")
				Assert.Equal("Application model: Options, Validation", lines[2]);
			if (arguments != "")
				Assert.Single(lines);
			Assert.Equal(refused, fixture.Server.Requests > requests);
		}
	}
}
