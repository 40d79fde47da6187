// Stand-in for the model interfaces and model logic of XAF's system, Windows, scheduler, validation,
// view-variants, clone and conditional-appearance modules, written from how the 002 node classes
// implement and read them. Interfaces declare only members read through them; logic classes are
// plain (Get_* give the type's default, BeforeSet_* do nothing).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.Persistent.Validation;

namespace DevExpress.ExpressApp.SystemModule {
	/// <summary>
	/// Model interfaces here are mostly empty markers over IModelNode, and a few add read-only
	/// getters, whereas XAF's module interfaces carry the module settings as model properties. The
	/// static logic classes are called with a node and ignore it.
	/// </summary>
	public interface IModelApplicationCreatableItems : IModelNode { }
	public interface IModelApplicationNavigationItems : IModelNode { }
	public interface IModelClassNavigation : IModelNode { }
	public interface IModelClassNewItemRow : IModelNode { }
	public interface IModelClassShowAutoFilterRow : IModelNode { }
	public interface IModelCreatableItems : IModelNode { }
	public interface IModelHiddenActions : IModelNode { }
	public interface IModelListViewFilter : IModelNode { }
	public interface IModelListViewFilters : IModelNode { }
	public interface IModelListViewNewItemRow : IModelNode { }
	public interface IModelListViewPreviewColumn : IModelNode { }
	public interface IModelListViewShowAutoFilterRow : IModelNode { }
	public interface IModelOptionsDashboard : IModelNode { }
	public interface IModelOptionsDashboards : IModelNode { }
	public interface IModelRootNavigationItems : IModelNode { }
	public interface IModelViewHiddenActions : IModelNode { }

	public class DefaultListViewNewItemRowPositionDomainLogic {
		/// <summary>
		/// Every Get_ method in this file ignores the node it is given and answers false, null or
		/// the enum's first value. XAF's domain logic works the calculated value out from the
		/// model.
		/// </summary>
		public static NewItemRowPosition Get_DefaultListViewNewItemRowPosition(IModelClass modelClass) { return default(NewItemRowPosition); }
	}
	public class ModelClassNavigationItemDomainLogic {
		public static bool Get_IsNavigationItem(IModelClass modelClass) { return false; }
		public static string Get_NavigationGroupName(IModelClass modelClass) { return null; }
	}
	public class ModelClassShowAutoFilterRowDomainLogic {
		public static bool Get_DefaultListViewShowAutoFilterRow(IModelClass modelClass) { return false; }
	}
	public class NewItemRowPositionDomainLogic {
		public static NewItemRowPosition Get_NewItemRowPosition(IModelListView listView) { return default(NewItemRowPosition); }
	}
	public class ShowAutoFilterRowDomainLogic {
		public static bool Get_ShowAutoFilterRow(IModelListView listView) { return false; }
	}
}

namespace DevExpress.ExpressApp.Win {
	public interface IModelOptionsTabbedMdiLayout : IModelNode { }
	public class ModelOptionsTabbedMdiLayoutDomainLogic {
		public static void BeforeSet_RestoreTabbedMdiLayout(IModelOptions options, bool value) { }
	}
}

namespace DevExpress.ExpressApp.Win.SystemModule {
	public interface IModelApplicationModelEditor : IModelNode { }
	public interface IModelApplicationOptionsSkin : IModelNode { }
	public interface IModelClassShowFindPanel : IModelNode { }
	public interface IModelListViewShortcuts : IModelNode { }
	public interface IModelListViewShowFindPanel : IModelNode { }
	public interface IModelModelEditorSettings : IModelNode { }
	public interface IModelOptionsEnableHtmlFormatting : IModelNode { }
	public interface IModelOptionsPrintingSettings : IModelNode { }
	public interface IModelOptionsRibbon : IModelNode { }
	public interface IModelOptionsWin : IModelNode { }
	public interface IModelPrintingSettings : IModelNode { }
	public interface IModelWinLayoutManagerOptions : IModelNode { }

	public class DefaultListViewShowFindPanelDomainLogic {
		public static bool Get_DefaultListViewShowFindPanel(IModelClass modelClass) { return false; }
	}
	public class ShowFindPanelDomainLogic {
		public static bool Get_ShowFindPanel(IModelListView listView) { return false; }
	}
	public class ModelApplicationOptionsSkinLogic {
		public static List<string> Get_Skins(IModelOptions options) { return null; }
		public static string Get_Skin(IModelOptions options) { return null; }
	}
	public class ModelOptionsWinForSkin {
		public static void BeforeSet_FormStyle(IModelOptions options, DevExpress.XtraBars.Ribbon.RibbonFormStyle value) { }
	}
}

