/*
 * Model node with no members of its own beyond a constructor that forwards node info and id to
 * ModelNode. A static factory builds the node.
 */
using Xpand.Persistent.Base.General.Controllers;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;

public class ModelUploadControl : ModelNode, IModelUploadControl {

	public ModelUploadControl(ModelNodeInfo nodeInfo, string nodeId)
		: base(nodeInfo, nodeId) {

	}
	public static ModelNode ModelUploadControl_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
		return new ModelUploadControl(nodeInfo, nodeId);
	}

}
