/*
 * Defines one list-view node of an application model tree. Every scalar property is stored in the
 * base ModelNode under a string key equal to its name, read with GetValue and written with
 * SetValue, and child nodes such as Columns, Sorting and Filters are fetched through the base
 * indexer and cast to their interface. Paired calculator methods derive values. Each instance
 * Get...Calculator works its value out from ModelClass, the application options or a domain-logic
 * class, and each static GetStatic...Calculator takes a bare ModelNode, casts it to ModelListView
 * and forwards to the instance method. The static ModelListView_CreateNode builds new instances
 * from node info and an id.
 */
#pragma warning disable 1591

/// <summary>
/// One node instance stands for the list-view, object-view, view, scheduler, find-panel, printing,
/// filter, preview, new-item-row, clonable, merged-difference, variant and hidden-action interfaces
/// at once. The members of every interface are backed by the same key-value storage of the base
/// node, so writing through one interface is visible through the others.
/// </summary>
public class ModelListView : DevExpress.ExpressApp.Model.Core.ModelNode, DevExpress.ExpressApp.Win.SystemModule.IModelListViewShowFindPanel, DevExpress.ExpressApp.Win.SystemModule.IModelOptionsPrintingSettings, DevExpress.ExpressApp.SystemModule.IModelListViewShowAutoFilterRow, DevExpress.ExpressApp.SystemModule.IModelListViewFilter, DevExpress.ExpressApp.SystemModule.IModelListViewPreviewColumn, DevExpress.ExpressApp.SystemModule.IModelListViewNewItemRow, Xpand.ExpressApp.Scheduler.Model.IModelListViewOptionsScheduler, Xpand.Persistent.Base.General.Model.Options.IModelListViewOptionsColumnView, DevExpress.ExpressApp.Model.IModelListView, DevExpress.ExpressApp.Model.IModelObjectView, DevExpress.ExpressApp.Scheduler.IModelListViewScheduler, Xpand.ExpressApp.ViewVariants.IModelListViewViewClonable, Xpand.ExpressApp.ViewVariants.IModelClassViewClonable, Xpand.Persistent.Base.General.IModelObjectViewMergedDifferences, DevExpress.ExpressApp.Model.IModelView, DevExpress.ExpressApp.ViewVariantsModule.IModelViewVariants, DevExpress.ExpressApp.SystemModule.IModelViewHiddenActions {
    /// <summary>
    /// The converter is named by an assembly-qualified string, so a property grid loads it by name
    /// at run time instead of through a compile-time reference to that assembly.
    /// </summary>
    [System.ComponentModel.TypeConverterAttribute("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
    [System.ComponentModel.Category("Appearance")]
    public System.Type EditorType {
        get {
            // The key string must match the property name exactly. A different spelling would
            // compile and quietly read or write another entry.
            return base.GetValue<System.Type>("EditorType");
        }
        set {
            // Writes go into the same keyed storage that GetValue reads, so a later get returns
            // this value.
            base.SetValue<System.Type>("EditorType", value);
        }
    }

    [System.ComponentModel.Category("Appearance")]
    public DevExpress.ExpressApp.Model.IModelDetailView DetailView {
        get {
            // GetDetailViewCalculator below works out a detail view from
            // ModelClass.DefaultDetailView, or null when no class is set.
            return base.GetValue<DevExpress.ExpressApp.Model.IModelDetailView>("DetailView");
        }
        set {
            base.SetValue<DevExpress.ExpressApp.Model.IModelDetailView>("DetailView", value);
        }
    }

    [System.ComponentModel.Category("Appearance")]
    public DevExpress.ExpressApp.Model.IModelDetailView MasterDetailView {
        get {
            // GetMasterDetailViewCalculator below derives this value by reading DetailView, so it
            // chains through that property.
            return base.GetValue<DevExpress.ExpressApp.Model.IModelDetailView>("MasterDetailView");
        }
        set {
            base.SetValue<DevExpress.ExpressApp.Model.IModelDetailView>("MasterDetailView", value);
        }
    }

    [System.ComponentModel.Category("Behavior")]
    public DevExpress.ExpressApp.MasterDetailMode MasterDetailMode {
        get {
            // GetMasterDetailModeCalculator below gives ListViewOnly when ModelClass is null, and
            // otherwise the class's DefaultListViewMasterDetailMode.
            return base.GetValue<DevExpress.ExpressApp.MasterDetailMode>("MasterDetailMode");
        }
        set {
            base.SetValue<DevExpress.ExpressApp.MasterDetailMode>("MasterDetailMode", value);
        }
    }

    [System.ComponentModel.Category("Behavior")]
    public bool UseServerMode {
        get {
            // GetUseServerModeCalculator below derives this from the application options, falling
            // back to false.
            return base.GetValue<bool>("UseServerMode");
        }
        set {
            base.SetValue<bool>("UseServerMode", value);
        }
    }

    /// <summary>
    /// DefaultValue only tells designers and serializers which value counts as the default; it does
    /// not itself put false into storage.
    /// </summary>
    [System.ComponentModel.DefaultValue(false)]
    [System.ComponentModel.Category("Behavior")]
    public bool IsGroupPanelVisible {
        get {
            return base.GetValue<bool>("IsGroupPanelVisible");
        }
        set {
            base.SetValue<bool>("IsGroupPanelVisible", value);
        }
    }

    [System.ComponentModel.Category("Behavior")]
    [System.ComponentModel.DefaultValue(false)]
    public bool AutoExpandAllGroups {
        get {
            return base.GetValue<bool>("AutoExpandAllGroups");
        }
        set {
            base.SetValue<bool>("AutoExpandAllGroups", value);
        }
    }

    [System.ComponentModel.Category("Behavior")]
    [System.ComponentModel.DefaultValue(false)]
    public bool IsFooterVisible {
        get {
            return base.GetValue<bool>("IsFooterVisible");
        }
        set {
            base.SetValue<bool>("IsFooterVisible", value);
        }
    }

    [System.ComponentModel.Category("Behavior")]
    public string GroupSummary {
        get {
            return base.GetValue<string>("GroupSummary");
        }
        set {
            base.SetValue<string>("GroupSummary", value);
        }
    }

    public DevExpress.ExpressApp.Model.IModelColumns Columns {
        get {
            // Child nodes have no setter: callers change the contents of the returned node, not
            // the reference. The cast throws InvalidCastException if the stored child does not
            // implement the interface.
            return (DevExpress.ExpressApp.Model.IModelColumns)base["Columns"];
        }
    }

    public DevExpress.ExpressApp.Model.IModelListViewSplitLayout SplitLayout {
        get {
            // The split layout is a child node like Columns, reached through the indexer rather
            // than through GetValue.
            return (DevExpress.ExpressApp.Model.IModelListViewSplitLayout)base["SplitLayout"];
        }
    }

    [System.ComponentModel.Category("Behavior")]
    public bool FreezeColumnIndices {
        get {
            // The getter reads the plain stored value like the other properties do.
            return base.GetValue<bool>("FreezeColumnIndices");
        }
        set {
            // Unlike every other setter here, this one hands the write to
            // ModelListViewDomainLogic.Set_FreezeColumnIndices instead of calling SetValue, so
            // whatever the write does to storage or to other nodes is decided there.
            DevExpress.ExpressApp.Model.DomainLogics.ModelListViewDomainLogic.Set_FreezeColumnIndices(this, value);
        }
    }

    /// <summary>
    /// Both the editor control and the UITypeEditor base are named by assembly-qualified strings,
    /// so the criteria editor is resolved only when a designer asks for it.
    /// </summary>
    [System.ComponentModel.Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.ComponentModel.Category("Data")]
    public string Criteria {
        get {
            return base.GetValue<string>("Criteria");
        }
        set {
            base.SetValue<string>("Criteria", value);
        }
    }

    [System.ComponentModel.DefaultValue("")]
    [System.ComponentModel.Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [System.ComponentModel.Category("Data")]
    public string Filter {
        get {
            return base.GetValue<string>("Filter");
        }
        set {
            base.SetValue<string>("Filter", value);
        }
    }

    /// <summary>
    /// FilterEnabled has no Category attribute. GetFilterEnabledCalculator below derives it through
    /// ModelListViewDomainLogic.Get_FilterEnabled.
    /// </summary>
    public bool FilterEnabled {
        get {
            return base.GetValue<bool>("FilterEnabled");
        }
        set {
            base.SetValue<bool>("FilterEnabled", value);
        }
    }

    /// <summary>
    /// A DefaultValue of 0 marks zero as the default for designers and serializers. What zero means
    /// for how many objects are fetched is decided by the code that reads this property.
    /// </summary>
    [System.ComponentModel.DefaultValue(0)]
    [System.ComponentModel.Category("Data")]
    public int TopReturnedObjects {
        get {
            return base.GetValue<int>("TopReturnedObjects");
        }
        set {
            base.SetValue<int>("TopReturnedObjects", value);
        }
    }

    [System.ComponentModel.Category("Data")]
    public DevExpress.ExpressApp.Model.IModelSorting Sorting {
        get {
            // Sorting is a child node, so sort entries are added to or removed from it instead of
            // being replaced as a whole.
            return (DevExpress.ExpressApp.Model.IModelSorting)base["Sorting"];
        }
    }

    [System.ComponentModel.Category("Data")]
    [System.ComponentModel.RefreshPropertiesAttribute(System.ComponentModel.RefreshProperties.All)]
    public DevExpress.ExpressApp.Model.IModelClass ModelClass {
        get {
            return base.GetValue<DevExpress.ExpressApp.Model.IModelClass>("ModelClass");
        }
        set {
            base.SetValue<DevExpress.ExpressApp.Model.IModelClass>("ModelClass", value);
        }
    }

    /// <summary>
    /// Localizable(true) marks the caption as text that can differ per culture.
    /// GetCaptionCalculator below derives it through ModelObjectViewDomainLogic.
    /// </summary>
    [System.ComponentModel.Localizable(true)]
    public string Caption {
        get {
            return base.GetValue<string>("Caption");
        }
        set {
            base.SetValue<string>("Caption", value);
        }
    }

    [System.ComponentModel.Category("Behavior")]
    public bool AllowEdit {
        get {
            // GetAllowEditCalculator below derives this through
            // ModelListViewDomainLogic.Get_AllowEdit.
            return base.GetValue<bool>("AllowEdit");
        }
        set {
            base.SetValue<bool>("AllowEdit", value);
        }
    }

    /// <summary>
    /// AllowDelete and AllowNew declare true as their designer default, while AllowEdit declares
    /// none and relies on its calculator.
    /// </summary>
    [System.ComponentModel.DefaultValue(true)]
    [System.ComponentModel.Category("Behavior")]
    public bool AllowDelete {
        get {
            return base.GetValue<bool>("AllowDelete");
        }
        set {
            base.SetValue<bool>("AllowDelete", value);
        }
    }

    [System.ComponentModel.Category("Behavior")]
    [System.ComponentModel.DefaultValue(true)]
    public bool AllowNew {
        get {
            return base.GetValue<bool>("AllowNew");
        }
        set {
            base.SetValue<bool>("AllowNew", value);
        }
    }

    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string ImageName {
        get {
            // GetImageNameCalculator below gives the class's DefaultListViewImage, or null when
            // ModelClass is null.
            return base.GetValue<string>("ImageName");
        }
        set {
            base.SetValue<string>("ImageName", value);
        }
    }

    /// <summary>
    /// This view is read-only and has no setter. Its value comes from
    /// ModelViewDomainLogic.Get_AsObjectView through the calculator below.
    /// </summary>
    public DevExpress.ExpressApp.Model.IModelObjectView AsObjectView {
        get {
            return base.GetValue<DevExpress.ExpressApp.Model.IModelObjectView>("AsObjectView");
        }
    }

    [System.ComponentModel.Category("Behavior")]
    public bool ShowFindPanel {
        get {
            return base.GetValue<bool>("ShowFindPanel");
        }
        set {
            base.SetValue<bool>("ShowFindPanel", value);
        }
    }

    public DevExpress.ExpressApp.Win.SystemModule.IModelPrintingSettings PrintingSettings {
        get {
            // Printing settings are a child node, reached through the indexer and cast like
            // Columns.
            return (DevExpress.ExpressApp.Win.SystemModule.IModelPrintingSettings)base["PrintingSettings"];
        }
    }

    /// <summary>
    /// This list is read-only here. GetResourceClassesCalculator below fills it from
    /// ResourceClassDomainLogic.
    /// </summary>
    public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelClass> ResourceClasses {
        get {
            return base.GetValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelClass>>("ResourceClasses");
        }
    }

    [System.ComponentModel.Category("Data")]
    public DevExpress.ExpressApp.Model.IModelClass ResourceClass {
        get {
            return base.GetValue<DevExpress.ExpressApp.Model.IModelClass>("ResourceClass");
        }
        set {
            base.SetValue<DevExpress.ExpressApp.Model.IModelClass>("ResourceClass", value);
        }
    }

    [System.ComponentModel.Category("Appearance")]
    public DevExpress.XtraScheduler.SchedulerViewType SchedulerViewType {
        get {
            return base.GetValue<DevExpress.XtraScheduler.SchedulerViewType>("SchedulerViewType");
        }
        set {
            base.SetValue<DevExpress.XtraScheduler.SchedulerViewType>("SchedulerViewType", value);
        }
    }

    /// <summary>
    /// A DefaultValue of 5 is what designers treat as the default count of visible resources.
    /// </summary>
    [System.ComponentModel.Category("Appearance")]
    [System.ComponentModel.DefaultValue(5)]
    public int VisibleResourcesCount {
        get {
            return base.GetValue<int>("VisibleResourcesCount");
        }
        set {
            base.SetValue<int>("VisibleResourcesCount", value);
        }
    }

    [System.ComponentModel.Category("Appearance")]
    public System.DateTime SelectedIntervalStart {
        get {
            return base.GetValue<System.DateTime>("SelectedIntervalStart");
        }
        set {
            base.SetValue<System.DateTime>("SelectedIntervalStart", value);
        }
    }

    [System.ComponentModel.Category("Appearance")]
    public System.DateTime SelectedIntervalEnd {
        get {
            return base.GetValue<System.DateTime>("SelectedIntervalEnd");
        }
        set {
            base.SetValue<System.DateTime>("SelectedIntervalEnd", value);
        }
    }

    [System.ComponentModel.Category("Appearance")]
    public System.TimeSpan TimeScale {
        get {
            return base.GetValue<System.TimeSpan>("TimeScale");
        }
        set {
            base.SetValue<System.TimeSpan>("TimeScale", value);
        }
    }

    [System.ComponentModel.Category("Behavior")]
    public bool ShowAutoFilterRow {
        get {
            return base.GetValue<bool>("ShowAutoFilterRow");
        }
        set {
            base.SetValue<bool>("ShowAutoFilterRow", value);
        }
    }

    public DevExpress.ExpressApp.SystemModule.IModelListViewFilters Filters {
        get {
            return (DevExpress.ExpressApp.SystemModule.IModelListViewFilters)base["Filters"];
        }
    }

    [System.ComponentModel.Localizable(false)]
    [System.ComponentModel.Category("Data")]
    public DevExpress.ExpressApp.Model.IModelColumn PreviewColumnName {
        // The preview is chosen as a column node, not as a name string, even though the property
        // is called PreviewColumnName. Localizable(false) keeps it culture-independent.
        get {
            return base.GetValue<DevExpress.ExpressApp.Model.IModelColumn>("PreviewColumnName");
        }
        set {
            base.SetValue<DevExpress.ExpressApp.Model.IModelColumn>("PreviewColumnName", value);
        }
    }

    [System.ComponentModel.Category("Behavior")]
    public DevExpress.ExpressApp.NewItemRowPosition NewItemRowPosition {
        get {
            // GetNewItemRowPositionCalculator below derives this through
            // NewItemRowPositionDomainLogic.
            return base.GetValue<DevExpress.ExpressApp.NewItemRowPosition>("NewItemRowPosition");
        }
        set {
            base.SetValue<DevExpress.ExpressApp.NewItemRowPosition>("NewItemRowPosition", value);
        }
    }

    [System.ComponentModel.Category("Data")]
    public DevExpress.ExpressApp.Model.IModelListView ResourceListView {
        get {
            return base.GetValue<DevExpress.ExpressApp.Model.IModelListView>("ResourceListView");
        }
        set {
            base.SetValue<DevExpress.ExpressApp.Model.IModelListView>("ResourceListView", value);
        }
    }

    [System.ComponentModel.Category("Data")]
    public bool ResourcesOnlyWithAppoitments {
        get {
            return base.GetValue<bool>("ResourcesOnlyWithAppoitments");
        }
        set {
            base.SetValue<bool>("ResourcesOnlyWithAppoitments", value);
        }
    }

    public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView> ResourceListViews {
        get {
            // Read-only list. GetResourceListViewsCalculator below fills it from
            // ModelListViewOptionsSchedulerDomainLogic.
            return base.GetValue<DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView>>("ResourceListViews");
        }
    }

    public Xpand.ExpressApp.Scheduler.Model.IModelOptionsSchedulerEx OptionsScheduler {
        get {
            // The scheduler options child node is cast to the extended IModelOptionsSchedulerEx
            // interface.
            return (Xpand.ExpressApp.Scheduler.Model.IModelOptionsSchedulerEx)base["OptionsScheduler"];
        }
    }

    [System.ComponentModel.Description("Determines if the clone action will be shown for the view")]
    [System.ComponentModel.Category("eXpand.ViewVariants")]
    public bool IsViewClonable {
        get {
            return base.GetValue<bool>("IsViewClonable");
        }
        set {
            base.SetValue<bool>("IsViewClonable", value);
        }
    }

    public Xpand.Persistent.Base.General.IModelMergedDifferences MergedDifferences {
        get {
            // MergedDifferences, Variants and HiddenActions are all child nodes reached through
            // the indexer and cast to their interfaces.
            return (Xpand.Persistent.Base.General.IModelMergedDifferences)base["MergedDifferences"];
        }
    }

    public DevExpress.ExpressApp.ViewVariantsModule.IModelVariants Variants {
        get {
            return (DevExpress.ExpressApp.ViewVariantsModule.IModelVariants)base["Variants"];
        }
    }

    public DevExpress.ExpressApp.SystemModule.IModelHiddenActions HiddenActions {
        get {
            return (DevExpress.ExpressApp.SystemModule.IModelHiddenActions)base["HiddenActions"];
        }
    }

    /// <summary>
    /// One instance of the scheduler domain-logic class is created per node when the node is built.
    /// The calculator below calls the class's static Get_ResourceListViews.
    /// </summary>
    private Xpand.ExpressApp.Scheduler.Model.ModelListViewOptionsSchedulerDomainLogic logic_Xpand_ExpressApp_Scheduler_Model_ModelListViewOptionsSchedulerDomainLogic = new Xpand.ExpressApp.Scheduler.Model.ModelListViewOptionsSchedulerDomainLogic();

    /// <summary>
    /// All storage lives in the base node, so the constructor only passes on the node info and id.
    /// </summary>
    public ModelListView(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    /// <summary>
    /// Has the parameters of a node-creation callback, node info plus id, and returns the base
    /// ModelNode type, so it can be used wherever such a factory delegate is expected.
    /// </summary>
    public static DevExpress.ExpressApp.Model.Core.ModelNode ModelListView_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelListView(nodeInfo, nodeId);
    }

    public System.Type GetEditorTypeCalculator() {
        // Without a class there is no editor type to inherit, so the result is null.
        if (ModelClass == null) {
            return null;
        }
        return ModelClass.EditorType;
    }

    /// <summary>
    /// The cast throws InvalidCastException if it is given a node that is not a ModelListView. The
    /// result is boxed to object so that every static calculator shares one signature.
    /// </summary>
    public static object GetStaticEditorTypeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelListView)node).GetEditorTypeCalculator();
    }

