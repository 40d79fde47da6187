/*
 * Model node for the scheduler's printing options, holding the print style and a NodeEnabled
 * switch, each read and written by key in the node's value store. The static factory creates the
 * node from its node info and id.
 */
using System.ComponentModel;
using DevExpress.XtraScheduler.Printing;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using Xpand.Persistent.Base.ModelAdapter;

namespace Xpand.Xpo.ModelAdaptor {
    public class ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsPrint : ModelNode, IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsPrint {
        public ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsPrint(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        #region IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsPrint Members

        /// <summary>
        /// Nullable SchedulerPrintStyleKind lets the node hold no print style, separate from any
        /// style member.
        /// </summary>
        [Description("Gets or sets the scheduler's printing style.")]
        public SchedulerPrintStyleKind? PrintStyle {
            get { return GetValue<SchedulerPrintStyleKind?>("PrintStyle"); }
            set { SetValue("PrintStyle", value); }
        }
        #endregion
        #region IModelNodeEnabled Members

        [Category("Activation")]
        [DefaultValue(true)]
        public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue("NodeEnabled", value); }
        }
        #endregion
        /// <summary>
        /// Static factory that returns a new node built from the given node info and id.
        /// </summary>
        public static ModelNode ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsPrint_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsPrint(nodeInfo, nodeId);
        }
    }

}
