// Stand-in for the DevExpress XAF host: application, modules, object space and module updaters
// (DevExpress is not to be had here). It does the host's part for a module: it sets up the modules,
// required ones first, and runs each module's updaters around the schema update.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Updating;
using DevExpress.Xpo;

namespace DevExpress.ExpressApp {
	public interface IObjectSpace {
		Session Session { get; }
	}

	sealed class XPObjectSpace : IObjectSpace {
		public XPObjectSpace(Session session) { Session = session; }
		public Session Session { get; }
	}

	public abstract class ModuleBase : Component {
		public List<Type> RequiredModuleTypes { get; } = new List<Type>();
		public XafApplication Application { get; private set; }
		public virtual IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
			return new ModuleUpdater[0];
		}
		public virtual void Setup(XafApplication application) {
			Application = application;
		}
	}

	public class XafApplication {
		public List<ModuleBase> Modules { get; } = new List<ModuleBase>();
		/// <summary>Makes the application model's root node: the program hands in the project's ModelApplication factory.</summary>
		public Func<ModelNodeInfo, string, ModelNode> CreateModelApplication { get; set; }
		IModelApplication model;
		/// <summary>The application model (null without a factory), built on first use with the child nodes its getters read.</summary>
		public IModelApplication Model {
			get { return model ?? (CreateModelApplication == null ? null : model = (IModelApplication)ModelApplicationBuilder.Build(CreateModelApplication)); }
		}
		/// <summary>Adds the modules that the added ones require, ahead of them, then sets each up in that order.</summary>
		public void Setup() {
			var ordered = new List<ModuleBase>();
			foreach(ModuleBase module in Modules.ToList()) AddWithRequired(module, ordered);
			Modules.Clear();
			Modules.AddRange(ordered);
			foreach(ModuleBase module in Modules) module.Setup(this);
		}
		void AddWithRequired(ModuleBase module, List<ModuleBase> ordered) {
			if(ordered.Any(m => m.GetType() == module.GetType())) return;
			foreach(Type required in module.RequiredModuleTypes)
				AddWithRequired(Modules.FirstOrDefault(m => m.GetType() == required) ?? (ModuleBase)Activator.CreateInstance(required), ordered);
			ordered.Add(module);
		}
		public IObjectSpace CreateObjectSpace() {
			return new XPObjectSpace(new Session(XpoDefault.DataLayer));
		}
		/// <summary>
		/// Runs every module's updaters on the current data layer: all "before schema" steps, then
		/// all "after schema" steps. The in-memory store keeps no module versions, so each update
		/// starts from version 0.0.0.0. Returns the updaters it ran.
		/// </summary>
		public IList<ModuleUpdater> UpdateDatabase() {
			IObjectSpace objectSpace = CreateObjectSpace();
			var updaters = Modules.SelectMany(m => m.GetModuleUpdaters(objectSpace, new Version(0, 0, 0, 0))).ToList();
			foreach(ModuleUpdater updater in updaters) updater.UpdateDatabaseBeforeUpdateSchema();
			foreach(ModuleUpdater updater in updaters) updater.UpdateDatabaseAfterUpdateSchema();
			return updaters;
		}
	}
}

namespace DevExpress.ExpressApp.SystemModule {
	/// <summary>The host's system module: no setup of its own here.</summary>
	public sealed class SystemModule : ModuleBase { }
}

namespace DevExpress.ExpressApp.Updating {
	public class ModuleUpdater {
		public ModuleUpdater(IObjectSpace objectSpace, Version currentDBVersion) {
			ObjectSpace = objectSpace;
			CurrentDBVersion = currentDBVersion;
		}
		public IObjectSpace ObjectSpace { get; }
		public Version CurrentDBVersion { get; }
		public virtual void UpdateDatabaseBeforeUpdateSchema() { }
		public virtual void UpdateDatabaseAfterUpdateSchema() { }
	}
}
