/*
 * Defines the model node for a string-comparison validation rule. OperatorType selects the
 * comparison, OperandValue holds the string to compare against, and IgnoreCase switches case
 * sensitivity. Like the other rule nodes, every property is a keyed GetValue/SetValue entry in the
 * inherited ModelNode store. Five comparison message templates each have an instance calculator
 * that returns the application default from Validation.ErrorMessageTemplates.RuleStringComparison,
 * plus a static twin that casts a ModelNode to this class. The same calculator pattern covers the
 * collection, skip and criteria templates. The Id exposed to IRuleBaseProperties is the node's own
 * Id.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Win.Core.ModelEditor;
using DevExpress.Persistent.Base;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.Validation;
namespace ModelAssembly
{
	/// <summary>
	/// Declares no fields of its own, so its settings exist only as entries in the node's value
	/// store, keyed by property name.
	/// </summary>
	public class ModelRuleStringComparison : ModelNode, IModelRuleStringComparison
	{
		public ModelRuleStringComparison (ModelNodeInfo nodeInfo, string nodeId) : 
				base(nodeInfo, nodeId) {
		}
		/// <summary>
		/// Has the same signature as the constructor and returns a new, unattached node on each
		/// call.
		/// </summary>
		public static ModelNode ModelRuleStringComparison_CreateNode (ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelRuleStringComparison(nodeInfo, nodeId);
		}
		public string GetMessageTemplateMustContainCalculator () {
			// Hard casts on Root and on ErrorMessageTemplates throw InvalidCastException when the
			// interfaces are missing. A null Root fails at .Validation with
			// NullReferenceException.
			return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison.MessageTemplateMustContain;
		}
		public static object GetStaticMessageTemplateMustContainCalculator (ModelNode node) {
			// Any ModelNode that is not a ModelRuleStringComparison makes this cast throw instead
			// of yielding null.
			return ((ModelRuleStringComparison)node).GetMessageTemplateMustContainCalculator();
		}
		public string GetMessageTemplateMustBeginWithCalculator () {
			// Follows the same path as the must-contain calculator and differs only in the final
			// template property read.
			return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison.MessageTemplateMustBeginWith;
		}
		public static object GetStaticMessageTemplateMustBeginWithCalculator (ModelNode node) {
			return ((ModelRuleStringComparison)node).GetMessageTemplateMustBeginWithCalculator();
		}
		public string GetMessageTemplateMustEndWithCalculator () {
			return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison.MessageTemplateMustEndWith;
		}
		public static object GetStaticMessageTemplateMustEndWithCalculator (ModelNode node) {
			return ((ModelRuleStringComparison)node).GetMessageTemplateMustEndWithCalculator();
		}
		public string GetMessageTemplateMustBeEqualCalculator () {
			// Reads the must-be-equal default. Its counterpart below reads the must-not-be-equal
			// default from the same node.
			return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison.MessageTemplateMustBeEqual;
		}
		public static object GetStaticMessageTemplateMustBeEqualCalculator (ModelNode node) {
			return ((ModelRuleStringComparison)node).GetMessageTemplateMustBeEqualCalculator();
		}
		public string GetMessageTemplateMustNotBeEqualCalculator () {
			return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison.MessageTemplateMustNotBeEqual;
		}
		public static object GetStaticMessageTemplateMustNotBeEqualCalculator (ModelNode node) {
			return ((ModelRuleStringComparison)node).GetMessageTemplateMustNotBeEqualCalculator();
		}
		[Category("Data")]
		public String TargetPropertyName {
			get {
				return GetValue<String>("TargetPropertyName");
			}
			set {
				// The hook is called before SetValue, so it still sees the previously stored
				// target property name. Reordering would change what it observes.
				RulePropertyValuePropertiesLogic.BeforeSet_TargetPropertyName(this, value);
				SetValue<String>("TargetPropertyName", value);
			}
		}
		[Category("Data")]
		[TypeConverter(typeof(StringToTypeConverter))]
		public Type TargetCollectionOwnerType {
			get {
				return GetValue<Type>("TargetCollectionOwnerType");
			}
			set {
				SetValue<Type>("TargetCollectionOwnerType", value);
			}
		}
		[Category("Data")]
		public String TargetCollectionPropertyName {
			get {
				return GetValue<String>("TargetCollectionPropertyName");
			}
			set {
				// The hook again runs before the store, so the old collection property name is
				// still visible to it.
				RuleCollectionPropertyPropertiesLogic.BeforeSet_TargetCollectionPropertyName(this, value);
				SetValue<String>("TargetCollectionPropertyName", value);
			}
		}
		[Category("Format")]
		[DefaultValue("The \"{Id}\" rule was not checked because the target is not an element of the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection.")]
		[Localizable(true)]
		public string MessageTemplateTargetDoesNotSatisfyCollectionCriteria {
			get {
				return GetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria");
			}
			set {
				SetValue<string>("MessageTemplateTargetDoesNotSatisfyCollectionCriteria", value);
			}
		}
		public string GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator () {
			// The extra cast to IModelMessageTemplateRuleCollectionProperty exposes the
			// collection-specific templates on the RuleStringComparison template node.
			return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison).MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
		}
		public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator (ModelNode node) {
			return ((ModelRuleStringComparison)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
		}
		[Category("Format")]
		[DefaultValue("(For the \"{TargetCollectionOwnerType}.{TargetCollectionPropertyName}\" collection elements).")]
		[Localizable(true)]
		public string MessageTemplateCollectionValidationMessageSuffix {
			get {
				return GetValue<string>("MessageTemplateCollectionValidationMessageSuffix");
			}
			set {
				SetValue<string>("MessageTemplateCollectionValidationMessageSuffix", value);
			}
		}
		public string GetMessageTemplateCollectionValidationMessageSuffixCalculator () {
			// Reads the suffix template through the same collection-template interface used for
			// the criteria message above.
			return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison).MessageTemplateCollectionValidationMessageSuffix;
		}
		public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator (ModelNode node) {
			return ((ModelRuleStringComparison)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
		}
		[Localizable(true)]
		public string Name {
			get {
				return GetValue<string>("Name");
			}
			set {
				SetValue<string>("Name", value);
			}
		}
		public string GetNameCalculator () {
			// The computed name comes from RuleBasePropertiesLogic.Get_Name for this node, not
			// from the "Name" value stored below it.
			return RuleBasePropertiesLogic.Get_Name(this);
		}
		public static object GetStaticNameCalculator (ModelNode node) {
			return ((ModelRuleStringComparison)node).GetNameCalculator();
		}
		[Category("Format")]
		[Localizable(true)]
		public String CustomMessageTemplate {
			get {
				return GetValue<String>("CustomMessageTemplate");
			}
			set {
				SetValue<String>("CustomMessageTemplate", value);
			}
		}
		[Category("Data")]
		[TypeConverter(typeof(StringToTypeConverter))]
		[RefreshProperties(RefreshProperties.All)]
		public Type TargetType {
			get {
				return GetValue<Type>("TargetType");
			}
			set {
				// The TargetType hook runs ahead of SetValue, so the node still holds the previous
				// type while it runs.
				RuleBasePropertiesLogic.BeforeSet_TargetType(this, value);
				SetValue<Type>("TargetType", value);
			}
		}
		[Category("Behavior")]
		[DefaultValue(ValidationResultType.Error)]
		public ValidationResultType ResultType {
			get {
				return GetValue<ValidationResultType>("ResultType");
			}
			set {
				SetValue<ValidationResultType>("ResultType", value);
			}
		}
		/// <summary>
		/// The converter is referenced by an assembly-qualified name string and resolved by that
		/// name. If the name does not resolve, the converter is not applied.
		/// </summary>
		[TypeConverter("DevExpress.Persistent.Validation.DefaultValidationContextsConverter, DevExpress.Persistent.Base.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		[Category("Behavior")]
		public String TargetContextIDs {
			get {
				return GetValue<String>("TargetContextIDs");
			}
			set {
				SetValue<String>("TargetContextIDs", value);
			}
		}
		[Category("Behavior")]
		[DefaultValue(false)]
		public bool InvertResult {
			get {
				return GetValue<bool>("InvertResult");
			}
			set {
				SetValue<bool>("InvertResult", value);
			}
		}
		[Category("Behavior")]
		[DefaultValue(true)]
		public bool SkipNullOrEmptyValues {
			get {
				return GetValue<bool>("SkipNullOrEmptyValues");
			}
			set {
				SetValue<bool>("SkipNullOrEmptyValues", value);
			}
		}
		[Category("Format")]
		[DefaultValue("The \"{Id}\" rule was not checked because the target properties are not specified.")]
		[Localizable(true)]
		public string MessageTemplateSkipNullOrEmptyValues {
			get {
				return GetValue<string>("MessageTemplateSkipNullOrEmptyValues");
			}
			set {
				SetValue<string>("MessageTemplateSkipNullOrEmptyValues", value);
			}
		}
		public string GetMessageTemplateSkipNullOrEmptyValuesCalculator () {
			// The cast to IModelMessageTemplateRuleBase reaches templates shared by all rule
			// kinds, here on the string-comparison template node.
			return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison).MessageTemplateSkipNullOrEmptyValues;
		}
		public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator (ModelNode node) {
			return ((ModelRuleStringComparison)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
		}
		[Category("Format")]
		[DefaultValue("The \"{Id}\" rule was not checked because the target object does not satisfy rule's target criteria.")]
		[Localizable(true)]
		public string MessageTemplateTargetDoesNotSatisfyTargetCriteria {
			get {
				return GetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria");
			}
			set {
				SetValue<string>("MessageTemplateTargetDoesNotSatisfyTargetCriteria", value);
			}
		}
		public string GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator () {
			// Reads the target-criteria template from the same shared-rule interface as the skip
			// template above.
			return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleStringComparison).MessageTemplateTargetDoesNotSatisfyTargetCriteria;
		}
		public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator (ModelNode node) {
			return ((ModelRuleStringComparison)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
		}
		[Category("Behavior")]
		[Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
		public String TargetCriteria {
			get {
				return GetValue<String>("TargetCriteria");
			}
			set {
				SetValue<String>("TargetCriteria", value);
			}
		}
		[Category("Data")]
		public StringComparisonType OperatorType {
			get {
				return GetValue<StringComparisonType>("OperatorType");
			}
			set {
				SetValue<StringComparisonType>("OperatorType", value);
			}
		}
		[Category("Data")]
		[DefaultValue("")]
		[Localizable(true)]
		public String OperandValue {
			get {
				return GetValue<String>("OperandValue");
			}
			set {
				SetValue<String>("OperandValue", value);
			}
		}
		[Category("Behavior")]
		public bool IgnoreCase {
			get {
				return GetValue<bool>("IgnoreCase");
			}
			set {
				SetValue<bool>("IgnoreCase", value);
			}
		}
		[Category("Format")]
		[DefaultValue("\"{TargetPropertyName}\" must contain \"{OperandValue}\".")]
		[Localizable(true)]
		public string MessageTemplateMustContain {
			get {
				return GetValue<string>("MessageTemplateMustContain");
			}
			set {
				SetValue<string>("MessageTemplateMustContain", value);
			}
		}
		[Category("Format")]
		[DefaultValue("\"{TargetPropertyName}\" must begin with \"{OperandValue}\".")]
		[Localizable(true)]
		public string MessageTemplateMustBeginWith {
			get {
				return GetValue<string>("MessageTemplateMustBeginWith");
			}
			set {
				SetValue<string>("MessageTemplateMustBeginWith", value);
			}
		}
		[Category("Format")]
		[DefaultValue("\"{TargetPropertyName}\" must end with \"{OperandValue}\".")]
		[Localizable(true)]
		public string MessageTemplateMustEndWith {
			get {
				return GetValue<string>("MessageTemplateMustEndWith");
			}
			set {
				SetValue<string>("MessageTemplateMustEndWith", value);
			}
		}
		[Category("Format")]
		[DefaultValue("\"{TargetPropertyName}\" must be equal to \"{OperandValue}\".")]
		[Localizable(true)]
		public string MessageTemplateMustBeEqual {
			get {
				return GetValue<string>("MessageTemplateMustBeEqual");
			}
			set {
				SetValue<string>("MessageTemplateMustBeEqual", value);
			}
		}
		[Category("Format")]
		[DefaultValue("\"{TargetPropertyName}\" must not be equal to \"{OperandValue}\".")]
		[Localizable(true)]
		public string MessageTemplateMustNotBeEqual {
			get {
				return GetValue<string>("MessageTemplateMustNotBeEqual");
			}
			set {
				SetValue<string>("MessageTemplateMustNotBeEqual", value);
			}
		}
		/// <summary>
		/// This explicit implementation forwards get and set to base.Id, so the rule Id and the
		/// node Id never differ. It is visible only through an IRuleBaseProperties reference.
		/// </summary>
		string DevExpress.Persistent.Validation.IRuleBaseProperties.Id {
			get {
				return base.Id;
			}
			set {
				base.Id = value;
			}
		}
	}
}
