// Stand-in for the eXpand framework's model interfaces and model logic (Xpand.* namespaces the 002
// node classes import but do not define), written from how those classes implement and read them.
// Interfaces declare only members read through them; logic classes are plain (Get_* give the type's
// default, Set_* store the value on the node).
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

namespace Xpand.Persistent.Base.ModelAdapter {
	/// <summary>A node that can be switched off (its NodeEnabled value).</summary>
	public interface IModelNodeEnabled : IModelNode { }
}

namespace Xpand.Persistent.Base.General {
	public interface IModelMergedDifferenceStrategies : IModelNode { }
	public interface IModelMergedDifferences : IModelNode { }
	public interface IModelObjectViewMergedDifferences : IModelNode { }
	public interface IModelOptionsMergedDifferenceStrategy : IModelNode { }
	public interface IModelTypesInfoProvider : IModelNode { }
	public interface IModelMergedViewValueInfo : IModelNode { }
	public interface IModelViewValueInfos : IModelList<IModelMergedViewValueInfo>, IModelNode { }
	/// <summary>A value of a view that a merged view takes over.</summary>
	public class ModelValueInfo { }

	public class TypesInfoProviderDomainLogic {
		/// <summary>
		/// Gives null in this stub, whereas eXpand's TypesInfoProviderDomainLogic returns the
		/// application's types info (XafTypesInfo.Instance).
		/// </summary>
		public static ITypesInfo Get_TypesInfo(IModelTypesInfoProvider provider) { return null; }
	}
	public class IModelViewValueInfosLogic {
		public static bool Get_NodeEnabled(IModelViewValueInfos infos) { return false; }
	}
	public class IModelMergedViewValueInfoLogic {
		public static IEnumerable<string> Get_Names(IModelMergedViewValueInfo info) { return null; }
		public static ModelValueInfo Get_ModelValueInfo(IModelMergedViewValueInfo info) { return null; }
		public static bool Get_NodeEnabled(IModelMergedViewValueInfo info) { return false; }
	}
}

namespace Xpand.Persistent.Base.General.Model {
	public interface IModelApplicationListViews : IModelNode { }
	public interface IModelApplicationModule : IModelNode { }
	public interface IModelApplicationReadonlyParameters : IModelNode { }
	public interface IModelModules : IModelNode { }
	public interface IModelReadOnlyParameters : IModelNode { }

	public class ModelApplicationListViewsDomainLogic {
		public static IModelList<IModelListView> Get_ListViews(IModelApplicationListViews application) { return null; }
	}
	public class ModelColumnDetailViewsDomainLogic { }
}

namespace Xpand.Persistent.Base.General.Model.Options {
	public interface IModelListViewOptionsColumnView : IModelNode { }
	public interface IModelOptionsColumnView : IModelNode { }
	public interface IModelOptionsColumnGridView : IModelNode { }
	public interface IModelOptionsGridView : IModelNode { }
	public interface IModelColumnViewColumnOptions : IModelNode { }
}

namespace Xpand.Persistent.Base.General.Controllers {
	public interface IModelClassCreateExpandAbleMembers : IModelNode { }
	public interface IModelUploadControl : IModelNode { }
}

namespace Xpand.Persistent.Base.RuntimeMembers.Model {
	public interface IModelClassEx : IModelNode { }
	public interface IModelMemberEx : IModelNode { }
	public interface IModelMemberPersistent : IModelNode { }
	public interface IModelMemberDataStoreForeignKeyCreated : IModelNode { }

	public class ModelClassExDomainLogic {
		public static ITypeInfo Get_TypeInfo(IModelClass modelClass) { return null; }
	}
	public class ModelMemberExDomainLogic {
		public static string Get_Caption(IModelMemberEx member) { return null; }
		public static void Set_IsCalculated(IModelMemberEx member, bool value) {
			((ModelNode)member).SetValue("IsCalculated", value);
		}
	}
	public class ModelMemberPersistentDomainLogic { }
}

namespace Xpand.ExpressApp.Scheduler {
	public interface IModelApplicationScheduler : IModelNode { }
	public interface IModelScheduler : IModelNode { }
}

namespace Xpand.ExpressApp.Scheduler.Model {
	public interface IModelListViewOptionsScheduler : IModelNode { }
	public interface IModelOptionsSchedulerEx : IModelNode { }
	public interface IModelSchedulerPopupMenu : IModelNode { }
	public interface IModelSchedulerPopupMenus : IModelList<IModelSchedulerPopupMenu>, IModelNode { }
	public interface IModelAppoitmentLabel : IModelNode { }
	public interface IModelAppoitmentStatus : IModelNode { }

	public class ModelListViewOptionsSchedulerDomainLogic {
		public static IModelList<IModelListView> Get_ResourceListViews(IModelListViewOptionsScheduler listView) { return null; }
	}
	public class ModelSchedulerPopupMenuDomainLogic {
		public static IEnumerable<string> Get_Menus(IModelSchedulerPopupMenu menu) { return null; }
	}
}

namespace Xpand.ExpressApp.Scheduler.Reminders {
	public interface IModelMemberReminderInfo : IModelNode { }
	public class ModelMemberReminderInfoDomainLogic {
		public static Type Get_Type(IModelMemberReminderInfo member) { return null; }
		public static IMemberInfo Get_MemberInfo(IModelMemberReminderInfo member) { return null; }
	}
}

namespace Xpand.ExpressApp.ViewVariants {
	public interface IModelClassViewClonable : IModelNode {
		bool IsViewClonable { get; }
	}
	public interface IModelListViewViewClonable : IModelNode { }
}

namespace Xpand.ExpressApp.Dashboard.Model {
	/// <summary>Placeholder: the 002 files import this namespace without using a type from it.</summary>
	public interface IModelDashboardModule : IModelNode { }
}

namespace Xpand.ExpressApp.SystemModule.EditorControls {
	/// <summary>Placeholder: the 002 files import this namespace without using a type from it.</summary>
	public interface IModelEditorControls : IModelNode { }
}
