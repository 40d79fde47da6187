// Stand-in for the XAF application model's node interfaces and enums (DevExpress.ExpressApp.Model
// and neighbours), written from how the 002 node classes implement and read them. Members are
// declared only where a node implements them explicitly or code reads them through the interface.
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Model {
	public interface IModelList<T> : IList<T> where T : class { }
	public interface IModelApplication : IModelNode {
		IModelOptions Options { get; }
	}
	public interface IModelOptions : IModelNode {
		bool UseServerMode { get; }
	}
	public interface IModelView : IModelNode {
		string Id { get; set; }
	}
	public interface IModelObjectView : IModelView { }
	public interface IModelListView : IModelObjectView { }
	public interface IModelDetailView : IModelObjectView { }
	public interface IModelClass : IModelNode {
		string KeyProperty { get; }
		Type EditorType { get; }
		IModelDetailView DefaultDetailView { get; }
		MasterDetailMode DefaultListViewMasterDetailMode { get; }
		string DefaultListViewImage { get; }
		IModelClass BaseClass { get; }
		IModelBOModelClassMembers OwnMembers { get; }
	}
	public interface IModelClassDesignable : IModelClass { }
	public interface IModelClassReportsVisibility : IModelNode { }
	public interface IModelMember : IModelNode {
		string Name { get; }
	}
	public interface IModelBOModelClassMembers : IModelList<IModelMember>, IModelNode { }
	public interface IModelInterfaceLink : IModelNode { }
	public interface IModelClassInterfaces : IModelList<IModelInterfaceLink>, IModelNode { }
	public interface IModelColumn : IModelNode { }
	public interface IModelColumns : IModelNode { }
	public interface IModelCommonMemberViewItem : IModelNode { }
	public interface IModelToolTip : IModelNode { }
	public interface IModelToolTipOptions : IModelNode { }
	public interface IModelSorting : IModelNode { }
	public interface IModelListViewSplitLayout : IModelNode { }
	public interface IModelActionDesign : IModelNode { }
	public interface IModelBOModel : IModelNode { }
	public interface IModelImageSources : IModelNode { }
	public interface IModelLayoutManagerOptions : IModelNode { }
	public interface IModelLocalization : IModelNode { }
	public interface IModelSchemaModules : IModelNode { }
	public interface IModelTemplates : IModelNode { }
	public interface IModelViews : IModelNode { }
	public enum AllowAdd { Default, True, False }
	public enum GroupInterval { None, Value }
}

namespace DevExpress.ExpressApp {
	public enum MasterDetailMode { ListViewOnly, ListViewAndDetailView }
	public enum NewItemRowPosition { None, Top, Bottom }
	public enum NewWindowTarget { Default, Separate }
	public enum UIType { SingleWindowSDI, MultipleWindowSDI, TabbedMDI }
}

namespace DevExpress.ExpressApp.DC {
	public interface ITypesInfo { }
	public interface ITypeInfo {
		IMemberInfo KeyMember { get; }
	}
	public interface IMemberInfo {
		string Name { get; }
	}
}

namespace DevExpress.ExpressApp.Editors {
	public enum EditMaskType { Default, Simple, RegEx, DateTime }
	public interface IModelRegisteredViewItems : IModelNode { }
}

namespace DevExpress.ExpressApp.Actions {
	/// <summary>Placeholder: the 002 files import this namespace without using a type from it.</summary>
	public abstract class ActionBase { }
}

namespace DevExpress.ExpressApp.Model.Core {
	/// <summary>Converts a type name in the model to the type (used in the node classes' [TypeConverter]).</summary>
	public class StringToTypeConverter : System.ComponentModel.TypeConverter { }
}

// Placeholders: the 002 files import these namespaces without using a type from them.
namespace DevExpress.ExpressApp.Model.Core.Dashboard { public interface IModelDashboardNode { } }
namespace DevExpress.ExpressApp.Security { public interface ISecurityStrategyBase { } }
namespace DevExpress.ExpressApp.Reports { public interface IModelReportsNode { } }
namespace DevExpress.ExpressApp.Win.Core { public interface IWinCoreNode { } }
namespace DevExpress.ExpressApp.Win.Core.ModelEditor { public interface IModelEditorNode { } }
namespace DevExpress.ExpressApp.Win.Layout { public interface IWinLayoutNode { } }
namespace DevExpress.ExpressApp.Win.SystemModule.Controllers { public interface IWinControllersNode { } }
namespace DevExpress.Persistent.Base.PivotGrid { public interface IPivotGridNode { } }
namespace DevExpress.Design { public interface IDesignNode { } }
