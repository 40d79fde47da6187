/*
 * Model node exposing one boolean, NodeEnabled, declared to default to true. It also has a
 * constructor and a matching static factory, and both hand node info and id to ModelNode.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Xpand.Persistent.Base.General.Model.Options;
using Xpand.Persistent.Base.ModelAdapter;

public class ModelOptionsColumnView : ModelNode, IModelOptionsColumnView {
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    public ModelOptionsColumnView(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {

    }
    public static ModelNode ModelOptionsColumnView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelOptionsColumnView(nodeInfo, nodeId);
    }

}