namespace DevExpress.ExpressApp.Scheduler {
	public interface IModelListViewScheduler : IModelNode { }
	public class ResourceClassDomainLogic {
		/// <summary>
		/// A caller that enumerates this list gets a NullReferenceException here, since the stub
		/// hands back null and not an empty list.
		/// </summary>
		public static IModelList<IModelClass> Get_ResourceClasses(IModelListView listView) { return null; }
		public static IModelClass Get_ResourceClass(IModelListView listView) { return null; }
	}
}

namespace DevExpress.ExpressApp.Scheduler.Win {
	public interface IModelOptionsScheduler : IModelNode { }
	public interface IModelOptionsSchedulerModule : IModelNode { }
}

namespace DevExpress.ExpressApp.ViewVariantsModule {
	public interface IModelVariants : IModelNode { }
	public interface IModelViewVariants : IModelNode { }
}

namespace DevExpress.ExpressApp.CloneObject {
	public interface IModelClassCloneable : IModelNode {
		bool IsCloneable { get; }
	}
}

namespace DevExpress.ExpressApp.ConditionalAppearance {
	public interface IModelAppearanceRule : IModelNode { }
	public interface IModelAppearanceRules : IModelList<IModelAppearanceRule>, IModelNode { }
	public interface IModelConditionalAppearance : IModelNode { }
}

namespace DevExpress.ExpressApp.Validation {
	public interface IModelApplicationValidation : IModelNode {
		IModelValidation Validation { get; }
	}
	public interface IModelValidation : IModelNode {
		IModelValidationErrorMessageTemplates ErrorMessageTemplates { get; }
	}
	public interface IModelValidationErrorMessageTemplates : IModelNode { }
	/// <summary>The default message templates of each rule kind, under the validation node's ErrorMessageTemplates.</summary>
	public interface IModelValidationdDefaultErrorMessageTemplatesExtender : IModelNode {
		IModelMessageTemplateRuleRegularExpression RuleRegularExpression { get; }
		IModelMessageTemplateRuleStringComparison RuleStringComparison { get; }
	}
	public interface IModelMessageTemplateRuleBase : IModelNode {
		string MessageTemplateSkipNullOrEmptyValues { get; }
		string MessageTemplateTargetDoesNotSatisfyTargetCriteria { get; }
	}
	public interface IModelMessageTemplateRuleCollectionProperty : IModelNode {
		string MessageTemplateTargetDoesNotSatisfyCollectionCriteria { get; }
		string MessageTemplateCollectionValidationMessageSuffix { get; }
	}
	public interface IModelMessageTemplateRuleRegularExpression : IModelMessageTemplateRuleBase, IModelMessageTemplateRuleCollectionProperty {
		string MessageTemplateMustMatchPattern { get; }
	}
	public interface IModelMessageTemplateRuleStringComparison : IModelMessageTemplateRuleBase, IModelMessageTemplateRuleCollectionProperty {
		string MessageTemplateMustContain { get; }
		string MessageTemplateMustBeginWith { get; }
		string MessageTemplateMustEndWith { get; }
		string MessageTemplateMustBeEqual { get; }
		string MessageTemplateMustNotBeEqual { get; }
	}
	public interface IModelRuleRegularExpression : IRuleBaseProperties, IModelNode { }
	public interface IModelRuleStringComparison : IRuleBaseProperties, IModelNode { }

	public class RuleBasePropertiesLogic {
		public static string Get_Name(IRuleBaseProperties rule) { return null; }
		public static void BeforeSet_TargetType(IRuleBaseProperties rule, Type value) { }
	}
	public class RuleCollectionPropertyPropertiesLogic {
		public static void BeforeSet_TargetCollectionPropertyName(IRuleBaseProperties rule, string value) { }
	}
	public class RulePropertyValuePropertiesLogic {
		public static void BeforeSet_TargetPropertyName(IRuleBaseProperties rule, string value) { }
	}
}

namespace DevExpress.Persistent.Validation {
	public interface IRuleBaseProperties {
		/// <summary>
		/// Only the rule id is declared here, while XAF's IRuleBaseProperties also carries the
		/// rule's other settings, such as its target type.
		/// </summary>
		string Id { get; set; }
	}
	public enum ValidationResultType { Error, Warning, Information }
}
