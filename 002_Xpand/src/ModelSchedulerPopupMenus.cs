/*
 * List model node whose items are IModelSchedulerPopupMenu children.
 * ModelOptionsSchedulerEx.PopupMenus reaches it through the indexer and casts it to
 * IModelSchedulerPopupMenus. A static factory creates it.
 */
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Xpand.ExpressApp.Scheduler.Model;

public class ModelSchedulerPopupMenus : ModelNodeList<IModelSchedulerPopupMenu>, IModelSchedulerPopupMenus {

    public ModelSchedulerPopupMenus(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {

    }
    public static ModelNode ModelSchedulerPopupMenus_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelSchedulerPopupMenus(nodeInfo, nodeId);
    }

}
