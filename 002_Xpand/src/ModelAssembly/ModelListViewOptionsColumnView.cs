/*
 * Represents one list view node of the application model, carrying list view, scheduler,
 * filtering, find panel, printing, view variant and cloning settings on a single node. Scalar
 * settings are stored and read through the base GetValue and SetValue, keyed by the property name
 * string. Child nodes such as Columns, Sorting, Filters and PrintingSettings come from the base
 * indexer and have no setter. Paired calculator methods derive values from ModelClass, the
 * application options or domain logic helpers, and each has a static wrapper that takes a plain
 * ModelNode, casts it to this type and forwards to the instance method. A static factory builds
 * the node from node info and an id.
 */
namespace ModelAssembly {
    using DevExpress.Design;
    using System.Design;
    using System;
    using System.ComponentModel;
    using DevExpress.ExpressApp.Scheduler;
    using DevExpress.XtraScheduler;
    using DevExpress.ExpressApp.Model;
    using Xpand.ExpressApp.Dashboard.Model;
    using DevExpress.ExpressApp.Model.Core;
    using Xpand.Persistent.Base.General.Model;
    using DevExpress.ExpressApp.SystemModule;
    using DevExpress.Persistent.Base.PivotGrid;
    using System.Drawing.Design;
    using DevExpress.ExpressApp.Win.SystemModule;
    using DevExpress.ExpressApp.Win.Core.ModelEditor;
    using DevExpress.ExpressApp.Win.Core;
    using DevExpress.ExpressApp.ConditionalAppearance;
    using DevExpress.ExpressApp.Utils;
    using DevExpress.ExpressApp.Model.NodeGenerators;
    using DevExpress.ExpressApp.Security;
    using DevExpress.Utils;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.ExpressApp.Model.Core.Dashboard;
    using DevExpress.ExpressApp.Reports;
    using DevExpress.Xpo;
    using DevExpress.ExpressApp.Win.Layout;
    using Xpand.ExpressApp.Scheduler.Model;
    using Xpand.Persistent.Base.General.Model.Options;
    using DevExpress.ExpressApp.Win.SystemModule.Controllers;
    using DevExpress.ExpressApp.Model.DomainLogics;
    using Xpand.ExpressApp.ViewVariants;
    using DevExpress.ExpressApp.ViewVariantsModule;

