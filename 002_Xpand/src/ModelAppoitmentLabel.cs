/*
 * Stores four settings on one model node: an enable flag, a localizable display name, a menu
 * caption and a color. Each property reads and writes the node's stored value under a string key
 * through the inherited GetValue and SetValue.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Xpand.ExpressApp.Scheduler.Model;
using Xpand.Persistent.Base.ModelAdapter;

public class ModelAppoitmentLabel : ModelNode, IModelAppoitmentLabel {
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        // The getter and setter must use the same key string. If only one of them were renamed,
        // the setter would write a value the getter never reads back.
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    [RefreshProperties(RefreshProperties.All)]
    [Description("Gets or sets the text which identifies an element.")]
    [Localizable(true)]
    public string DisplayName {
        get { return GetValue<string>("DisplayName"); }
        set { SetValue("DisplayName", value); }
    }

    [Localizable(true)]
    [Description("Gets or sets the element's menu caption.")]
    public string MenuCaption {
        get { return GetValue<string>("MenuCaption"); }
        set { SetValue("MenuCaption", value); }
    }

    [Description("Gets or sets the color of the user interface object.")]
    public Color Color {
        get { return GetValue<Color>("Color"); }
        set { SetValue("Color", value); }
    }

    public ModelAppoitmentLabel(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {

    }
    /// <summary>
    /// Static factory that takes the same node info and id as the constructor and returns the new
    /// instance typed as the ModelNode base.
    /// </summary>
    public static ModelNode ModelAppoitmentLabel_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelAppoitmentLabel(nodeInfo, nodeId);
    }

}
