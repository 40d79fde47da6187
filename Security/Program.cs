using System;
using System.Linq;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Xpo.DB;
using IXRORIO.Module;
using WeldaLio;

namespace Security {
	static class Program {
		static void Main() {
			AlmelixClient.Load();
			AlmelixClient.Init();
			Console.WriteLine("Licence: registered " + AlmelixClient.IsSoftwareRegistered() + ", trial active " + AlmelixClient.IsSoftwareActivated() + ", product version " + AlmelixClient.GetCurrentProductVersion());
			var application = new XafApplication();
			// Model is built from this factory on first read; without it Model stays null.
			application.CreateModelApplication = ModelApplication.ModelApplication_CreateNode;
			application.Modules.Add(new IXRORIOModule());
			// Modules must be added before Setup, which puts required modules ahead of them and
			// sets each up.
			application.Setup();
			// The connection comes before UpdateDatabase, which opens its session on the default
			// data layer.
			ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema);
			application.UpdateDatabase();
			Console.WriteLine("Modules set up: " + string.Join(", ", application.Modules.Select(m => m.GetType().Name)));
			Console.WriteLine("Application model: " + string.Join(", ", ((ModelNode)application.Model).Nodes.Select(n => n.Id)));
		}
	}
}
