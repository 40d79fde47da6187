/*
 * Checks the model node classes of the assembly holding ModelApplication through reflection: each
 * class with a static "<Name>_CreateNode" factory is built with the shared ModelNodeInfo, and its
 * properties are set and read by name. Single-node tests then trace how unset values are computed,
 * from a base class, a linked class node, the application's options or its validation templates,
 * with the node's own value winning once set. Application() builds the model the way
 * ProgramModelTests shows, through XafApplication and the ModelApplication factory, so nodes added
 * under it reach its Options and Validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Validation;
using ModelAssembly;
using Xpand.Xpo.ModelAdaptor;
using Xunit;

namespace Security.Tests.Model {
	public class ModelNodeTests {
		static readonly ModelNodeInfo Info = new ModelNodeInfo();
		/// <summary>
		/// Every type of that assembly, including ones without a factory, which Factory filters
		/// out.
		/// </summary>
		static readonly Type[] NodeTypes = typeof(ModelApplication).Assembly.GetTypes();
		/// <summary>
		/// Gives null for types without a public static method named after the type plus
		/// "_CreateNode".
		/// </summary>
		static MethodInfo Factory(Type type) { return type.GetMethod(type.Name + "_CreateNode", BindingFlags.Public | BindingFlags.Static); }
		static IEnumerable<ModelNode> EveryNode() {
			// Each factory is invoked with (Info, id), and every node here gets the id "node".
			return NodeTypes.Select(Factory).Where(f => f != null).Select(f => (ModelNode)f.Invoke(null, new object[] { Info, "node" }));
		}
		static ModelNode Create(string className, string id = "node") {
			// Single throws when no type or more than one type has that name, so a renamed class
			// fails loudly.
			return (ModelNode)Factory(NodeTypes.Single(t => t.Name == className)).Invoke(null, new object[] { Info, id });
		}
		/// <summary>
		/// Reading by name lets one piece of test code work on classes that share no interface for
		/// the property; a missing property ends in a NullReferenceException.
		/// </summary>
		static object Read(object node, string name) { return node.GetType().GetProperty(name).GetValue(node); }
		static void Write(object node, string name, object value) { node.GetType().GetProperty(name).SetValue(node, value); }
		static ModelNode Application() {
			// Returns the root of the model that XafApplication builds from the ModelApplication
			// factory.
			return (ModelNode)new XafApplication { CreateModelApplication = ModelApplication.ModelApplication_CreateNode }.Model;
		}
		// Two values of each value type the nodes keep (none for other types).
		static object[] Values(Type type) {
			// Nullable types are unwrapped, so an int? property is tried with 7 and 8 like an int.
			Type t = Nullable.GetUnderlyingType(type) ?? type;
			// Two distinct values per type, so the second set changes what the first stored; enums
			// take their first two declared values (one for a single-value enum), and types not
			// listed give none and are skipped.
			return t == typeof(bool) ? new object[] { true, false } : t == typeof(int) ? new object[] { 7, 8 }
				: t == typeof(string) ? new object[] { "a", "b" } : t.IsEnum ? Enum.GetValues(t).Cast<object>().Take(2).ToArray()
				: t == typeof(TimeSpan) ? new object[] { TimeSpan.FromHours(1), TimeSpan.FromHours(2) }
				: t == typeof(DateTime) ? new object[] { new DateTime(2020, 1, 2), new DateTime(2020, 1, 3) }
				: t == typeof(Color) ? new object[] { Color.Red, Color.Blue } : t == typeof(Type) ? new object[] { typeof(string), typeof(int) }
				: new object[0];
		}
		/// <summary>
		/// A bare detail view node, enough to serve as a class's DefaultDetailView and be compared
		/// by reference.
		/// </summary>
		sealed class DetailView : ModelNode, IModelDetailView {
			public DetailView() : base(Info, "DetailView") { }
		}
		/// <summary>
		/// Acts both as a type info and as its own key member, whose name "ID" is what a class node
		/// falls back to for its key property.
		/// </summary>
		sealed class KeyedType : ITypeInfo, IMemberInfo {
			public IMemberInfo KeyMember { get { return this; } }
			public string Name { get { return "ID"; } }
		}

		[Fact]
		public void EveryNodeClassFactoryMakesANodeOfItsClassWithTheGivenId() {
			List<MethodInfo> factories = NodeTypes.Select(Factory).Where(f => f != null).ToList();
			// Pins the number of node classes with a factory; adding or removing one must change
			// this count.
			Assert.Equal(45, factories.Count);
			foreach(MethodInfo factory in factories) {
				var node = (ModelNode)factory.Invoke(null, new object[] { Info, "Id1" });
				// Assert.IsType requires the exact class, not a subclass.
				Assert.IsType(factory.DeclaringType, node);
				Assert.Equal("Id1", node.Id);
			}
		}

		[Fact]
		public void EveryValueSetReadsBackUnderItsOwnName() {
			int count = 0;
			// Only writable, non-indexed properties are set; Id is left out as the node's
			// identity.
			foreach(ModelNode node in EveryNode())
				foreach(PropertyInfo property in node.GetType().GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0 && p.Name != "Id"))
					foreach(object value in Values(property.PropertyType)) {
						property.SetValue(node, value);
						// The value must read back both through the property and through GetValue
						// under the property's own name, showing the property stores it under that
						// name.
						Assert.True(value.Equals(property.GetValue(node)) && value.Equals(node.GetValue<object>(property.Name)), node.GetType().Name + "." + property.Name);
						count++;
					}
			// The lower bound keeps the test from passing on an empty or near-empty walk.
			Assert.True(count > 800, count.ToString());
		}

		[Fact]
		public void UntouchedValuesWithoutACalculatorReadTheirDefaultValue() {
			// Two known defaults checked directly: NodeEnabled starts true and
			// LookupSmallCollectionItemCount at 25.
			Assert.True(new ModelNodeEnabled(Info, "node").NodeEnabled);
			Assert.Equal(25, new ModelOptions(Info, "Options").LookupSmallCollectionItemCount);
			int count = 0;
			foreach(ModelNode node in EveryNode())
				foreach(PropertyInfo property in node.GetType().GetProperties()) {
					var attribute = (DefaultValueAttribute)Attribute.GetCustomAttribute(property, typeof(DefaultValueAttribute));
					// A property with a parameterless Get...Calculator method is left out, as its
					// unset value comes from the calculator rather than the attribute.
					if(attribute == null || node.GetType().GetMethod("Get" + property.Name + "Calculator", Type.EmptyTypes) != null) continue;
					// The static object.Equals handles a null default and compares boxed values by
					// value.
					Assert.True(Equals(attribute.Value, property.GetValue(node)), node.GetType().Name + "." + property.Name);
					count++;
				}
			Assert.True(count > 80, count.ToString());
		}

		[Fact]
		public void ClassNodeTakesUnsetKeyPropertyAndCloneabilityFromItsNearestBaseClassThatSetsThem() {
			// Chain Order → Document → BaseObject: only BaseObject sets values, so Order reads
			// "Oid" and true through two levels.
			var baseObject = new ModelClass(Info, "BaseObject") { KeyProperty = "Oid", IsCloneable = true };
			var document = new ModelClass(Info, "Document");
			var order = new ModelClass(Info, "Order");
			document.SetValue<IModelClass>("BaseClass", baseObject);
			order.SetValue<IModelClass>("BaseClass", document);
			Assert.Equal("Oid", order.KeyProperty);
			Assert.True(order.IsCloneable);
			// Once Document sets its own values, Order takes them from the nearer class.
			document.KeyProperty = "Number";
			document.IsCloneable = false;
			Assert.Equal("Number", order.KeyProperty);
			Assert.False(order.IsCloneable);
			order.KeyProperty = "Code";
			Assert.Equal("Code", order.KeyProperty);
			// A class with no base class and no own value reads null and false.
			Assert.Null(new ModelClass(Info, "Root").KeyProperty);
			Assert.False(new ModelClass(Info, "Root").IsCloneable);
			// With every KeyProperty cleared, BaseObject falls back to its TypeInfo's key member
			// name "ID", and Order inherits that through Document.
			baseObject.KeyProperty = null;
			document.KeyProperty = order.KeyProperty = null;
			baseObject.SetValue<ITypeInfo>("TypeInfo", new KeyedType());
			Assert.Equal("ID", baseObject.KeyProperty);
			Assert.Equal("ID", order.KeyProperty);
		}

		[Theory]
		[InlineData("ModelListView")]
		[InlineData("ModelListViewOptionsColumnView")]
		public void ListViewTakesUnsetValuesFromItsClassAndTheApplicationOptions(string listViewClass) {
			// A fresh view, neither under an application nor linked to a class, reads these
			// fallbacks.
			ModelNode view = Create(listViewClass);
			Assert.Equal(MasterDetailMode.ListViewOnly, Read(view, "MasterDetailMode"));
			Assert.False((bool)Read(view, "UseServerMode"));
			Assert.False((bool)Read(view, "IsViewClonable"));
			Assert.Null(Read(view, "EditorType"));
			Assert.Null(Read(view, "DetailView"));
			ModelNode application = Application();
			// Under an application, UseServerMode follows the application's Options.
			application.AddNode(view);
			((ModelOptions)((IModelApplication)application).Options).UseServerMode = true;
			Assert.True((bool)Read(view, "UseServerMode"));
			var detailView = new DetailView();
			var modelClass = new ModelClass(Info, "Order") {
				EditorType = typeof(string), DefaultDetailView = detailView, DefaultListViewImage = "Order",
				DefaultListViewMasterDetailMode = MasterDetailMode.ListViewAndDetailView, IsViewClonable = true
			};
			// Linking the class supplies EditorType, the detail view (also as MasterDetailView),
			// ImageName from DefaultListViewImage, MasterDetailMode and IsViewClonable.
			Write(view, "ModelClass", modelClass);
			Assert.Equal(typeof(string), Read(view, "EditorType"));
			Assert.Same(detailView, Read(view, "DetailView"));
			Assert.Same(detailView, Read(view, "MasterDetailView"));
			Assert.Equal("Order", Read(view, "ImageName"));
			Assert.Equal(MasterDetailMode.ListViewAndDetailView, Read(view, "MasterDetailMode"));
			Assert.True((bool)Read(view, "IsViewClonable"));
			// Own values win over the class and the options, including false over the options'
			// true.
			Write(view, "ImageName", "Own");
			Write(view, "UseServerMode", false);
			Write(view, "MasterDetailMode", MasterDetailMode.ListViewOnly);
			Assert.Equal("Own", Read(view, "ImageName"));
			Assert.False((bool)Read(view, "UseServerMode"));
			Assert.Equal(MasterDetailMode.ListViewOnly, Read(view, "MasterDetailMode"));
		}

		[Theory]
		[InlineData("ModelRuleRegularExpression", "RuleRegularExpression", 5)]
		[InlineData("ModelRuleStringComparison", "RuleStringComparison", 9)]
		public void RuleTakesUnsetMessageTemplatesFromTheApplicationsValidationNode(string ruleClass, string templatesId, int templateCount) {
			ModelNode application = Application();
			// The rule must sit under the application so its calculators can reach
			// Validation.ErrorMessageTemplates.
			ModelNode rule = application.AddNode(Create(ruleClass));
			// The templates node for this rule type is found by id, "RuleRegularExpression" or
			// "RuleStringComparison", among the template nodes.
			var templates = ((ModelNode)((IModelApplicationValidation)application).Validation.ErrorMessageTemplates)[templatesId];
			List<PropertyInfo> properties = rule.GetType().GetProperties()
				.Where(p => p.Name.StartsWith("MessageTemplate") && rule.GetType().GetMethod("Get" + p.Name + "Calculator") != null).ToList();
			Assert.Equal(templateCount, properties.Count);
			foreach(PropertyInfo property in properties) {
				Assert.Equal(Read(templates, property.Name), property.GetValue(rule));
				// Changing the template afterwards shows the rule reads it on each get instead of
				// keeping a copy.
				templates.SetValue(property.Name, "Template " + property.Name);
				Assert.Equal("Template " + property.Name, property.GetValue(rule));
				// An own value then overrides the template.
				property.SetValue(rule, "Own");
				Assert.Equal("Own", property.GetValue(rule));
			}
		}

		[Fact]
		public void EveryNodeValuedPropertyReadsTheChildOrTheValueKeptUnderItsOwnName() {
			int children = 0, values = 0;
			foreach(ModelNode node in EveryNode())
				foreach(PropertyInfo property in node.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0 && p.PropertyType.IsInterface && typeof(IModelNode).IsAssignableFrom(p.PropertyType))) {
					Type[] classes = NodeTypes.Where(t => property.PropertyType.IsAssignableFrom(t) && Factory(t) != null).ToArray();
					// A property whose type no factory class or several implement is skipped,
					// since the child class would be ambiguous; Application is skipped too.
					if(classes.Length != 1 || property.Name == "Application") continue;
					// The child's id equals the property name, which is how the node's indexer
					// finds it.
					ModelNode child = Create(classes[0].Name, property.Name);
					Assert.Null(node[property.Name]);
					node.AddNode(child);
					Assert.Same(child, node[property.Name]);
					// Properties that read the child straight from the child list count as
					// children; the rest are checked as values stored under the property name.
					if(property.GetValue(node) == child) { children++; continue; }
					node.SetValue<object>(property.Name, child);
					Assert.True(property.GetValue(node) == child, node.GetType().Name + "." + property.Name);
					values++;
				}
			// Lower bounds so both kinds of property are known to occur.
			Assert.True(children > 25 && values > 5, children + " / " + values);
		}

		[Fact]
		public void ClassNodeFindsMembersInItsOwnListThenInItsBaseClassesAndListsItsLinks() {
			var baseClass = new ModelClass(Info, "BaseObject");
			var order = new ModelClass(Info, "Order");
			order.SetValue<IModelClass>("BaseClass", baseClass);
			// With no member lists added yet, lookup gives null rather than failing.
			Assert.Null(order.FindMember("Oid"));
			foreach(ModelClass modelClass in new[] { baseClass, order }) {
				modelClass.AddNode(new ModelBOModelClassMembers(Info, "OwnMembers"));
				modelClass.AddNode(new ModelClassInterfaces(Info, "InterfaceLinks"));
				modelClass.AddNode(new ModelAppearanceRules(Info, "AppearanceRules"));
			}
			var oid = new ModelMemberReminderInfo(Info, "Oid") { Name = "Oid" };
			var number = new ModelMemberReminderInfo(Info, "Number") { Name = "Number" };
			// Same name as Order's own member, but kept in the base class.
			var shadowed = new ModelMemberReminderInfo(Info, "Number") { Name = "Number" };
			baseClass.OwnMembers.Add(oid);
			baseClass.OwnMembers.Add(shadowed);
			order.OwnMembers.Add(number);
			Assert.Same(number, order.FindOwnMember("Number"));
			Assert.Null(order.FindOwnMember("Oid"));
			// Order's own "Number" is found before the base class's one of the same name; "Oid"
			// exists only in the base class and is found there.
			Assert.Same(number, order.FindMember("Number"));
			Assert.Same(oid, order.FindMember("Oid"));
			Assert.Null(order.FindMember("Missing"));
			// Root climbs from the member through the OwnMembers list to the class node.
			Assert.Same(order, number.Root);
			var link = new ModelInterfaceLink(Info, "IDocument");
			order.InterfaceLinks.Add(link);
			Assert.Same(link, Assert.Single(order.InterfaceLinks));
			Assert.Empty(order.AppearanceRules);
		}

		[Fact]
		public void NodeListsHoldPopupMenusAndViewValueInfosAsTheirChildNodes() {
			var listView = new ModelListView(Info, "Order_ListView");
			// AddNode returns the added node, so the calls chain list view → scheduler options →
			// popup menus.
			var scheduler = listView.AddNode(new ModelOptionsSchedulerEx(Info, "OptionsScheduler"));
			var menus = scheduler.AddNode(new ModelSchedulerPopupMenus(Info, "PopupMenus"));
			var menu = new ModelSchedulerPopupMenu(Info, "Open") { Caption = "Open" };
			menus.Add(menu);
			// OptionsScheduler reads the child added under the id "OptionsScheduler".
			Assert.Same(menu, Assert.Single(((ModelOptionsSchedulerEx)listView.OptionsScheduler).PopupMenus));
			Assert.Same(menu, menus["Open"]);
			// The menu's Root is the list view, two levels up.
			Assert.Same(listView, menu.Root);
			// Removing detaches the menu: the list is empty, the id lookup gives null, and the
			// menu becomes its own root.
			Assert.True(menus.Remove(menu));
			Assert.Empty(menus);
			Assert.Null(menus["Open"]);
			Assert.Same(menu, menu.Root);
			var infos = new ModelViewValueInfos(Info, "ViewValueInfos");
			var info = new ModelMergedViewValueInfo(Info, "Caption") { Name = "Caption" };
			// Insert, like Add, makes the list the node's parent.
			infos.Insert(0, info);
			Assert.Same(info, infos[0]);
			Assert.Same(infos, info.Parent);
		}
	}

	// The program's own output is checked by ProgramStartTests; here the model it builds, as Program joins it.
	public class ProgramModelTests {
		[Fact]
		public void ProgramsApplicationExposesTheModelBuiltFromTheNodeClasses() {
			var application = new XafApplication { CreateModelApplication = ModelApplication.ModelApplication_CreateNode };
			var model = Assert.IsType<ModelApplication>(application.Model);
			// Reading Model twice gives the same instance, so it is built once from
			// CreateModelApplication and kept.
			Assert.Same(model, application.Model);
			var options = Assert.IsType<ModelOptions>(model.Options);
			Assert.IsType<ModelLayoutManagerOptions>(options.LayoutManagerOptions);
			// The templates node is read through the extender interface that adds one template
			// node per rule type.
			var templates = (IModelValidationdDefaultErrorMessageTemplatesExtender)model.Validation.ErrorMessageTemplates;
			Assert.NotNull(templates.RuleRegularExpression);
			Assert.NotNull(templates.RuleStringComparison);
			// Without a factory there is no model.
			Assert.Null(new XafApplication().Model);
		}
	}
}
