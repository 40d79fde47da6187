using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

#pragma warning disable 1591

public class ModelApplication : ModelApplicationBase, DevExpress.ExpressApp.Win.SystemModule.IModelApplicationModelEditor, Xpand.Persistent.Base.General.IModelTypesInfoProvider, IModelApplication, Xpand.Persistent.Base.General.Model.IModelApplicationModule, Xpand.Persistent.Base.General.Model.IModelApplicationReadonlyParameters, Xpand.Persistent.Base.General.Model.IModelApplicationListViews, Xpand.ExpressApp.Scheduler.IModelApplicationScheduler, DevExpress.ExpressApp.Validation.IModelApplicationValidation, DevExpress.ExpressApp.SystemModule.IModelApplicationCreatableItems, DevExpress.ExpressApp.SystemModule.IModelApplicationNavigationItems, IModelNode {
    [Localizable(true)]
    public string Title {
        get { return GetValue<string>("Title"); }
        set { SetValue<string>("Title", value); }
    }
    [Localizable(true)]
    public string Company {
        get { return GetValue<string>("Company"); }
        set { SetValue<string>("Company", value); }
    }
    [Localizable(true)]
    public string Copyright {
        get { return GetValue<string>("Copyright"); }
        set { SetValue<string>("Copyright", value); }
    }
    [Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.ExpressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public string Logo {
        get { return GetValue<string>("Logo"); }
        set { SetValue<string>("Logo", value); }
    }
    [Localizable(true)]
    public string Description {
        get { return GetValue<string>("Description"); }
        set { SetValue<string>("Description", value); }
    }
    [Localizable(true)]
    public string VersionFormat {
        get { return GetValue<string>("VersionFormat"); }
        set { SetValue<string>("VersionFormat", value); }
    }
    [DefaultValue("(User language)")]
    public string PreferredLanguage {
        get { return GetValue<string>("PreferredLanguage"); }
        set { SetValue<string>("PreferredLanguage", value); }
    }
    [DefaultValue("Protected Content")]
    [Localizable(true)]
    public string ProtectedContentText {
        get { return GetValue<string>("ProtectedContentText"); }
        set { SetValue<string>("ProtectedContentText", value); }
    }
    [Localizable(true)]
    [DefaultValue("{0:ProductName}<br>{0:Version}<br>{0:Copyright}<br>{0:Description}")]
    public string AboutInfoString {
        get { return GetValue<string>("AboutInfoString"); }
        set { SetValue<string>("AboutInfoString", value); }
    }
    public IModelOptions Options {
        get { return (IModelOptions)this["Options"]; }
    }
    public IModelLocalization Localization {
        get { return (IModelLocalization)this["Localization"]; }
    }
    public IModelBOModel BOModel {
        get { return (IModelBOModel)this["BOModel"]; }
    }
    public IModelSchemaModules SchemaModules {
        get { return (IModelSchemaModules)this["SchemaModules"]; }
    }
    public IModelImageSources ImageSources {
        get { return (IModelImageSources)this["ImageSources"]; }
    }
    public IModelTemplates Templates {
        get { return (IModelTemplates)this["Templates"]; }
    }
    public IModelActionDesign ActionDesign {
        get { return (IModelActionDesign)this["ActionDesign"]; }
    }
    public IModelViews Views {
        get { return (IModelViews)this["Views"]; }
    }
    public DevExpress.ExpressApp.Editors.IModelRegisteredViewItems ViewItems {
        get { return (DevExpress.ExpressApp.Editors.IModelRegisteredViewItems)this["ViewItems"]; }
    }
    [Localizable(true)]
    public string Subtitle {
        get { return GetValue<string>("Subtitle"); }
        set { SetValue<string>("Subtitle", value); }
    }
    [Localizable(true)]
    public string WebSite {
        get { return GetValue<string>("WebSite"); }
        set { SetValue<string>("WebSite", value); }
    }
    public DevExpress.ExpressApp.Win.SystemModule.IModelModelEditorSettings ModelEditorSettings {
        get { return (DevExpress.ExpressApp.Win.SystemModule.IModelModelEditorSettings)this["ModelEditorSettings"]; }
    }
    public DevExpress.ExpressApp.DC.ITypesInfo TypesInfo {
        get { return GetValue<DevExpress.ExpressApp.DC.ITypesInfo>("TypesInfo"); }
        set { SetValue<DevExpress.ExpressApp.DC.ITypesInfo>("TypesInfo", value); }
    }
    public Xpand.Persistent.Base.General.Model.IModelModules ModulesList {
        get { return (Xpand.Persistent.Base.General.Model.IModelModules)this["ModulesList"]; }
    }
    public Xpand.Persistent.Base.General.Model.IModelReadOnlyParameters ReadOnlyParameters {
        get { return (Xpand.Persistent.Base.General.Model.IModelReadOnlyParameters)this["ReadOnlyParameters"]; }
    }
    public IModelList<IModelListView> ListViews {
        get { return GetValue<IModelList<IModelListView>>("ListViews"); }
    }
    public Xpand.ExpressApp.Scheduler.IModelScheduler Scheduler {
        get { return (Xpand.ExpressApp.Scheduler.IModelScheduler)this["Scheduler"]; }
    }
    public DevExpress.ExpressApp.Validation.IModelValidation Validation {
        get { return (DevExpress.ExpressApp.Validation.IModelValidation)this["Validation"]; }
    }
    public DevExpress.ExpressApp.SystemModule.IModelCreatableItems CreatableItems {
        get { return (DevExpress.ExpressApp.SystemModule.IModelCreatableItems)this["CreatableItems"]; }
    }
    public DevExpress.ExpressApp.SystemModule.IModelRootNavigationItems NavigationItems {
        get { return (DevExpress.ExpressApp.SystemModule.IModelRootNavigationItems)this["NavigationItems"]; }
    }
    private Xpand.Persistent.Base.General.TypesInfoProviderDomainLogic logic_Xpand_Persistent_Base_General_TypesInfoProviderDomainLogic = new Xpand.Persistent.Base.General.TypesInfoProviderDomainLogic();
    private Xpand.Persistent.Base.General.Model.ModelApplicationListViewsDomainLogic logic_Xpand_Persistent_Base_General_Model_ModelApplicationListViewsDomainLogic = new Xpand.Persistent.Base.General.Model.ModelApplicationListViewsDomainLogic();
    public ModelApplication(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelApplication_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelApplication(nodeInfo, nodeId);
    }
    public DevExpress.ExpressApp.DC.ITypesInfo GetTypesInfoCalculator() {
        return Xpand.Persistent.Base.General.TypesInfoProviderDomainLogic.Get_TypesInfo(this);
    }
    public static object GetStaticTypesInfoCalculator(ModelNode node) {
        return ((ModelApplication)node).GetTypesInfoCalculator();
    }
    public IModelList<IModelListView> GetListViewsCalculator() {
        return Xpand.Persistent.Base.General.Model.ModelApplicationListViewsDomainLogic.Get_ListViews(this);
    }
    public static object GetStaticListViewsCalculator(ModelNode node) {
        return ((ModelApplication)node).GetListViewsCalculator();
    }
}
#pragma warning restore 1591
