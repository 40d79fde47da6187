using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.Xpo.DB;
using IXRORIO.Module;

namespace Security {
	static class Program {
		static void Main() {
			var application = new XafApplication();
			application.Modules.Add(new IXRORIOModule());
			application.Setup();
			ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema);
			application.UpdateDatabase();
			Console.WriteLine("Modules set up: " + string.Join(", ", application.Modules.Select(m => m.GetType().Name)));
		}
	}
}
