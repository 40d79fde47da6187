/*
 * Declares the application module. Its constructor registers SystemModule as a required module,
 * and GetModuleUpdaters gives the framework one Updater built with the given object space and
 * database version.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.SystemModule;
using DevExpress.ExpressApp.Updating;
using DevExpress.Xpo;

namespace IXRORIO.Module {
	public sealed class IXRORIOModule : ModuleBase {
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Disposes the components container only when disposing is true and the container is
		/// non-null, then lets the base class clean up.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			RequiredModuleTypes.Add(typeof(DevExpress.ExpressApp.SystemModule.SystemModule));
		}
		public IXRORIOModule() {
			InitializeComponent();
		}
		public override IEnumerable<ModuleUpdater> GetModuleUpdaters(IObjectSpace objectSpace, Version versionFromDB) {
			ModuleUpdater updater = new DatabaseUpdate.Updater(objectSpace, versionFromDB);
			return new ModuleUpdater[] { updater };
		}
		public override void Setup(XafApplication application) {
			base.Setup(application);
		}
	}
}
