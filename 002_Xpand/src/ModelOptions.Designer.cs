using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

#pragma warning disable 1591

public class ModelOptions : ModelNode, IModelOptions, DevExpress.ExpressApp.Win.SystemModule.IModelOptionsWin, DevExpress.ExpressApp.Win.SystemModule.IModelOptionsPrintingSettings, DevExpress.ExpressApp.Win.IModelOptionsTabbedMdiLayout, DevExpress.ExpressApp.Scheduler.Win.IModelOptionsSchedulerModule, Xpand.Persistent.Base.General.IModelOptionsMergedDifferenceStrategy, DevExpress.ExpressApp.SystemModule.IModelOptionsDashboards, DevExpress.ExpressApp.Win.SystemModule.IModelApplicationOptionsSkin, DevExpress.ExpressApp.Win.SystemModule.IModelListViewShortcuts, DevExpress.ExpressApp.Win.SystemModule.IModelOptionsEnableHtmlFormatting, IModelNode {
    [Category("Behavior")]
    [DefaultValue(25)]
    public int LookupSmallCollectionItemCount {
        get { return GetValue<int>("LookupSmallCollectionItemCount"); }
        set { SetValue<int>("LookupSmallCollectionItemCount", value); }
    }
    [DefaultValue(false)]
    [Category("Behavior")]
    public bool UseServerMode {
        get { return GetValue<bool>("UseServerMode"); }
        set { SetValue<bool>("UseServerMode", value); }
    }
    public IModelLayoutManagerOptions LayoutManagerOptions {
        get { return (IModelLayoutManagerOptions)this["LayoutManagerOptions"]; }
    }
    [Category("Appearance")]
    [DefaultValue(DevExpress.XtraBars.Ribbon.RibbonFormStyle.Ribbon)]
    [RefreshProperties(RefreshProperties.All)]
    public DevExpress.XtraBars.Ribbon.RibbonFormStyle FormStyle {
        get { return GetValue<DevExpress.XtraBars.Ribbon.RibbonFormStyle>("FormStyle"); }
        set {
            DevExpress.ExpressApp.Win.SystemModule.ModelOptionsWinForSkin.BeforeSet_FormStyle(this, value);
            SetValue<DevExpress.XtraBars.Ribbon.RibbonFormStyle>("FormStyle", value);
        }
    }
    public DevExpress.ExpressApp.Win.SystemModule.IModelOptionsRibbon RibbonOptions {
        get { return (DevExpress.ExpressApp.Win.SystemModule.IModelOptionsRibbon)this["RibbonOptions"]; }
    }
    [DefaultValue(DevExpress.ExpressApp.NewWindowTarget.Default)]
    [Category("Behavior")]
    public DevExpress.ExpressApp.NewWindowTarget MdiDefaultNewWindowTarget {
        get { return GetValue<DevExpress.ExpressApp.NewWindowTarget>("MdiDefaultNewWindowTarget"); }
        set { SetValue<DevExpress.ExpressApp.NewWindowTarget>("MdiDefaultNewWindowTarget", value); }
    }
    [DefaultValue("DevExpress.ExpressApp.Win.Core.Messaging")]
    [Category("Behavior")]
    public string Messaging {
        get { return GetValue<string>("Messaging"); }
        set { SetValue<string>("Messaging", value); }
    }
    [DefaultValue(DevExpress.ExpressApp.UIType.SingleWindowSDI)]
    [Category("Appearance")]
    public DevExpress.ExpressApp.UIType UIType {
        get { return GetValue<DevExpress.ExpressApp.UIType>("UIType"); }
        set { SetValue<DevExpress.ExpressApp.UIType>("UIType", value); }
    }
    public DevExpress.ExpressApp.Win.SystemModule.IModelPrintingSettings PrintingSettings {
        get { return (DevExpress.ExpressApp.Win.SystemModule.IModelPrintingSettings)this["PrintingSettings"]; }
    }
    public string RecentPages {
        get { return GetValue<string>("RecentPages"); }
        set { SetValue<string>("RecentPages", value); }
    }
    public string ViewLayout {
        get { return GetValue<string>("ViewLayout"); }
        set { SetValue<string>("ViewLayout", value); }
    }
    public string DocumentManagerState {
        get { return GetValue<string>("DocumentManagerState"); }
        set { SetValue<string>("DocumentManagerState", value); }
    }
    [DefaultValue(true)]
    public bool RestoreTabbedMdiLayout {
        get { return GetValue<bool>("RestoreTabbedMdiLayout"); }
        set {
            DevExpress.ExpressApp.Win.ModelOptionsTabbedMdiLayoutDomainLogic.BeforeSet_RestoreTabbedMdiLayout(this, value);
            SetValue<bool>("RestoreTabbedMdiLayout", value);
        }
    }
    public DevExpress.ExpressApp.Scheduler.Win.IModelOptionsScheduler SchedulerModule {
        get { return (DevExpress.ExpressApp.Scheduler.Win.IModelOptionsScheduler)this["SchedulerModule"]; }
    }
    public Xpand.Persistent.Base.General.IModelMergedDifferenceStrategies MergedDifferenceStrategies {
        get { return (Xpand.Persistent.Base.General.IModelMergedDifferenceStrategies)this["MergedDifferenceStrategies"]; }
    }
    public DevExpress.ExpressApp.SystemModule.IModelOptionsDashboard Dashboards {
        get { return (DevExpress.ExpressApp.SystemModule.IModelOptionsDashboard)this["Dashboards"]; }
    }
    public List<string> Skins {
        get { return GetValue<List<string>>("Skins"); }
    }
    [Category("Appearance")]
    public string Skin {
        get { return GetValue<string>("Skin"); }
        set { SetValue<string>("Skin", value); }
    }
    [DefaultValue("Control+Alt+F")]
    public string FilterShortcut {
        get { return GetValue<string>("FilterShortcut"); }
        set { SetValue<string>("FilterShortcut", value); }
    }
    [DefaultValue("Control+Alt+I")]
    public string SortShortcut {
        get { return GetValue<string>("SortShortcut"); }
        set { SetValue<string>("SortShortcut", value); }
    }
    [DefaultValue("Control+Alt+T")]
    public string GroupShortcut {
        get { return GetValue<string>("GroupShortcut"); }
        set { SetValue<string>("GroupShortcut", value); }
    }
    [DefaultValue("Control+Alt+Left")]
    public string NavigateBackShortcut {
        get { return GetValue<string>("NavigateBackShortcut"); }
        set { SetValue<string>("NavigateBackShortcut", value); }
    }
    [DefaultValue("Control+Alt+Right")]
    public string NavigateForwardShortcut {
        get { return GetValue<string>("NavigateForwardShortcut"); }
        set { SetValue<string>("NavigateForwardShortcut", value); }
    }
    [DefaultValue(false)]
    [Category("Appearance")]
    public bool EnableHtmlFormatting {
        get { return GetValue<bool>("EnableHtmlFormatting"); }
        set { SetValue<bool>("EnableHtmlFormatting", value); }
    }
    private DevExpress.ExpressApp.Win.ModelOptionsTabbedMdiLayoutDomainLogic logic_DevExpress_ExpressApp_Win_ModelOptionsTabbedMdiLayoutDomainLogic = new DevExpress.ExpressApp.Win.ModelOptionsTabbedMdiLayoutDomainLogic();
    public ModelOptions(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelOptions_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelOptions(nodeInfo, nodeId);
    }
    public List<string> GetSkinsCalculator() {
        return DevExpress.ExpressApp.Win.SystemModule.ModelApplicationOptionsSkinLogic.Get_Skins(this);
    }
    public static object GetStaticSkinsCalculator(ModelNode node) {
        return ((ModelOptions)node).GetSkinsCalculator();
    }
    public string GetSkinCalculator() {
        return DevExpress.ExpressApp.Win.SystemModule.ModelApplicationOptionsSkinLogic.Get_Skin(this);
    }
    public static object GetStaticSkinCalculator(ModelNode node) {
        return ((ModelOptions)node).GetSkinCalculator();
    }
}
#pragma warning restore 1591
