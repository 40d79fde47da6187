/*
 * Represents one business class in the application model as a node whose values are read and
 * written by string key through the inherited GetValue and SetValue. Scalar properties use
 * GetValue and SetValue, while member lists and appearance rules are fetched as child nodes
 * through the indexer and cast to the expected interface. Many properties have a pair of
 * calculators lower down: an instance method that passes this node to a shared domain-logic
 * helper, and a static wrapper that takes a ModelNode and casts it back to ModelClass. Only
 * KeyProperty and IsCloneable compute their values locally, and both do it by reading BaseClass,
 * so their results depend on the base class node.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp;
using DevExpress.ExpressApp.DC;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Model.DomainLogics;
using DevExpress.Persistent.Base;

/// <summary>
/// Implements many model interfaces at once, so one node instance answers for find panel,
/// appearance rules, reports, cloning, navigation, expandable members and view cloning. The key
/// string passed to GetValue or SetValue is what ties each accessor to its stored entry, so
/// renaming a property without its key string leaves the two out of step.
/// </summary>
public class ModelClass : ModelNode, IModelClassDesignable, DevExpress.ExpressApp.Win.SystemModule.IModelClassShowFindPanel,
    DevExpress.ExpressApp.ConditionalAppearance.IModelConditionalAppearance, Xpand.Persistent.Base.RuntimeMembers.Model.IModelClassEx,
    IModelClass, IModelClassReportsVisibility, DevExpress.ExpressApp.CloneObject.IModelClassCloneable,
    DevExpress.ExpressApp.SystemModule.IModelClassShowAutoFilterRow, DevExpress.ExpressApp.SystemModule.IModelClassNewItemRow,
    DevExpress.ExpressApp.SystemModule.IModelClassNavigation, Xpand.Persistent.Base.General.Controllers.IModelClassCreateExpandAbleMembers,
    Xpand.ExpressApp.ViewVariants.IModelClassViewClonable, IModelNode {
    private Xpand.Persistent.Base.RuntimeMembers.Model.ModelClassExDomainLogic modelClassExDomainLogic = new Xpand.Persistent.Base.RuntimeMembers.Model.ModelClassExDomainLogic();

    /// <summary>
    /// Does no work beyond the base constructor, because every value lives in the node storage
    /// reached through GetValue, SetValue and the indexer.
    /// </summary>
    public ModelClass(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    /// <summary>
    /// Has no setter, so the list can only come from the node's value lookup;
    /// GetAllMembersCalculator below builds a list of this type through
    /// ModelClassLogic.Get_AllMembers.
    /// </summary>
    public IModelList<IModelMember> AllMembers {
        get { return GetValue<IModelList<IModelMember>>("AllMembers"); }
    }

    public IModelBOModelClassMembers OwnMembers {
        // Read as a child node through the indexer rather than GetValue. A null child passes
        // through the cast as null, but a child of any other node type makes the cast throw
        // InvalidCastException.
        get { return (IModelBOModelClassMembers)this["OwnMembers"]; }
    }

    public IModelClassInterfaces InterfaceLinks {
        get { return (IModelClassInterfaces)this["InterfaceLinks"]; }
    }

    /// <summary>
    /// Read-only; GetTypeInfoCalculator below supplies a type info through the Xpand domain logic,
    /// and GetKeyPropertyCalculator falls back on it for root classes.
    /// </summary>
    public ITypeInfo TypeInfo {
        get { return GetValue<ITypeInfo>("TypeInfo"); }
    }

    public IEnumerable<Type> ListEditorsType {
        get { return GetValue<IEnumerable<Type>>("ListEditorsType"); }
    }

    [Category("Data")]
    public string Name {
        get { return GetValue<string>("Name"); }
    }

    public string ShortName {
        get { return GetValue<string>("ShortName"); }
    }

    [Category("Data")]
    public IModelClass BaseClass {
        get { return GetValue<IModelClass>("BaseClass"); }
    }

    [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    [Category("Appearance")]
    public Type EditorType {
        // Holds a Type rather than a name string; GetEditorTypeCalculator fills it through
        // EditorFactoryLogics.
        get { return GetValue<Type>("EditorType"); }
        set { SetValue("EditorType", value); }
    }

    [Category("Data")]
    public string DefaultProperty {
        get { return GetValue<string>("DefaultProperty"); }
        set { SetValue("DefaultProperty", value); }
    }

    [Category("Data")]
    public string FriendlyKeyProperty {
        get { return GetValue<string>("FriendlyKeyProperty"); }
        set { SetValue("FriendlyKeyProperty", value); }
    }

    [Localizable(true), Category("Format")]
    public string ObjectCaptionFormat {
        get { return GetValue<string>("ObjectCaptionFormat"); }
        set { SetValue("ObjectCaptionFormat", value); }
    }

    [Category("Data")]
    public string KeyProperty {
        get { return GetValue<string>("KeyProperty"); }
        set { SetValue("KeyProperty", value); }
    }

    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a",
        "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [Category("Appearance")]
    public string ImageName {
        get { return GetValue<string>("ImageName"); }
        set { SetValue("ImageName", value); }
    }

    [Category("Appearance")]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a",
        "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string DefaultListViewImage {
        get { return GetValue<string>("DefaultListViewImage"); }
        set { SetValue("DefaultListViewImage", value); }
    }

    [Category("Appearance")]
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a",
        "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string DefaultDetailViewImage {
        get { return GetValue<string>("DefaultDetailViewImage"); }
        set { SetValue("DefaultDetailViewImage", value); }
    }

    [Localizable(true)]
    public string Caption {
        get { return GetValue<string>("Caption"); }
        set { SetValue("Caption", value); }
    }

    /// <summary>
    /// DefaultValueAttribute is only metadata for designers and serializers; it does not assign
    /// false, so the getter returns whatever the node storage holds.
    /// </summary>
    [DefaultValue(false), Category("Behavior")]
    public bool DefaultListViewAllowEdit {
        get { return GetValue<bool>("DefaultListViewAllowEdit"); }
        set { SetValue("DefaultListViewAllowEdit", value); }
    }

    /// <summary>
    /// As with DefaultListViewAllowEdit, the ListViewOnly default is declared metadata only and
    /// does not set the value the getter reads.
    /// </summary>
    [Category("Behavior"), DefaultValue(MasterDetailMode.ListViewOnly)]
    public MasterDetailMode DefaultListViewMasterDetailMode {
        get { return GetValue<MasterDetailMode>("DefaultListViewMasterDetailMode"); }
        set { SetValue("DefaultListViewMasterDetailMode", value); }
    }

    [Category("Behavior")]
    public bool IsCreatableItem {
        get { return GetValue<bool>("IsCreatableItem"); }
        set { SetValue("IsCreatableItem", value); }
    }

    [Category("Behavior")]
    public LookupEditorMode DefaultLookupEditorMode {
        get { return GetValue<LookupEditorMode>("DefaultLookupEditorMode"); }
        set { SetValue("DefaultLookupEditorMode", value); }
    }

    [Category("Appearance")]
    public IModelListView DefaultListView {
        get { return GetValue<IModelListView>("DefaultListView"); }
        set { SetValue("DefaultListView", value); }
    }

    [Category("Appearance")]
    public IModelListView DefaultLookupListView {
        get { return GetValue<IModelListView>("DefaultLookupListView"); }
        set { SetValue("DefaultLookupListView", value); }
    }

    [Category("Appearance")]
    public IModelDetailView DefaultDetailView {
        get { return GetValue<IModelDetailView>("DefaultDetailView"); }
        set { SetValue("DefaultDetailView", value); }
    }

    public bool IsDesigned {
        get { return GetValue<bool>("IsDesigned"); }
        set { SetValue("IsDesigned", value); }
    }

    [Category("Behavior")]
    public bool DefaultListViewShowFindPanel {
        get { return GetValue<bool>("DefaultListViewShowFindPanel"); }
        set { SetValue("DefaultListViewShowFindPanel", value); }
    }

    public DevExpress.ExpressApp.ConditionalAppearance.IModelAppearanceRules AppearanceRules {
        // Uses the same indexer-and-cast pattern as OwnMembers, so a child of the wrong type under
        // this key throws on the cast.
        get { return (DevExpress.ExpressApp.ConditionalAppearance.IModelAppearanceRules)this["AppearanceRules"]; }
    }

    [Category("Behavior")]
    public bool IsVisibleInReports {
        get { return GetValue<bool>("IsVisibleInReports"); }
        set { SetValue("IsVisibleInReports", value); }
    }

    [Category("Behavior")]
    public bool IsCloneable {
        get { return GetValue<bool>("IsCloneable"); }
        set { SetValue("IsCloneable", value); }
    }

    [Category("Behavior")]
    public bool DefaultListViewShowAutoFilterRow {
        get { return GetValue<bool>("DefaultListViewShowAutoFilterRow"); }
        set { SetValue("DefaultListViewShowAutoFilterRow", value); }
    }

    [Category("Behavior")]
    public NewItemRowPosition DefaultListViewNewItemRowPosition {
        get { return GetValue<NewItemRowPosition>("DefaultListViewNewItemRowPosition"); }
        set { SetValue("DefaultListViewNewItemRowPosition", value); }
    }

    [Category("Behavior")]
    public bool IsNavigationItem {
        get { return GetValue<bool>("IsNavigationItem"); }
        set { SetValue("IsNavigationItem", value); }
    }

    [Category("Appearance")]
    public string NavigationGroupName {
        get { return GetValue<string>("NavigationGroupName"); }
        set { SetValue("NavigationGroupName", value); }
    }

    /// <summary>
    /// The declared default of true is metadata only, like the other DefaultValue attributes here.
    /// </summary>
    [DefaultValue(true)]
    [Description("Creates automatically any ref objects that are null when a detailview of a new persistent object is shown")]
    [Category("eXpand")]
    public bool CreateExpandAbleMembers {
        get { return GetValue<bool>("CreateExpandAbleMembers"); }
        set { SetValue("CreateExpandAbleMembers", value); }
    }

    [Category("eXpand.ViewVariants")]
    [Description("Determines if the clone action will be shown for the view")]
    public bool IsViewClonable {
        get { return GetValue<bool>("IsViewClonable"); }
        set { SetValue("IsViewClonable", value); }
    }

    /// <summary>
    /// Searches through ModelClassLogic with this node as the class; FindOwnMember below calls that
    /// helper's own-member lookup, so the two differ only in which lookup ModelClassLogic performs.
    /// </summary>
    public IModelMember FindMember(string memberName) {
        return ModelClassLogic.FindMember(this, memberName);
    }

    public IModelMember FindOwnMember(string memberName) {
        return ModelClassLogic.FindOwnMember(this, memberName);
    }

    /// <summary>
    /// Factory matching the ModelNodeInfo and nodeId signature, so a caller holding only a creation
    /// delegate still gets this concrete type.
    /// </summary>
    public static ModelNode ModelClass_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelClass(nodeInfo, nodeId);
    }

    public IModelList<IModelMember> GetAllMembersCalculator() {
        return ModelClassLogic.Get_AllMembers(this);
    }

    /// <summary>
    /// Takes the base ModelNode and returns object so every calculator shares one untyped
    /// signature; the cast requires a ModelClass and throws InvalidCastException for any other
    /// node.
    /// </summary>
    public static object GetStaticAllMembersCalculator(ModelNode node) {
        return ((ModelClass)node).GetAllMembersCalculator();
    }

    public ITypeInfo GetTypeInfoCalculator() {
        // Comes from the Xpand runtime-members logic instead of ModelClassLogic, so changes to how
        // type info is found belong in that helper.
        return Xpand.Persistent.Base.RuntimeMembers.Model.ModelClassExDomainLogic.Get_TypeInfo(this);
    }

    public static object GetStaticTypeInfoCalculator(ModelNode node) {
        return ((ModelClass)node).GetTypeInfoCalculator();
    }

    public IEnumerable<Type> GetListEditorsTypeCalculator() {
        // Editor types come from EditorFactoryLogics, the same helper used by
        // GetEditorTypeCalculator.
        return EditorFactoryLogics.Get_ListEditorsType(this);
    }

    public static object GetStaticListEditorsTypeCalculator(ModelNode node) {
        return ((ModelClass)node).GetListEditorsTypeCalculator();
    }

    public string GetShortNameCalculator() {
        return ModelClassLogic.Get_ShortName(this);
    }

    public static object GetStaticShortNameCalculator(ModelNode node) {
        return ((ModelClass)node).GetShortNameCalculator();
    }

    public IModelClass GetBaseClassCalculator() {
        // Derives the base class from ModelClassLogic; its result decides where the key property
        // and cloneable calculators stop walking.
        return ModelClassLogic.Get_BaseClass(this);
    }

    public static object GetStaticBaseClassCalculator(ModelNode node) {
        return ((ModelClass)node).GetBaseClassCalculator();
    }

    public Type GetEditorTypeCalculator() {
        return EditorFactoryLogics.Get_EditorType(this);
    }

    public static object GetStaticEditorTypeCalculator(ModelNode node) {
        return ((ModelClass)node).GetEditorTypeCalculator();
    }

    public string GetDefaultPropertyCalculator() {
        // Delegates to ModelClassLogic; the result is a member name, which FindMember can resolve
        // to a member node.
        return ModelClassLogic.Get_DefaultProperty(this);
    }

    public static object GetStaticDefaultPropertyCalculator(ModelNode node) {
        return ((ModelClass)node).GetDefaultPropertyCalculator();
    }

    public string GetFriendlyKeyPropertyCalculator() {
        return ModelClassLogic.Get_FriendlyKeyProperty(this);
    }

    public static object GetStaticFriendlyKeyPropertyCalculator(ModelNode node) {
        return ((ModelClass)node).GetFriendlyKeyPropertyCalculator();
    }

    public string GetObjectCaptionFormatCalculator() {
        return ModelClassLogic.Get_ObjectCaptionFormat(this);
    }

    public static object GetStaticObjectCaptionFormatCalculator(ModelNode node) {
        return ((ModelClass)node).GetObjectCaptionFormatCalculator();
    }

    /// <summary>
    /// KeyProperty is inherited from the base class node rather than worked out by shared logic. A
    /// class with no base class takes the key member of its type info (null when it has none), and a
    /// class that sets nothing picks up the nearest ancestor that does. For example, with Order →
    /// Document → BaseObject where only BaseObject sets "Oid", both Order and Document return "Oid".
    /// </summary>
    public string GetKeyPropertyCalculator() {
        // Reads BaseClass into a local so its lookup runs once per call.
        IModelClass baseClass = BaseClass;
        // Any non-null base wins, even when its own KeyProperty is null. The type info is checked
        // only at the root of the chain, so a root type without a key member gives null to every
        // class below it.
        if (baseClass != null) return baseClass.KeyProperty;
        ITypeInfo typeInfo = TypeInfo;
        // A missing type info and a missing key member both give null rather than a
        // NullReferenceException.
        return typeInfo == null || typeInfo.KeyMember == null ? null : typeInfo.KeyMember.Name;
    }

    public static object GetStaticKeyPropertyCalculator(ModelNode node) {
        return ((ModelClass)node).GetKeyPropertyCalculator();
    }

    public string GetImageNameCalculator() {
        return ModelClassLogic.Get_ImageName(this);
    }

    public static object GetStaticImageNameCalculator(ModelNode node) {
        return ((ModelClass)node).GetImageNameCalculator();
    }

    public string GetDefaultListViewImageCalculator() {
        return ModelClassLogic.Get_DefaultListViewImage(this);
    }

    public static object GetStaticDefaultListViewImageCalculator(ModelNode node) {
        return ((ModelClass)node).GetDefaultListViewImageCalculator();
    }

    public string GetDefaultDetailViewImageCalculator() {
        return ModelClassLogic.Get_DefaultDetailViewImage(this);
    }

    public static object GetStaticDefaultDetailViewImageCalculator(ModelNode node) {
        return ((ModelClass)node).GetDefaultDetailViewImageCalculator();
    }

    /// <summary>
    /// The result is a bool; the static wrapper below boxes it to object.
    /// </summary>
    public bool GetDefaultListViewAllowEditCalculator() {
        return ModelClassLogic.Get_DefaultListViewAllowEdit(this);
    }

    public static object GetStaticDefaultListViewAllowEditCalculator(ModelNode node) {
        return ((ModelClass)node).GetDefaultListViewAllowEditCalculator();
    }

    public MasterDetailMode GetDefaultListViewMasterDetailModeCalculator() {
        return ModelClassLogic.Get_DefaultListViewMasterDetailMode(this);
    }

    public static object GetStaticDefaultListViewMasterDetailModeCalculator(ModelNode node) {
        return ((ModelClass)node).GetDefaultListViewMasterDetailModeCalculator();
    }

    public bool GetIsCreatableItemCalculator() {
        return ModelClassLogic.Get_IsCreatableItem(this);
    }

    public static object GetStaticIsCreatableItemCalculator(ModelNode node) {
        return ((ModelClass)node).GetIsCreatableItemCalculator();
    }

    public bool GetDefaultListViewShowFindPanelCalculator() {
        // The only calculator here that uses the Windows Forms system-module logic.
        return DevExpress.ExpressApp.Win.SystemModule.DefaultListViewShowFindPanelDomainLogic.Get_DefaultListViewShowFindPanel(this);
    }

    public static object GetStaticDefaultListViewShowFindPanelCalculator(ModelNode node) {
        return ((ModelClass)node).GetDefaultListViewShowFindPanelCalculator();
    }

    public bool GetIsVisibleInReportsCalculator() {
        // Report visibility is decided by ModelClassReportsVisibilityLogic, not by the class's own
        // settings.
        return ModelClassReportsVisibilityLogic.Get_IsVisibleInReports(this);
    }

    public static object GetStaticIsVisibleInReportsCalculator(ModelNode node) {
        return ((ModelClass)node).GetIsVisibleInReportsCalculator();
    }

    public bool GetIsCloneableCalculator() {
        IModelClass baseClass = BaseClass;
        // Unlike KeyProperty, there is no type-info fallback, so a root class always gets false
        // from this calculator.
        if (baseClass == null) {
            return false;
        }
        // Copies the base class's IsCloneable. For example, with Order → Document, setting true on
        // Document gives true for Order here. The cast throws InvalidCastException if the base
        // node does not implement IModelClassCloneable.
        return ((DevExpress.ExpressApp.CloneObject.IModelClassCloneable)baseClass).IsCloneable;
    }

    public static object GetStaticIsCloneableCalculator(ModelNode node) {
        return ((ModelClass)node).GetIsCloneableCalculator();
    }

    public bool GetDefaultListViewShowAutoFilterRowCalculator() {
        // Auto filter row default comes from DevExpress system-module logic, separate from the
        // find panel default above.
        return DevExpress.ExpressApp.SystemModule.ModelClassShowAutoFilterRowDomainLogic.Get_DefaultListViewShowAutoFilterRow(this);
    }

    public static object GetStaticDefaultListViewShowAutoFilterRowCalculator(ModelNode node) {
        return ((ModelClass)node).GetDefaultListViewShowAutoFilterRowCalculator();
    }

    public NewItemRowPosition GetDefaultListViewNewItemRowPositionCalculator() {
        // The new item row position default comes from DevExpress system-module logic rather than
        // from the class's base.
        return DevExpress.ExpressApp.SystemModule.DefaultListViewNewItemRowPositionDomainLogic.Get_DefaultListViewNewItemRowPosition(this);
    }

    public static object GetStaticDefaultListViewNewItemRowPositionCalculator(ModelNode node) {
        return ((ModelClass)node).GetDefaultListViewNewItemRowPositionCalculator();
    }

    public bool GetIsNavigationItemCalculator() {
        // Navigation item state and navigation group name below come from the same
        // ModelClassNavigationItemDomainLogic, so the two defaults stay consistent.
        return DevExpress.ExpressApp.SystemModule.ModelClassNavigationItemDomainLogic.Get_IsNavigationItem(this);
    }

    public static object GetStaticIsNavigationItemCalculator(ModelNode node) {
        return ((ModelClass)node).GetIsNavigationItemCalculator();
    }

    public string GetNavigationGroupNameCalculator() {
        // The group name is worked out by the same navigation logic as IsNavigationItem; the
        // static wrapper below returns it as object.
        return DevExpress.ExpressApp.SystemModule.ModelClassNavigationItemDomainLogic.Get_NavigationGroupName(this);
    }

    public static object GetStaticNavigationGroupNameCalculator(ModelNode node) {
        return ((ModelClass)node).GetNavigationGroupNameCalculator();
    }
}