    public DevExpress.ExpressApp.Model.IModelDetailView GetDetailViewCalculator() {
        // Example: a list view whose ModelClass is null gets null here, and otherwise gets the
        // class's DefaultDetailView.
        if (ModelClass == null) {
            return null;
        }
        return ModelClass.DefaultDetailView;
    }

    public static object GetStaticDetailViewCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelListView)node).GetDetailViewCalculator();
    }

    public DevExpress.ExpressApp.Model.IModelDetailView GetMasterDetailViewCalculator() {
        // Returns the DetailView property rather than its stored value directly, so an unset
        // DetailView is itself resolved before being used here.
        return DetailView;
    }

    public static object GetStaticMasterDetailViewCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelListView)node).GetMasterDetailViewCalculator();
    }

    public DevExpress.ExpressApp.MasterDetailMode GetMasterDetailModeCalculator() {
        // With no class the view falls back to showing only the list, ListViewOnly.
        if (ModelClass == null) {
            return DevExpress.ExpressApp.MasterDetailMode.ListViewOnly;
        }
        return ModelClass.DefaultListViewMasterDetailMode;
    }

    public static object GetStaticMasterDetailModeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelListView)node).GetMasterDetailModeCalculator();
    }

    public bool GetUseServerModeCalculator() {
        // Both Application and Options are checked before reading. For example, a node not yet
        // attached to an application gets false instead of a NullReferenceException.
        if (base.Application == null || base.Application.Options == null) {
            return false;
        }
        return base.Application.Options.UseServerMode;
    }

    public static object GetStaticUseServerModeCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelListView)node).GetUseServerModeCalculator();
    }

    /// <summary>
    /// FilterEnabled, Caption, AllowEdit, AsObjectView, ShowFindPanel, ResourceClasses,
    /// ResourceClass, ShowAutoFilterRow and NewItemRowPosition each delegate to a static
    /// domain-logic method, passing this node, so the rules live in those classes.
    /// </summary>
    public bool GetFilterEnabledCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelListViewDomainLogic.Get_FilterEnabled(this);
    }

    public static object GetStaticFilterEnabledCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelListView)node).GetFilterEnabledCalculator();
    }

    public string GetCaptionCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelObjectViewDomainLogic.Get_Caption(this);
    }

    public static object GetStaticCaptionCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelListView)node).GetCaptionCalculator();
    }

    public bool GetAllowEditCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelListViewDomainLogic.Get_AllowEdit(this);
    }

    public static object GetStaticAllowEditCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelListView)node).GetAllowEditCalculator();
    }

    public string GetImageNameCalculator() {
        // Same null guard as the editor type: no class means no default image.
        if (ModelClass == null) {
            return null;
        }
        return ModelClass.DefaultListViewImage;
    }

    public static object GetStaticImageNameCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelListView)node).GetImageNameCalculator();
    }

    public DevExpress.ExpressApp.Model.IModelObjectView GetAsObjectViewCalculator() {
        return DevExpress.ExpressApp.Model.DomainLogics.ModelViewDomainLogic.Get_AsObjectView(this);
    }

    public static object GetStaticAsObjectViewCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelListView)node).GetAsObjectViewCalculator();
    }

    public bool GetShowFindPanelCalculator() {
        return DevExpress.ExpressApp.Win.SystemModule.ShowFindPanelDomainLogic.Get_ShowFindPanel(this);
    }

    public static object GetStaticShowFindPanelCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelListView)node).GetShowFindPanelCalculator();
    }

    public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelClass> GetResourceClassesCalculator() {
        return DevExpress.ExpressApp.Scheduler.ResourceClassDomainLogic.Get_ResourceClasses(this);
    }

    public static object GetStaticResourceClassesCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelListView)node).GetResourceClassesCalculator();
    }

    public DevExpress.ExpressApp.Model.IModelClass GetResourceClassCalculator() {
        return DevExpress.ExpressApp.Scheduler.ResourceClassDomainLogic.Get_ResourceClass(this);
    }

    public static object GetStaticResourceClassCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelListView)node).GetResourceClassCalculator();
    }

    public bool GetShowAutoFilterRowCalculator() {
        return DevExpress.ExpressApp.SystemModule.ShowAutoFilterRowDomainLogic.Get_ShowAutoFilterRow(this);
    }

    public static object GetStaticShowAutoFilterRowCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelListView)node).GetShowAutoFilterRowCalculator();
    }

    public DevExpress.ExpressApp.NewItemRowPosition GetNewItemRowPositionCalculator() {
        return DevExpress.ExpressApp.SystemModule.NewItemRowPositionDomainLogic.Get_NewItemRowPosition(this);
    }

    public static object GetStaticNewItemRowPositionCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelListView)node).GetNewItemRowPositionCalculator();
    }

    public DevExpress.ExpressApp.Model.IModelList<DevExpress.ExpressApp.Model.IModelListView> GetResourceListViewsCalculator() {
        // The scheduler list comes from the static method of the domain-logic class.
        return Xpand.ExpressApp.Scheduler.Model.ModelListViewOptionsSchedulerDomainLogic.Get_ResourceListViews(this);
    }

    public static object GetStaticResourceListViewsCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelListView)node).GetResourceListViewsCalculator();
    }

    public bool GetIsViewClonableCalculator() {
        // A null class makes the view not clonable.
        if (ModelClass == null) {
            return false;
        }
        // The class node is cast to IModelClassViewClonable; this throws InvalidCastException if
        // the class node does not implement that interface.
        return ((Xpand.ExpressApp.ViewVariants.IModelClassViewClonable)ModelClass).IsViewClonable;
    }

    public static object GetStaticIsViewClonableCalculator(DevExpress.ExpressApp.Model.Core.ModelNode node) {
        return ((ModelListView)node).GetIsViewClonableCalculator();
    }

    /// <summary>
    /// Explicit implementation maps IModelView.Id onto the base node's Id. Reading or writing the
    /// id through the interface therefore renames the node itself, not a separate stored value.
    /// </summary>
    string DevExpress.ExpressApp.Model.IModelView.Id {
        get {
            return base.Id;
        }
        set {
            base.Id = value;
        }
    }
}

#pragma warning restore 1591
