/*
 * Declares three application model nodes: a list of member nodes, a list of interface-link nodes,
 * and a single interface-link node whose Interface value is read by key from the base storage.
 * Each class's constructor passes node info and an id to the base, and each has a static
 * _CreateNode factory with those parameters that returns the new node as a ModelNode.
 */
#pragma warning disable 1591

public class ModelBOModelClassMembers : DevExpress.ExpressApp.Model.Core.ModelNodeList<DevExpress.ExpressApp.Model.IModelMember>, DevExpress.ExpressApp.Model.IModelBOModelClassMembers {
    public ModelBOModelClassMembers(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        // AfterConstruction runs inside the constructor once the base list is set up, so the
        // domain logic works on a fully initialized node.
        DevExpress.ExpressApp.Model.DomainLogics.ModelBOModelClassMembersLogic.AfterConstruction(this);
    }

    public static DevExpress.ExpressApp.Model.Core.ModelNode ModelBOModelClassMembers_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelBOModelClassMembers(nodeInfo, nodeId);
    }
}

public class ModelClassInterfaces : DevExpress.ExpressApp.Model.Core.ModelNodeList<DevExpress.ExpressApp.Model.IModelInterfaceLink>, DevExpress.ExpressApp.Model.IModelClassInterfaces {
    public ModelClassInterfaces(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static DevExpress.ExpressApp.Model.Core.ModelNode ModelClassInterfaces_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelClassInterfaces(nodeInfo, nodeId);
    }
}

public class ModelInterfaceLink : DevExpress.ExpressApp.Model.Core.ModelNode, DevExpress.ExpressApp.Model.IModelInterfaceLink {
    /// <summary>
    /// Interface has only a getter here. DefaultValue(null) marks a missing interface as the
    /// default.
    /// </summary>
    [System.ComponentModel.DefaultValue((string)null)]
    public DevExpress.ExpressApp.Model.IModelClass Interface {
        get {
            return base.GetValue<DevExpress.ExpressApp.Model.IModelClass>("Interface");
        }
    }

    public ModelInterfaceLink(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
    }

    public static DevExpress.ExpressApp.Model.Core.ModelNode ModelInterfaceLink_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelInterfaceLink(nodeInfo, nodeId);
    }
}

#pragma warning restore 1591
