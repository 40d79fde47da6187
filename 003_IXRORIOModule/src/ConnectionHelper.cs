/*
 * Builds XPO data stores and data layers from one fixed MS Access connection string. The caller's
 * AutoCreateOption decides whether the schema may be created or updated. Connect installs the
 * layer globally in XpoDefault, while the other methods only return a new object to the caller.
 */
using DevExpress.ExpressApp;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace IXRORIO.Module {
	public static class ConnectionHelper {
		public const string ConnectionString = "XpoProvider=MSAccess;Provider=Microsoft.Jet.OLEDB.4.0;Mode=Share Deny None;data source=C:\\ixrorio\\IXRORIO.mdb;user id=;password=;";
		public static void Connect(AutoCreateOption autoCreateOption) {
			XpoDefault.DataLayer = XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
			XpoDefault.Session = null;
		}
		public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption) {
			return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption);
		}
		/// <summary>
		/// The out array holds objects that the caller must dispose when disconnecting from the
		/// returned store.
		/// </summary>
		public static IDataStore GetConnectionProvider(AutoCreateOption autoCreateOption, out System.IDisposable[] objectsToDisposeOnDisconnect) {
			return XpoDefault.GetConnectionProvider(ConnectionString, autoCreateOption, out objectsToDisposeOnDisconnect);
		}
		public static IDataLayer GetDataLayer(AutoCreateOption autoCreateOption) {
			return XpoDefault.GetDataLayer(ConnectionString, autoCreateOption);
		}
	}
}
