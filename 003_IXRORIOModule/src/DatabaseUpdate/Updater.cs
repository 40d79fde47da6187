/*
 * Hooks the module into database updates. The framework calls the before-schema and after-schema
 * methods around a schema update, and both here only run the base behaviour.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.Updating;
using IXRORIO.Module.BusinessObjects.IXRORIO;

namespace IXRORIO.Module.DatabaseUpdate {
	public class Updater : ModuleUpdater { 
		public Updater(IObjectSpace objectSpace, Version currentDBVersion) : 
			base(objectSpace, currentDBVersion) {
		}
		public override void UpdateDatabaseAfterUpdateSchema() {
			base.UpdateDatabaseAfterUpdateSchema();
		}
		public override void UpdateDatabaseBeforeUpdateSchema() {
			base.UpdateDatabaseBeforeUpdateSchema();
		}
	}
}
