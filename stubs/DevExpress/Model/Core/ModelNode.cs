// Stand-in for the XAF application model's core (DevExpress.ExpressApp.Model.Core): the node base
// classes the 002 node classes derive from. Written from how those classes call them: values kept by
// key, unset values worked out by the node's own Get<Name>Calculator(), else the property's
// [DefaultValue], else default(T); child nodes found by id; Root and Application found through the
// parents.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Model.Core {
	/// <summary>Describes the kind of a node; the node classes only pass it along.</summary>
	public class ModelNodeInfo {
	}

	public class ModelNode : IModelNode {
		readonly Dictionary<string, object> values = new Dictionary<string, object>();
		readonly List<ModelNode> nodes = new List<ModelNode>();

		public ModelNode(ModelNodeInfo nodeInfo, string nodeId) {
			Id = nodeId;
		}

		public string Id { get; set; }
		public ModelNode Parent { get; private set; }

		/// <summary>The topmost node above this one (the node itself when it has no parent).</summary>
		public ModelNode Root {
			get { return Parent == null ? this : Parent.Root; }
		}

		/// <summary>The application node at the root of this node's tree, or null when the root is none.</summary>
		public IModelApplication Application {
			get { return Root as IModelApplication; }
		}

		/// <summary>The child node registered under the id, or null.</summary>
		public ModelNode this[string id] {
			get { return nodes.FirstOrDefault(n => n.Id == id); }
		}

		/// <summary>The child nodes in the order they were added.</summary>
		public IEnumerable<ModelNode> Nodes {
			get { return nodes; }
		}

		/// <summary>Registers a node as this node's child (under its Id) and returns it.</summary>
		public T AddNode<T>(T node) where T : ModelNode {
			if (node.Parent != null) node.Parent.nodes.Remove(node);
			node.Parent = this;
			nodes.Add(node);
			return node;
		}

		internal void RemoveNode(ModelNode node) {
			if (nodes.Remove(node)) node.Parent = null;
		}

		public T GetValue<T>(string name) {
			object value;
			if (values.TryGetValue(name, out value)) return (T)value;
			MethodInfo calculator = GetType().GetMethod("Get" + name + "Calculator", BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
			if (calculator != null) {
				try {
					return (T)calculator.Invoke(this, null);
				}
				catch (TargetInvocationException e) {
					throw e.InnerException;
				}
			}
			PropertyInfo property = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(p => p.Name == name);
			var defaultValue = property == null ? null : (DefaultValueAttribute)Attribute.GetCustomAttribute(property, typeof(DefaultValueAttribute));
			if (defaultValue != null && defaultValue.Value != null) return ToType<T>(defaultValue.Value);
			return default(T);
		}

		/// <summary>Stores the value under the name; null takes the stored value away (the value is "not set" again).</summary>
		public void SetValue<T>(string name, T value) {
			if (value == null) values.Remove(name);
			else values[name] = value;
		}

		static T ToType<T>(object value) {
			if (value is T) return (T)value;
			Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
			return (T)(type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type));
		}
	}

	/// <summary>A node whose items are its child nodes.</summary>
	public class ModelNodeList<T> : ModelNode, IModelList<T> where T : class {
		readonly List<T> items = new List<T>();

		public ModelNodeList(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
		}

		public T this[int index] {
			get { return items[index]; }
			set { RemoveAt(index); Insert(index, value); }
		}
		public int Count { get { return items.Count; } }
		public bool IsReadOnly { get { return false; } }
		public int IndexOf(T item) { return items.IndexOf(item); }
		public void Insert(int index, T item) {
			var node = item as ModelNode;
			if (node != null) AddNode(node);
			items.Insert(index, item);
		}
		public void RemoveAt(int index) {
			var node = items[index] as ModelNode;
			items.RemoveAt(index);
			if (node != null) RemoveNode(node);
		}
		public void Add(T item) { Insert(items.Count, item); }
		public void Clear() { while (items.Count > 0) RemoveAt(items.Count - 1); }
		public bool Contains(T item) { return items.Contains(item); }
		public void CopyTo(T[] array, int arrayIndex) { items.CopyTo(array, arrayIndex); }
		public bool Remove(T item) {
			int index = items.IndexOf(item);
			if (index < 0) return false;
			RemoveAt(index);
			return true;
		}
		public IEnumerator<T> GetEnumerator() { return items.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
	}

	/// <summary>The base class of the application node, the root of the model tree.</summary>
	public class ModelApplicationBase : ModelNode {
		public ModelApplicationBase(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
		}
	}
}
