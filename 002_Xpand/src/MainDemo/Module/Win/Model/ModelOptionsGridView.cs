/*
 * Model node for grid view options that adds only a NodeEnabled switch, kept in the node's value
 * store under the "NodeEnabled" key, plus a static factory that builds the node from its node info
 * and id.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Xpand.Persistent.Base.ModelAdapter;
using Xpand.Persistent.Base.General.Model.Options;

namespace MainDemo.Module.Win.Model {
    public class ModelOptionsGridView : ModelNode, IModelOptionsGridView {
        public ModelOptionsGridView(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        #region IModelNodeEnabled Members

        /// <summary>
        /// The key string passed to GetValue and SetValue must match the property name, so renaming
        /// one without the other makes the property read and write a different entry.
        /// </summary>
        [Category("Activation")]
        [DefaultValue(true)]
        public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue("NodeEnabled", value); }
        }
        #endregion

        public static ModelNode ModelOptionsGridView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelOptionsGridView(nodeInfo, nodeId);
        }
    }
}
