namespace ModelAssembly {
    using DevExpress.ExpressApp.Model;
    using Xpand.ExpressApp.SystemModule.EditorControls;
    using DevExpress.ExpressApp.Model.Core;
    using System.Collections.Generic;
    using DevExpress.ExpressApp.ConditionalAppearance;

    /// <summary>
    /// List node of appearance rules. Its behaviour comes from the base list, and this type only
    /// adds construction.
    /// </summary>
    public class ModelAppearanceRules : ModelNodeList<IModelAppearanceRule>, IModelAppearanceRules, IModelList<IModelAppearanceRule>, IList<IModelAppearanceRule>, ICollection<IModelAppearanceRule>, IEnumerable<IModelAppearanceRule>, System.Collections.IEnumerable, IModelNode {
        public ModelAppearanceRules(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        /// <summary>
        /// Factory matching the constructor, used to create the node from its node info and id.
        /// </summary>
        public static ModelNode ModelAppearanceRules_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelAppearanceRules(nodeInfo, nodeId);
        }
    }
}
