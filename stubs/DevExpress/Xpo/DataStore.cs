// Stand-in for the DevExpress XPO data layer and connection providers (DevExpress is not to be had here).
// The Access file and its Jet OLE DB driver named by the connection string cannot run on this machine:
// every connection string gives an in-memory store, one per data source, shared by every layer opened on it.
using System;
using System.Collections.Generic;
using System.Data.Common;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo.DB {
	public enum AutoCreateOption { None, SchemaOnly, DatabaseAndSchema, SchemaAlreadyExists }

	/// <summary>Rows of persistent classes: per class, key to (property name to stored value).</summary>
	public interface IDataStore {
		IDictionary<object, IDictionary<string, object>> GetTable(Type classType);
		int NextKey(Type classType);
	}

	public sealed class InMemoryDataStore : IDataStore {
		readonly Dictionary<Type, IDictionary<object, IDictionary<string, object>>> tables = new Dictionary<Type, IDictionary<object, IDictionary<string, object>>>();
		readonly Dictionary<Type, int> lastKeys = new Dictionary<Type, int>();
		public IDictionary<object, IDictionary<string, object>> GetTable(Type classType) {
			lock(tables) {
				IDictionary<object, IDictionary<string, object>> table;
				if(!tables.TryGetValue(classType, out table))
					tables[classType] = table = new Dictionary<object, IDictionary<string, object>>();
				return table;
			}
		}
		public int NextKey(Type classType) {
			lock(tables) {
				int last;
				lastKeys.TryGetValue(classType, out last);
				return lastKeys[classType] = last + 1;
			}
		}
	}
}

namespace DevExpress.Xpo {
	public interface IDataLayer {
		IDataStore ConnectionProvider { get; }
	}

	public sealed class SimpleDataLayer : IDataLayer {
		public SimpleDataLayer(IDataStore provider) { ConnectionProvider = provider; }
		public IDataStore ConnectionProvider { get; }
	}

	public static class XpoDefault {
		static readonly Dictionary<string, InMemoryDataStore> stores = new Dictionary<string, InMemoryDataStore>(StringComparer.OrdinalIgnoreCase);
		static Session session;
		public static IDataLayer DataLayer { get; set; }
		/// <summary>The default session, made on the current data layer when first asked for after a reset.</summary>
		public static Session Session {
			get { return session ?? (session = new Session(DataLayer)); }
			set { session = value; }
		}
		public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption) {
			return new SimpleDataLayer(GetConnectionProvider(connectionString, autoCreateOption));
		}
		public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption) {
			var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
			object dataSource;
			string name = builder.TryGetValue("data source", out dataSource) ? (string)dataSource : connectionString;
			lock(stores) {
				InMemoryDataStore store;
				if(!stores.TryGetValue(name, out store))
					stores[name] = store = new InMemoryDataStore();
				return store;
			}
		}
		/// <summary>The in-memory store holds nothing that needs disposing on disconnect.</summary>
		public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect) {
			objectsToDisposeOnDisconnect = new IDisposable[0];
			return GetConnectionProvider(connectionString, autoCreateOption);
		}
	}
}
