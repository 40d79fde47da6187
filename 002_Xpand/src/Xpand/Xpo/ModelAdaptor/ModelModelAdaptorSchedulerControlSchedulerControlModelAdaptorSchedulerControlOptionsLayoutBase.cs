/*
 * Model node for the scheduler's layout options, holding only the layout version string and a
 * NodeEnabled switch, each read and written by key in the node's value store. The static factory
 * builds the node from its node info and id.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Xpand.Persistent.Base.ModelAdapter;
using DevExpress.ExpressApp.Utils;

namespace Xpand.Xpo.ModelAdaptor {
    public class ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlOptionsLayoutBase : ModelNode, IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlOptionsLayoutBase {
        public ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlOptionsLayoutBase(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        /// <summary>
        /// LayoutVersion is a string marked Localizable(true), so it is treated as translatable
        /// text, and it is stored under the "LayoutVersion" key.
        /// </summary>
        [Localizable(true)]
        [Description("Gets or sets the version of the layout.")]
        public string LayoutVersion {
            get { return GetValue<string>("LayoutVersion"); }
            set { SetValue("LayoutVersion", value); }
        }
        #region IModelNodeEnabled Members

        [Category("Activation")]
        [DefaultValue(true)]
        public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue("NodeEnabled", value); }
        }
        #endregion
        public static ModelNode ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlOptionsLayoutBase_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlOptionsLayoutBase(nodeInfo, nodeId);
        }
    }



}
