/*
 * Model node that carries only the NodeEnabled flag, declared to default to true and stored under
 * the key NodeEnabled. The static factory creates it from the same node info and id that the
 * constructor passes to the base class.
 */
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Model;
using System.ComponentModel;
using Xpand.Persistent.Base.General.Model.Options;
using Xpand.Persistent.Base.ModelAdapter;

public class ModelColumnViewColumnOptions : ModelNode, IModelColumnViewColumnOptions {
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    public ModelColumnViewColumnOptions(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {

    }
    public static ModelNode ModelColumnViewColumnOptions_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelColumnViewColumnOptions(nodeInfo, nodeId);
    }

}
