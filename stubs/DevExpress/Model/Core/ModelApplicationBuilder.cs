// Stand-in for the XAF host's model building: the application model's root node comes from the
// factory the program hands in (the project's ModelApplication_CreateNode); under each node, every
// read-only property whose type is a node interface that exactly one node class implements gets a
// child named after the property, made by that class's own <Class>_CreateNode factory (node classes
// from the root node's assembly and from this one), and so on down.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Model.Core {
	public static class ModelApplicationBuilder {
		public static ModelApplicationBase Build(Func<ModelNodeInfo, string, ModelNode> createApplication) {
			var nodeInfo = new ModelNodeInfo();
			var application = (ModelApplicationBase)createApplication(nodeInfo, "Application");
			List<MethodInfo> factories = Factories(application.GetType().Assembly).Concat(Factories(typeof(ModelNode).Assembly)).ToList();
			AddChildNodes(application, factories, nodeInfo);
			return application;
		}

		static IEnumerable<MethodInfo> Factories(Assembly assembly) {
			return assembly.GetTypes()
				.Select(t => t.GetMethod(t.Name + "_CreateNode", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(ModelNodeInfo), typeof(string) }, null))
				.Where(m => m != null && m.ReturnType == typeof(ModelNode));
		}

		static void AddChildNodes(ModelNode node, List<MethodInfo> factories, ModelNodeInfo nodeInfo) {
			foreach (PropertyInfo property in node.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)) {
				Type type = property.PropertyType;
				if (property.CanWrite || !type.IsInterface || !typeof(IModelNode).IsAssignableFrom(type) || typeof(ModelNode).GetProperty(property.Name) != null) continue;
				List<MethodInfo> matches = factories.Where(f => type.IsAssignableFrom(f.DeclaringType)).ToList();
				if (matches.Count != 1 || OnPath(node, matches[0].DeclaringType)) continue;
				var child = node.AddNode((ModelNode)matches[0].Invoke(null, new object[] { nodeInfo, property.Name }));
				AddChildNodes(child, factories, nodeInfo);
			}
		}

		static bool OnPath(ModelNode node, Type nodeClass) {
			for (; node != null; node = node.Parent) if (node.GetType() == nodeClass) return true;
			return false;
		}
	}
}
