// Stand-in for the DevExpress XPO session, persistent base class and collection (DevExpress is not to be
// had here). Written from how the business objects call them: a session creates objects, saves them to its
// data layer's store and loads them back; collections are answered through the [Association] names.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo {
	public class Session : IDisposable {
		readonly Dictionary<Tuple<Type, object>, XPLiteObject> byKey = new Dictionary<Tuple<Type, object>, XPLiteObject>();
		readonly List<XPLiteObject> objects = new List<XPLiteObject>();
		internal bool CreatingForLoad;
		public Session() : this(XpoDefault.DataLayer) { }
		public Session(IDataLayer dataLayer) {
			if(dataLayer == null) throw new ArgumentNullException(nameof(dataLayer));
			DataLayer = dataLayer;
		}
		public IDataLayer DataLayer { get; }
		internal void Register(XPLiteObject obj) { objects.Add(obj); }

		static PropertyInfo KeyProperty(Type type) {
			return type.GetProperties().First(p => p.IsDefined(typeof(KeyAttribute), true));
		}
		static IEnumerable<PropertyInfo> PersistentProperties(Type type) {
			return type.GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0);
		}
		/// <summary>Writes the object (and new objects it references) to the store; a Key(true) int key is numbered here.</summary>
		public void Save(XPLiteObject obj) {
			Type type = obj.GetType();
			PropertyInfo key = KeyProperty(type);
			KeyAttribute keyAttribute = key.GetCustomAttribute<KeyAttribute>();
			if(keyAttribute.AutoGenerate && Equals(key.GetValue(obj), 0))
				key.SetValue(obj, DataLayer.ConnectionProvider.NextKey(type));
			var row = new Dictionary<string, object>();
			foreach(PropertyInfo property in PersistentProperties(type)) {
				object value = property.GetValue(obj);
				var reference = value as XPLiteObject;
				if(reference != null) {
					if(!reference.Session.byKey.ContainsValue(reference)) reference.Session.Save(reference);
					value = KeyProperty(reference.GetType()).GetValue(reference);
				}
				row[property.Name] = value;
			}
			object keyValue = key.GetValue(obj);
			DataLayer.ConnectionProvider.GetTable(type)[keyValue] = row;
			byKey[Tuple.Create(type, keyValue)] = obj;
		}
		public T GetObjectByKey<T>(object key) where T : XPLiteObject {
			return (T)GetObjectByKey(typeof(T), key);
		}
		/// <summary>Loads a stored object once per session: AfterConstruction does not run, IsLoading is true while the setters take the stored values.</summary>
		public XPLiteObject GetObjectByKey(Type type, object key) {
			XPLiteObject obj;
			if(key == null) return null;
			if(byKey.TryGetValue(Tuple.Create(type, key), out obj)) return obj;
			IDictionary<string, object> row;
			if(!DataLayer.ConnectionProvider.GetTable(type).TryGetValue(key, out row)) return null;
			CreatingForLoad = true;
			try {
				obj = (XPLiteObject)Activator.CreateInstance(type, this);
			} finally {
				CreatingForLoad = false;
			}
			byKey[Tuple.Create(type, key)] = obj;
			obj.IsLoading = true;
			try {
				foreach(PropertyInfo property in PersistentProperties(type)) {
					object value;
					if(!row.TryGetValue(property.Name, out value)) continue;
					if(typeof(XPLiteObject).IsAssignableFrom(property.PropertyType))
						value = GetObjectByKey(property.PropertyType, value);
					property.SetValue(obj, value);
				}
			} finally {
				obj.IsLoading = false;
			}
			return obj;
		}
		/// <summary>Every stored object of the class (loaded into this session) and this session's new ones.</summary>
		public IEnumerable<T> GetObjects<T>() where T : XPLiteObject {
			foreach(object key in DataLayer.ConnectionProvider.GetTable(typeof(T)).Keys.ToList())
				GetObjectByKey(typeof(T), key);
			return objects.OfType<T>().ToList();
		}
		public void Dispose() {
			objects.Clear();
			byKey.Clear();
		}
	}

	public class XPCollection<T> : ReadOnlyCollection<T> {
		public XPCollection(IList<T> items) : base(items) { }
	}

	public abstract class XPLiteObject {
		protected XPLiteObject(Session session) {
			Session = session;
			session.Register(this);
			if(!session.CreatingForLoad) AfterConstruction();
		}
		public Session Session { get; }
		/// <summary>True while the session puts stored values back through the setters.</summary>
		public bool IsLoading { get; internal set; }
		/// <summary>Runs for new objects only, never for objects loaded from the store.</summary>
		public virtual void AfterConstruction() { }
		protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue) {
			if(EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue)) return false;
			propertyValueHolder = newValue;
			return true;
		}
		/// <summary>The objects of T whose reference with the same [Association] name as the collection property points at this object.</summary>
		protected XPCollection<T> GetCollection<T>(string propertyName) where T : XPLiteObject {
			string association = GetType().GetProperty(propertyName).GetCustomAttribute<AssociationAttribute>().Name;
			PropertyInfo reference = typeof(T).GetProperties().First(p => p.PropertyType.IsInstanceOfType(this)
				&& p.GetCustomAttribute<AssociationAttribute>()?.Name == association);
			return new XPCollection<T>(Session.GetObjects<T>().Where(o => reference.GetValue(o) == this).ToList());
		}
	}
}
