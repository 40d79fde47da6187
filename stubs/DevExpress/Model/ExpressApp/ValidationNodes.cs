// Stand-in for the validation module's own model nodes (XAF's, not the project's): the application's
// Validation node, its ErrorMessageTemplates node and the default message templates of the two rule
// kinds that the 002 rule nodes take their message templates from. Each keeps its values like the
// 002 nodes do; the template texts default to the ones the 002 rule nodes declare.
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;

namespace DevExpress.ExpressApp.Validation {
	public class ModelValidation : ModelNode, IModelValidation {
		public ModelValidation(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
		public static ModelNode ModelValidation_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelValidation(nodeInfo, nodeId);
		}
		public IModelValidationErrorMessageTemplates ErrorMessageTemplates {
			get { return (IModelValidationErrorMessageTemplates)this["ErrorMessageTemplates"]; }
		}
	}

	public class ModelValidationErrorMessageTemplates : ModelNode, IModelValidationErrorMessageTemplates, IModelValidationdDefaultErrorMessageTemplatesExtender {
		public ModelValidationErrorMessageTemplates(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
		public static ModelNode ModelValidationErrorMessageTemplates_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelValidationErrorMessageTemplates(nodeInfo, nodeId);
		}
		public IModelMessageTemplateRuleRegularExpression RuleRegularExpression {
			get { return (IModelMessageTemplateRuleRegularExpression)this["RuleRegularExpression"]; }
		}
		public IModelMessageTemplateRuleStringComparison RuleStringComparison {
			get { return (IModelMessageTemplateRuleStringComparison)this["RuleStringComparison"]; }
		}
	}

	/// <summary>The message templates every rule kind has.</summary>
	public abstract class ModelMessageTemplateRule : ModelNode, IModelMessageTemplateRuleBase, IModelMessageTemplateRuleCollectionProperty {
		protected ModelMessageTemplateRule(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
		[DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
		public string MessageTemplateSkipNullOrEmptyValues {
			get { return GetValue<string>("MessageTemplateSkipNullOrEmptyValues"); }
			set { SetValue("MessageTemplateSkipNullOrEmptyValues", value); }
		}
		[DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
		public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
			get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria"); }
			set { SetValue("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value); }
		}
		[DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
		public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
			get { return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria"); }
			set { SetValue("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value); }
		}
		[DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
		public string MessageTemplateCollectionValidationMessageSuffix {
			get { return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix"); }
			set { SetValue("MessageTemplateCollectionValidationMessageSuffix", value); }
		}
	}

	public class ModelMessageTemplateRuleRegularExpression : ModelMessageTemplateRule, IModelMessageTemplateRuleRegularExpression {
		public ModelMessageTemplateRuleRegularExpression(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
		public static ModelNode ModelMessageTemplateRuleRegularExpression_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelMessageTemplateRuleRegularExpression(nodeInfo, nodeId);
		}
		[DefaultValue("\"{TargetPropertyName}\" must match the following pattern: \"{Pattern}\".")]
		public string MessageTemplateMustMatchPattern {
			get { return GetValue<string>("MessageTemplateMustMatchPattern"); }
			set { SetValue("MessageTemplateMustMatchPattern", value); }
		}
	}

	public class ModelMessageTemplateRuleStringComparison : ModelMessageTemplateRule, IModelMessageTemplateRuleStringComparison {
		public ModelMessageTemplateRuleStringComparison(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
		public static ModelNode ModelMessageTemplateRuleStringComparison_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelMessageTemplateRuleStringComparison(nodeInfo, nodeId);
		}
		[DefaultValue("\"{TargetPropertyName}\" must contain \"{OperandValue}\".")]
		public string MessageTemplateMustContain {
			get { return GetValue<string>("MessageTemplateMustContain"); }
			set { SetValue("MessageTemplateMustContain", value); }
		}
		[DefaultValue("\"{TargetPropertyName}\" must begin with \"{OperandValue}\".")]
		public string MessageTemplateMustBeginWith {
			get { return GetValue<string>("MessageTemplateMustBeginWith"); }
			set { SetValue("MessageTemplateMustBeginWith", value); }
		}
		[DefaultValue("\"{TargetPropertyName}\" must end with \"{OperandValue}\".")]
		public string MessageTemplateMustEndWith {
			get { return GetValue<string>("MessageTemplateMustEndWith"); }
			set { SetValue("MessageTemplateMustEndWith", value); }
		}
		[DefaultValue("\"{TargetPropertyName}\" must be equal to \"{OperandValue}\".")]
		public string MessageTemplateMustBeEqual {
			get { return GetValue<string>("MessageTemplateMustBeEqual"); }
			set { SetValue("MessageTemplateMustBeEqual", value); }
		}
		[DefaultValue("\"{TargetPropertyName}\" must not be equal to \"{OperandValue}\".")]
		public string MessageTemplateMustNotBeEqual {
			get { return GetValue<string>("MessageTemplateMustNotBeEqual"); }
			set { SetValue("MessageTemplateMustNotBeEqual", value); }
		}
	}
}