    /// <summary>
    /// Implements many model interfaces on one class, so the same instance can be passed wherever
    /// any of those interfaces is expected.
    /// </summary>
    public class ModelListViewOptionsColumnView : ModelNode,
        DevExpress.ExpressApp.Win.SystemModule.IModelListViewShowFindPanel,
        DevExpress.ExpressApp.Win.SystemModule.IModelOptionsPrintingSettings,
        DevExpress.ExpressApp.SystemModule.IModelListViewShowAutoFilterRow,
        DevExpress.ExpressApp.SystemModule.IModelListViewFilter,
        DevExpress.ExpressApp.SystemModule.IModelListViewPreviewColumn,
        DevExpress.ExpressApp.SystemModule.IModelListViewNewItemRow,
        Xpand.ExpressApp.Scheduler.Model.IModelListViewOptionsScheduler,
        Xpand.Persistent.Base.General.Model.Options.IModelListViewOptionsColumnView,
        DevExpress.ExpressApp.Model.IModelListView,
        DevExpress.ExpressApp.Model.IModelObjectView,
        DevExpress.ExpressApp.Scheduler.IModelListViewScheduler,
        Xpand.ExpressApp.ViewVariants.IModelListViewViewClonable,
        Xpand.ExpressApp.ViewVariants.IModelClassViewClonable,
        Xpand.Persistent.Base.General.IModelObjectViewMergedDifferences,
        DevExpress.ExpressApp.Model.IModelView,
        DevExpress.ExpressApp.ViewVariantsModule.IModelViewVariants,
        DevExpress.ExpressApp.SystemModule.IModelViewHiddenActions,
        DevExpress.ExpressApp.Model.IModelNode {

        private Xpand.ExpressApp.Scheduler.Model.ModelListViewOptionsSchedulerDomainLogic optionsSchedulerDomainLogic = new Xpand.ExpressApp.Scheduler.Model.ModelListViewOptionsSchedulerDomainLogic();

        /// <summary>
        /// Passes node info and id straight to ModelNode; the only other work at construction is
        /// the field initializer above.
        /// </summary>
        public ModelListViewOptionsColumnView(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        /// <summary>
        /// Factory with the (ModelNodeInfo, string) shape; it returns the new node typed as the
        /// base ModelNode rather than as this class.
        /// </summary>
        public static ModelNode ModelListViewOptionsColumnView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelListViewOptionsColumnView(nodeInfo, nodeId);
        }

        /// <summary>
        /// Holds a Type value; the TypeConverter attribute names its converter by an
        /// assembly-qualified string, so the property grid edits the type as text.
        /// GetEditorTypeCalculator below derives a candidate value from ModelClass.
        /// </summary>
        [TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
        [Category("Appearance")]
        public Type EditorType {
            get { return GetValue<Type>("EditorType"); }
            set { SetValue<Type>("EditorType", value); }
        }

        /// <summary>
        /// Points at another model node rather than holding a copy; GetDetailViewCalculator derives
        /// a candidate from the class's default detail view.
        /// </summary>
        [Category("Appearance")]
        public IModelDetailView DetailView {
            get { return GetValue<IModelDetailView>("DetailView"); }
            set { SetValue<IModelDetailView>("DetailView", value); }
        }

        [Category("Appearance")]
        public IModelDetailView MasterDetailView {
            get { return GetValue<IModelDetailView>("MasterDetailView"); }
            set { SetValue<IModelDetailView>("MasterDetailView", value); }
        }

        /// <summary>
        /// GetMasterDetailModeCalculator below falls back to ListViewOnly when ModelClass is null.
        /// </summary>
        [Category("Behavior")]
        public DevExpress.ExpressApp.MasterDetailMode MasterDetailMode {
            get { return GetValue<DevExpress.ExpressApp.MasterDetailMode>("MasterDetailMode"); }
            set { SetValue<DevExpress.ExpressApp.MasterDetailMode>("MasterDetailMode", value); }
        }

        /// <summary>
        /// GetUseServerModeCalculator reads the application-wide option, returning false when
        /// Application or its Options is missing.
        /// </summary>
        [Category("Behavior")]
        public bool UseServerMode {
            get { return GetValue<bool>("UseServerMode"); }
            set { SetValue<bool>("UseServerMode", value); }
        }

        /// <summary>
        /// The DefaultValue attribute only informs designers and serializers; the value itself
        /// still comes from GetValue.
        /// </summary>
        [Category("Behavior")]
        [DefaultValue(false)]
        public bool IsGroupPanelVisible {
            get { return GetValue<bool>("IsGroupPanelVisible"); }
            set { SetValue<bool>("IsGroupPanelVisible", value); }
        }

        [DefaultValue(false)]
        [Category("Behavior")]
        public bool AutoExpandAllGroups {
            get { return GetValue<bool>("AutoExpandAllGroups"); }
            set { SetValue<bool>("AutoExpandAllGroups", value); }
        }

        [Category("Behavior")]
        [DefaultValue(false)]
        public bool IsFooterVisible {
            get { return GetValue<bool>("IsFooterVisible"); }
            set { SetValue<bool>("IsFooterVisible", value); }
        }

        [Category("Behavior")]
        public string GroupSummary {
            get { return GetValue<string>("GroupSummary"); }
            set { SetValue<string>("GroupSummary", value); }
        }

        /// <summary>
        /// Fetched from the base indexer by child name and cast; with no setter, callers change the
        /// column list through the returned node instead of replacing it.
        /// </summary>
        public IModelColumns Columns {
            get { return (IModelColumns)base["Columns"]; }
        }

        public IModelListViewSplitLayout SplitLayout {
            get { return (IModelListViewSplitLayout)base["SplitLayout"]; }
        }

        /// <summary>
        /// Reads through GetValue like the other properties, but writes go through
        /// ModelListViewDomainLogic.Set_FreezeColumnIndices rather than SetValue, so any change to
        /// how the value is stored belongs in that helper.
        /// </summary>
        [Category("Behavior")]
        public bool FreezeColumnIndices {
            get { return GetValue<bool>("FreezeColumnIndices"); }
            set { ModelListViewDomainLogic.Set_FreezeColumnIndices(this, value); }
        }

        /// <summary>
        /// Kept as a plain string; the Editor attribute names the criteria editor control by
        /// string, with UITypeEditor as its base editor type.
        /// </summary>
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [Category("Data")]
        public string Criteria {
            get { return GetValue<string>("Criteria"); }
            set { SetValue<string>("Criteria", value); }
        }

        /// <summary>
        /// Uses the same criteria editor as Criteria but is a separate stored string; the default
        /// of "" is advertised to designers only.
        /// </summary>
        [Category("Data")]
        [DefaultValue("")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string Filter {
            get { return GetValue<string>("Filter"); }
            set { SetValue<string>("Filter", value); }
        }

        /// <summary>
        /// Carries no designer attributes; GetFilterEnabledCalculator delegates its derivation to
        /// ModelListViewDomainLogic.Get_FilterEnabled.
        /// </summary>
        public bool FilterEnabled {
            get { return GetValue<bool>("FilterEnabled"); }
            set { SetValue<bool>("FilterEnabled", value); }
        }

        [Category("Data")]
        [DefaultValue(0)]
        public int TopReturnedObjects {
            get { return GetValue<int>("TopReturnedObjects"); }
            set { SetValue<int>("TopReturnedObjects", value); }
        }

        [Category("Data")]
        public IModelSorting Sorting {
            get { return (IModelSorting)base["Sorting"]; }
        }

        /// <summary>
        /// RefreshProperties.All makes the property grid requery every property when this changes.
        /// That matters here because several calculators below (editor type, detail view,
        /// master-detail mode, image name, clonable) read ModelClass.
        /// </summary>
        [Category("Data")]
        [RefreshProperties(RefreshProperties.All)]
        public IModelClass ModelClass {
            get { return GetValue<IModelClass>("ModelClass"); }
            set { SetValue<IModelClass>("ModelClass", value); }
        }

        /// <summary>
        /// Localizable(true) marks the caption text for localization; GetCaptionCalculator derives
        /// it through ModelObjectViewDomainLogic.Get_Caption.
        /// </summary>
        [Localizable(true)]
        public string Caption {
            get { return GetValue<string>("Caption"); }
            set { SetValue<string>("Caption", value); }
        }

        [Category("Behavior")]
        public bool AllowEdit {
            get { return GetValue<bool>("AllowEdit"); }
            set { SetValue<bool>("AllowEdit", value); }
        }

        [DefaultValue(true)]
        [Category("Behavior")]
        public bool AllowDelete {
            get { return GetValue<bool>("AllowDelete"); }
            set { SetValue<bool>("AllowDelete", value); }
        }

        [Category("Behavior")]
        [DefaultValue(true)]
        public bool AllowNew {
            get { return GetValue<bool>("AllowNew"); }
            set { SetValue<bool>("AllowNew", value); }
        }

        [Category("Appearance")]
        [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public string ImageName {
            get { return GetValue<string>("ImageName"); }
            set { SetValue<string>("ImageName", value); }
        }

        /// <summary>
        /// Read-only: the value comes from GetValue, and GetAsObjectViewCalculator builds it
        /// through ModelViewDomainLogic.Get_AsObjectView.
        /// </summary>
        public IModelObjectView AsObjectView {
            get { return GetValue<IModelObjectView>("AsObjectView"); }
        }

        [Category("Behavior")]
        public bool ShowFindPanel {
            get { return GetValue<bool>("ShowFindPanel"); }
            set { SetValue<bool>("ShowFindPanel", value); }
        }

        /// <summary>
        /// Child node from the base indexer; the printing options live on that child, not as
        /// scalars on this node.
        /// </summary>
        public IModelPrintingSettings PrintingSettings {
            get { return (IModelPrintingSettings)base["PrintingSettings"]; }
        }

        /// <summary>
        /// Unlike the child nodes above, this list is read through GetValue rather than the
        /// indexer, and it has no setter.
        /// </summary>
        public IModelList<IModelClass> ResourceClasses {
            get { return GetValue<IModelList<IModelClass>>("ResourceClasses"); }
        }

        [Category("Data")]
        public IModelClass ResourceClass {
            get { return GetValue<IModelClass>("ResourceClass"); }
            set { SetValue<IModelClass>("ResourceClass", value); }
        }

        [Category("Appearance")]
        public SchedulerViewType SchedulerViewType {
            get { return GetValue<SchedulerViewType>("SchedulerViewType"); }
            set { SetValue<SchedulerViewType>("SchedulerViewType", value); }
        }

        /// <summary>
        /// The advertised default of 5 is a designer hint; the stored value is whatever GetValue
        /// returns.
        /// </summary>
        [DefaultValue(5)]
        [Category("Appearance")]
        public int VisibleResourcesCount {
            get { return GetValue<int>("VisibleResourcesCount"); }
            set { SetValue<int>("VisibleResourcesCount", value); }
        }

        /// <summary>
        /// Start and End are stored as two independent values and are not compared with each other
        /// here.
        /// </summary>
        [Category("Appearance")]
        public DateTime SelectedIntervalStart {
            get { return GetValue<DateTime>("SelectedIntervalStart"); }
            set { SetValue<DateTime>("SelectedIntervalStart", value); }
        }

        [Category("Appearance")]
        public DateTime SelectedIntervalEnd {
            get { return GetValue<DateTime>("SelectedIntervalEnd"); }
            set { SetValue<DateTime>("SelectedIntervalEnd", value); }
        }

        [Category("Appearance")]
        public TimeSpan TimeScale {
            get { return GetValue<TimeSpan>("TimeScale"); }
            set { SetValue<TimeSpan>("TimeScale", value); }
        }

        [Category("Behavior")]
        public bool ShowAutoFilterRow {
            get { return GetValue<bool>("ShowAutoFilterRow"); }
            set { SetValue<bool>("ShowAutoFilterRow", value); }
        }

        public IModelListViewFilters Filters {
            get { return (IModelListViewFilters)base["Filters"]; }
        }

        /// <summary>
        /// Holds a column node reference, not a column name string; Localizable(false) keeps it out
        /// of localization.
        /// </summary>
        [Category("Data")]
        [Localizable(false)]
        public IModelColumn PreviewColumnName {
            get { return GetValue<IModelColumn>("PreviewColumnName"); }
            set { SetValue<IModelColumn>("PreviewColumnName", value); }
        }

        [Category("Behavior")]
        public DevExpress.ExpressApp.NewItemRowPosition NewItemRowPosition {
            get { return GetValue<DevExpress.ExpressApp.NewItemRowPosition>("NewItemRowPosition"); }
            set { SetValue<DevExpress.ExpressApp.NewItemRowPosition>("NewItemRowPosition", value); }
        }

        [Category("Data")]
        public IModelListView ResourceListView {
            get { return GetValue<IModelListView>("ResourceListView"); }
            set { SetValue<IModelListView>("ResourceListView", value); }
        }

        /// <summary>
        /// The property name string passed to GetValue and SetValue is spelled exactly as the
        /// property, so the two must be renamed together.
        /// </summary>
        [Category("Data")]
        public bool ResourcesOnlyWithAppoitments {
            get { return GetValue<bool>("ResourcesOnlyWithAppoitments"); }
            set { SetValue<bool>("ResourcesOnlyWithAppoitments", value); }
        }

        public IModelList<IModelListView> ResourceListViews {
            get { return GetValue<IModelList<IModelListView>>("ResourceListViews"); }
        }

        /// <summary>
        /// Child node cast to the extended scheduler options interface; the cast fails if the
        /// stored child does not implement IModelOptionsSchedulerEx.
        /// </summary>
        public IModelOptionsSchedulerEx OptionsScheduler {
            get { return (IModelOptionsSchedulerEx)base["OptionsScheduler"]; }
        }

        /// <summary>
        /// GetIsViewClonableCalculator derives a value from the class-level IsViewClonable setting.
        /// </summary>
        [Description("Determines if the clone action will be shown for the view")]
        [Category("eXpand.ViewVariants")]
        public bool IsViewClonable {
            get { return GetValue<bool>("IsViewClonable"); }
            set { SetValue<bool>("IsViewClonable", value); }
        }

        public Xpand.Persistent.Base.General.IModelMergedDifferences MergedDifferences {
            get { return (Xpand.Persistent.Base.General.IModelMergedDifferences)base["MergedDifferences"]; }
        }

        public DevExpress.ExpressApp.ViewVariantsModule.IModelVariants Variants {
            get { return (DevExpress.ExpressApp.ViewVariantsModule.IModelVariants)base["Variants"]; }
        }

        public IModelHiddenActions HiddenActions {
            get { return (IModelHiddenActions)base["HiddenActions"]; }
        }

        /// <summary>
        /// Explicit IModelView.Id maps both get and set onto the base node Id, so interface callers
        /// read and rename the same identifier as ModelNode callers.
        /// </summary>
        string IModelView.Id {
            get { return base.Id; }
            set { base.Id = value; }
        }

        /// <summary>
        /// Returns null when no class is assigned; otherwise the class node's EditorType. For
        /// example, with ModelClass null the result is null and no class lookup happens.
        /// </summary>
        public Type GetEditorTypeCalculator() {
            if (ModelClass == null) {
                return null;
            }
            return ModelClass.EditorType;
        }

        /// <summary>
        /// Casts the incoming node to this type and calls the instance calculator; a node of
        /// another type throws InvalidCastException and a null node throws NullReferenceException.
        /// Every static calculator below repeats this cast-and-forward pattern.
        /// </summary>
        public static object GetStaticEditorTypeCalculator(ModelNode node) {
            return ((ModelListViewOptionsColumnView)node).GetEditorTypeCalculator();
        }

        /// <summary>
        /// Returns null without a class; otherwise the class's DefaultDetailView node.
        /// </summary>
        public IModelDetailView GetDetailViewCalculator() {
            if (ModelClass == null) {
                return null;
            }
            return ModelClass.DefaultDetailView;
        }

        public static object GetStaticDetailViewCalculator(ModelNode node) {
            return ((ModelListViewOptionsColumnView)node).GetDetailViewCalculator();
        }

        /// <summary>
        /// Returns whatever the DetailView getter yields, so any change to DetailView shows up here
        /// too.
        /// </summary>
        public IModelDetailView GetMasterDetailViewCalculator() {
            return DetailView;
        }

        public static object GetStaticMasterDetailViewCalculator(ModelNode node) {
            return ((ModelListViewOptionsColumnView)node).GetMasterDetailViewCalculator();
        }

        /// <summary>
        /// Without a class the mode falls back to ListViewOnly; with one it uses the class's
        /// DefaultListViewMasterDetailMode.
        /// </summary>
        public DevExpress.ExpressApp.MasterDetailMode GetMasterDetailModeCalculator() {
            if (ModelClass == null) {
                return DevExpress.ExpressApp.MasterDetailMode.ListViewOnly;
            }
            return ModelClass.DefaultListViewMasterDetailMode;
        }

        public static object GetStaticMasterDetailModeCalculator(ModelNode node) {
            return ((ModelListViewOptionsColumnView)node).GetMasterDetailModeCalculator();
        }

        /// <summary>
        /// The || short-circuits, so Options is only read once Application is known to be non-null;
        /// either being null gives false, otherwise the application-wide UseServerMode is returned.
        /// </summary>
        public bool GetUseServerModeCalculator() {
            if (base.Application == null || base.Application.Options == null) {
                return false;
            }
            return base.Application.Options.UseServerMode;
        }

        public static object GetStaticUseServerModeCalculator(ModelNode node) {
            return ((ModelListViewOptionsColumnView)node).GetUseServerModeCalculator();
        }

        /// <summary>
        /// All the logic sits in ModelListViewDomainLogic.Get_FilterEnabled, which receives this
        /// node.
        /// </summary>
        public bool GetFilterEnabledCalculator() {
            return ModelListViewDomainLogic.Get_FilterEnabled(this);
        }

        public static object GetStaticFilterEnabledCalculator(ModelNode node) {
            return ((ModelListViewOptionsColumnView)node).GetFilterEnabledCalculator();
        }

        /// <summary>
        /// Delegates to the object-view caption logic, passing this node as the view.
        /// </summary>
        public string GetCaptionCalculator() {
            return ModelObjectViewDomainLogic.Get_Caption(this);
        }

        public static object GetStaticCaptionCalculator(ModelNode node) {
            return ((ModelListViewOptionsColumnView)node).GetCaptionCalculator();
        }

        /// <summary>
        /// Delegates to ModelListViewDomainLogic.Get_AllowEdit with this node.
        /// </summary>
        public bool GetAllowEditCalculator() {
            return ModelListViewDomainLogic.Get_AllowEdit(this);
        }

        public static object GetStaticAllowEditCalculator(ModelNode node) {
            return ((ModelListViewOptionsColumnView)node).GetAllowEditCalculator();
        }

        /// <summary>
        /// Uses the class's list-view image (DefaultListViewImage), not any detail-view image; null
        /// when no class is assigned.
        /// </summary>
        public string GetImageNameCalculator() {
            if (ModelClass == null) {
                return null;
            }
            return ModelClass.DefaultListViewImage;
        }

        public static object GetStaticImageNameCalculator(ModelNode node) {
            return ((ModelListViewOptionsColumnView)node).GetImageNameCalculator();
        }

        /// <summary>
        /// Builds the object-view form of this node through ModelViewDomainLogic.Get_AsObjectView.
        /// </summary>
        public IModelObjectView GetAsObjectViewCalculator() {
            return ModelViewDomainLogic.Get_AsObjectView(this);
        }

        public static object GetStaticAsObjectViewCalculator(ModelNode node) {
            return ((ModelListViewOptionsColumnView)node).GetAsObjectViewCalculator();
        }

        /// <summary>
        /// Delegates to ShowFindPanelDomainLogic.Get_ShowFindPanel with this node.
        /// </summary>
        public bool GetShowFindPanelCalculator() {
            return ShowFindPanelDomainLogic.Get_ShowFindPanel(this);
        }

        public static object GetStaticShowFindPanelCalculator(ModelNode node) {
            return ((ModelListViewOptionsColumnView)node).GetShowFindPanelCalculator();
        }

        /// <summary>
        /// Both resource calculators go through ResourceClassDomainLogic; this one yields the
        /// candidate class list, the next one a single class.
        /// </summary>
        public IModelList<IModelClass> GetResourceClassesCalculator() {
            return ResourceClassDomainLogic.Get_ResourceClasses(this);
        }

        public static object GetStaticResourceClassesCalculator(ModelNode node) {
            return ((ModelListViewOptionsColumnView)node).GetResourceClassesCalculator();
        }

        public IModelClass GetResourceClassCalculator() {
            return ResourceClassDomainLogic.Get_ResourceClass(this);
        }

        public static object GetStaticResourceClassCalculator(ModelNode node) {
            return ((ModelListViewOptionsColumnView)node).GetResourceClassCalculator();
        }

        /// <summary>
        /// Delegates to ShowAutoFilterRowDomainLogic.Get_ShowAutoFilterRow with this node.
        /// </summary>
        public bool GetShowAutoFilterRowCalculator() {
            return ShowAutoFilterRowDomainLogic.Get_ShowAutoFilterRow(this);
        }

        public static object GetStaticShowAutoFilterRowCalculator(ModelNode node) {
            return ((ModelListViewOptionsColumnView)node).GetShowAutoFilterRowCalculator();
        }

        /// <summary>
        /// Delegates to NewItemRowPositionDomainLogic.Get_NewItemRowPosition with this node.
        /// </summary>
        public DevExpress.ExpressApp.NewItemRowPosition GetNewItemRowPositionCalculator() {
            return NewItemRowPositionDomainLogic.Get_NewItemRowPosition(this);
        }

        public static object GetStaticNewItemRowPositionCalculator(ModelNode node) {
            return ((ModelListViewOptionsColumnView)node).GetNewItemRowPositionCalculator();
        }

        /// <summary>
        /// Calls the static Get_ResourceListViews on the scheduler domain logic type directly,
        /// passing this node.
        /// </summary>
        public IModelList<IModelListView> GetResourceListViewsCalculator() {
            return Xpand.ExpressApp.Scheduler.Model.ModelListViewOptionsSchedulerDomainLogic.Get_ResourceListViews(this);
        }

        public static object GetStaticResourceListViewsCalculator(ModelNode node) {
            return ((ModelListViewOptionsColumnView)node).GetResourceListViewsCalculator();
        }

        /// <summary>
        /// With no class the result is false. Otherwise ModelClass is cast to
        /// IModelClassViewClonable and its IsViewClonable is returned, so a class node that does
        /// not implement that interface throws InvalidCastException here instead of returning
        /// false.
        /// </summary>
        public bool GetIsViewClonableCalculator() {
            if (ModelClass == null) {
                return false;
            }
            return ((IModelClassViewClonable)ModelClass).IsViewClonable;
        }

        public static object GetStaticIsViewClonableCalculator(ModelNode node) {
            return ((ModelListViewOptionsColumnView)node).GetIsViewClonableCalculator();
        }
    }
}
