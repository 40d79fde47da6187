// Starts the licence server stand-in: LicenseServer.exe [prefix], default http://127.0.0.1:47805/
// (the address in the product's options). Runs until Enter is pressed or the process is ended.
using System;
using System.Threading;

namespace LicenseServerStandIn
{
	static class Program
	{
		static void Main(string[] args)
		{
			string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:47805/";
			using (new RefusingLicenseServer(prefix))
			{
				Console.WriteLine("Licence server stand-in refusing every request at " + prefix);
				if (Console.IsInputRedirected)
				{
					Thread.Sleep(Timeout.Infinite);
				}
				Console.ReadLine();
			}
		}
	}
}
