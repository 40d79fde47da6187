/*
 * Minimal model node whose single setting is a boolean NodeEnabled flag, declared with a default
 * of true. A static factory builds the node from node info and an id.
 */
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Model;
using System.ComponentModel;
using Xpand.Persistent.Base.ModelAdapter;

public class ModelNodeEnabled : ModelNode, IModelNodeEnabled {
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    public ModelNodeEnabled(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {

    }
    public static ModelNode ModelNodeEnabled_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelNodeEnabled(nodeInfo, nodeId);
    }

}
