/*
 * Model node holding just an activation flag. NodeEnabled is read and written under its own name
 * as key and declared to default to true. The static factory returns a new instance as ModelNode.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Xpand.Persistent.Base.General.Model.Options;
using Xpand.Persistent.Base.ModelAdapter;

public class ModelOptionsColumnGridView : ModelNode, IModelOptionsColumnGridView {
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    public ModelOptionsColumnGridView(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {

    }
    public static ModelNode ModelOptionsColumnGridView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelOptionsColumnGridView(nodeInfo, nodeId);
    }

}
