/*
 * Defines the model node for a regular-expression validation rule. Each public property reads or
 * writes one entry in the inherited ModelNode value store, using the property's own name as the
 * string key. Each Get…Calculator method walks from the model Root to
 * Validation.ErrorMessageTemplates.RuleRegularExpression and returns the matching default message
 * template. Each static twin takes a ModelNode, casts it to this class and delegates, so it works
 * only for nodes of this type. Three setters (TargetType, TargetPropertyName and
 * TargetCollectionPropertyName) call a properties-logic hook before they store the new value. The
 * rule's Id is the node's own Id.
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
	/// Declares no fields, so all of a rule's settings live in the ModelNode value store. The
	/// getter and setter of each property must use the same key string, or they would read and
	/// write different entries.
	/// </summary>
	public class ModelRuleRegularExpression : ModelNode, IModelRuleRegularExpression
	{
		public ModelRuleRegularExpression (ModelNodeInfo nodeInfo, string nodeId) : 
				base(nodeInfo, nodeId) {
		}
		/// <summary>
		/// Has the same (ModelNodeInfo, string) signature as the constructor and returns a new node
		/// on every call. It does not attach the node to any parent itself.
		/// </summary>
		public static ModelNode ModelRuleRegularExpression_CreateNode (ModelNodeInfo nodeInfo, string nodeId) {
			return new ModelRuleRegularExpression(nodeInfo, nodeId);
		}
		public string GetMessageTemplateMustMatchPatternCalculator () {
			// Makes two hard casts: the Root to IModelApplicationValidation, then the templates
			// node to the extender interface. If either object lacks its interface,
			// InvalidCastException is thrown. A null Root passes the cast but then fails with
			// NullReferenceException on .Validation.
			return ((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleRegularExpression.MessageTemplateMustMatchPattern;
		}
		public static object GetStaticMessageTemplateMustMatchPatternCalculator (ModelNode node) {
			// This is a direct cast, not an as-cast. Passing any other ModelNode subclass throws
			// InvalidCastException instead of returning null.
			return ((ModelRuleRegularExpression)node).GetMessageTemplateMustMatchPatternCalculator();
		}
		[Category("Data")]
		[Localizable(true)]
		public String Pattern {
			get {
				return GetValue<String>("Pattern");
			}
			set {
				SetValue<String>("Pattern", value);
			}
		}
		[Category("Format")]
		[DefaultValue("\"{TargetPropertyName}\" must match the following pattern: \"{Pattern}\".")]
		[Localizable(true)]
		public string MessageTemplateMustMatchPattern {
			get {
				return GetValue<string>("MessageTemplateMustMatchPattern");
			}
			set {
				SetValue<string>("MessageTemplateMustMatchPattern", value);
			}
		}
		[Category("Data")]
		public String TargetPropertyName {
			get {
				return GetValue<String>("TargetPropertyName");
			}
			set {
				// The hook runs before SetValue, so while it executes,
				// GetValue("TargetPropertyName") still returns the old value. Swapping the two
				// lines would hide the previous value from the hook.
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
				// The same ordering applies here: the collection hook sees the old stored name,
				// because SetValue comes after it.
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
			// Adds one more cast, to IModelMessageTemplateRuleCollectionProperty, because the
			// collection-related templates are reached through that interface. The must-match
			// template is read without this cast.
			return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleRegularExpression).MessageTemplateTargetDoesNotSatisfyCollectionCriteria;
		}
		public static object GetStaticMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator (ModelNode node) {
			return ((ModelRuleRegularExpression)node).GetMessageTemplateTargetDoesNotSatisfyCollectionCriteriaCalculator();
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
			return ((IModelMessageTemplateRuleCollectionProperty)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleRegularExpression).MessageTemplateCollectionValidationMessageSuffix;
		}
		public static object GetStaticMessageTemplateCollectionValidationMessageSuffixCalculator (ModelNode node) {
			return ((ModelRuleRegularExpression)node).GetMessageTemplateCollectionValidationMessageSuffixCalculator();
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
		/// <summary>
		/// The result comes entirely from RuleBasePropertiesLogic.Get_Name applied to this node.
		/// Nothing here reads the stored "Name" entry.
		/// </summary>
		public string GetNameCalculator () {
			return RuleBasePropertiesLogic.Get_Name(this);
		}
		public static object GetStaticNameCalculator (ModelNode node) {
			return ((ModelRuleRegularExpression)node).GetNameCalculator();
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
		/// The converter is named by an assembly-qualified string rather than a typeof, so it is
		/// looked up by name at run time. The string must name a loadable type for the converter to
		/// apply.
		/// </summary>
		[Category("Behavior")]
		[TypeConverter("DevExpress.Persistent.Validation.DefaultValidationContextsConverter, DevExpress.Persistent.Base.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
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
			// Casts the template node to IModelMessageTemplateRuleBase, the interface that carries
			// the templates common to all rules.
			return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleRegularExpression).MessageTemplateSkipNullOrEmptyValues;
		}
		public static object GetStaticMessageTemplateSkipNullOrEmptyValuesCalculator (ModelNode node) {
			return ((ModelRuleRegularExpression)node).GetMessageTemplateSkipNullOrEmptyValuesCalculator();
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
			return ((IModelMessageTemplateRuleBase)((IModelValidationdDefaultErrorMessageTemplatesExtender)((IModelApplicationValidation)Root).Validation.ErrorMessageTemplates).RuleRegularExpression).MessageTemplateTargetDoesNotSatisfyTargetCriteria;
		}
		public static object GetStaticMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator (ModelNode node) {
			return ((ModelRuleRegularExpression)node).GetMessageTemplateTargetDoesNotSatisfyTargetCriteriaCalculator();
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
		/// <summary>
		/// This is an explicit interface implementation that forwards both ways to base.Id, so the
		/// rule Id and the model node Id are a single value. It can be reached only through an
		/// IRuleBaseProperties reference.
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
