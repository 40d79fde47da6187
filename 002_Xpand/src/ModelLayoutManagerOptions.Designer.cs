using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

#pragma warning disable 1591

public class ModelLayoutManagerOptions : ModelNode, IModelLayoutManagerOptions, DevExpress.ExpressApp.Win.SystemModule.IModelWinLayoutManagerOptions, IModelNode {
    [Category("Layout")]
    [DefaultValue(":")]
    [Localizable(true)]
    public string CaptionColon {
        get { return GetValue<string>("CaptionColon"); }
        set { SetValue<string>("CaptionColon", value); }
    }
    [Category("Layout")]
    [DefaultValue(true)]
    public bool EnableCaptionColon {
        get { return GetValue<bool>("EnableCaptionColon"); }
        set { SetValue<bool>("EnableCaptionColon", value); }
    }
    [DefaultValue(DevExpress.Utils.Locations.Default)]
    [Category("Layout")]
    public DevExpress.Utils.Locations CaptionLocation {
        get { return GetValue<DevExpress.Utils.Locations>("CaptionLocation"); }
        set { SetValue<DevExpress.Utils.Locations>("CaptionLocation", value); }
    }
    [DefaultValue(DevExpress.Utils.HorzAlignment.Default)]
    [Category("Layout")]
    public DevExpress.Utils.HorzAlignment CaptionHorizontalAlignment {
        get { return GetValue<DevExpress.Utils.HorzAlignment>("CaptionHorizontalAlignment"); }
        set { SetValue<DevExpress.Utils.HorzAlignment>("CaptionHorizontalAlignment", value); }
    }
    [DefaultValue(DevExpress.Utils.VertAlignment.Default)]
    [Category("Layout")]
    public DevExpress.Utils.VertAlignment CaptionVerticalAlignment {
        get { return GetValue<DevExpress.Utils.VertAlignment>("CaptionVerticalAlignment"); }
        set { SetValue<DevExpress.Utils.VertAlignment>("CaptionVerticalAlignment", value); }
    }
    [DefaultValue(DevExpress.Utils.WordWrap.Default)]
    [Category("Layout")]
    public DevExpress.Utils.WordWrap CaptionWordWrap {
        get { return GetValue<DevExpress.Utils.WordWrap>("CaptionWordWrap"); }
        set { SetValue<DevExpress.Utils.WordWrap>("CaptionWordWrap", value); }
    }
    [DefaultValue(true)]
    [Category("Behavior")]
    public bool CustomizationEnabled {
        get { return GetValue<bool>("CustomizationEnabled"); }
        set { SetValue<bool>("CustomizationEnabled", value); }
    }
    [DefaultValue(4)]
    [Category("Layout")]
    public int ItemToItemVerticalDistance {
        get { return GetValue<int>("ItemToItemVerticalDistance"); }
        set { SetValue<int>("ItemToItemVerticalDistance", value); }
    }
    [DefaultValue(10)]
    [Category("Layout")]
    public int ItemToItemHorizontalDistance {
        get { return GetValue<int>("ItemToItemHorizontalDistance"); }
        set { SetValue<int>("ItemToItemHorizontalDistance", value); }
    }
    [DefaultValue(10)]
    [Category("Layout")]
    public int ItemToBorderVerticalDistance {
        get { return GetValue<int>("ItemToBorderVerticalDistance"); }
        set { SetValue<int>("ItemToBorderVerticalDistance", value); }
    }
    [DefaultValue(10)]
    [Category("Layout")]
    public int ItemToBorderHorizontalDistance {
        get { return GetValue<int>("ItemToBorderHorizontalDistance"); }
        set { SetValue<int>("ItemToBorderHorizontalDistance", value); }
    }
    [DefaultValue(10)]
    [Category("Layout")]
    public int InvisibleGroupVerticalDistance {
        get { return GetValue<int>("InvisibleGroupVerticalDistance"); }
        set { SetValue<int>("InvisibleGroupVerticalDistance", value); }
    }
    [Category("Layout")]
    [DefaultValue(2)]
    public int ItemToTabBorderDistance {
        get { return GetValue<int>("ItemToTabBorderDistance"); }
        set { SetValue<int>("ItemToTabBorderDistance", value); }
    }
    [DefaultValue(5)]
    [Category("Layout")]
    public int TextToControlDistance {
        get { return GetValue<int>("TextToControlDistance"); }
        set { SetValue<int>("TextToControlDistance", value); }
    }
    [DefaultValue(DevExpress.XtraLayout.TextAlignModeItem.UseParentOptions)]
    [Category("Layout")]
    public DevExpress.XtraLayout.TextAlignModeItem TextAlignModeItem {
        get { return GetValue<DevExpress.XtraLayout.TextAlignModeItem>("TextAlignModeItem"); }
        set { SetValue<DevExpress.XtraLayout.TextAlignModeItem>("TextAlignModeItem", value); }
    }
    [Category("Layout")]
    [DefaultValue(DevExpress.XtraLayout.TextAlignModeGroup.UseParentOptions)]
    public DevExpress.XtraLayout.TextAlignModeGroup TextAlignModeGroup {
        get { return GetValue<DevExpress.XtraLayout.TextAlignModeGroup>("TextAlignModeGroup"); }
        set { SetValue<DevExpress.XtraLayout.TextAlignModeGroup>("TextAlignModeGroup", value); }
    }
    public ModelLayoutManagerOptions(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }
    public static ModelNode ModelLayoutManagerOptions_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelLayoutManagerOptions(nodeInfo, nodeId);
    }
}
#pragma warning restore 1591
