/*
 * Holds one model node's settings: a flag declared to default to true, two localizable texts and a
 * Color. All four go through GetValue and SetValue using keys identical to the property names.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Xpand.ExpressApp.Scheduler.Model;
using Xpand.Persistent.Base.ModelAdapter;

public class ModelAppoitmentStatus : ModelNode, IModelAppoitmentStatus {
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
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
        // Color is a non-nullable struct, so unlike DisplayName and MenuCaption this property
        // never returns null.
        get { return GetValue<Color>("Color"); }
        set { SetValue("Color", value); }
    }

    public ModelAppoitmentStatus(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {

    }
    /// <summary>
    /// Wraps the constructor so a node can be built from node info and an id without naming the
    /// concrete class.
    /// </summary>
    public static ModelNode ModelAppoitmentStatus_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelAppoitmentStatus(nodeInfo, nodeId);
    }

}
