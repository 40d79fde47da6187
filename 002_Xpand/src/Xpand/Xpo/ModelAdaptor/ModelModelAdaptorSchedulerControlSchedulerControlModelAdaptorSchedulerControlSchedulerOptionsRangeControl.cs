/*
 * Model node for the scheduler's range control options: view switching, auto adjusting, scale
 * captions, interval widths, selection count, data display type, thumbnail height and the date
 * range bounds. Each setting is read and written by key in the node's value store, and most use
 * nullable types so that a setting can hold no value. These properties carry no Category or
 * Description attributes, unlike NodeEnabled. The static factory creates the node from its node
 * info and id.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.XtraScheduler;
using Xpand.Persistent.Base.ModelAdapter;

namespace Xpand.Xpo.ModelAdaptor {
    public class ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsRangeControl : ModelNode, IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsRangeControl {
        public ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsRangeControl(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        #region IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsRangeControl Members

        public bool? AllowChangeActiveView {
            get { return GetValue<bool?>("AllowChangeActiveView"); }
            set { SetValue("AllowChangeActiveView", value); }
        }

        public bool? AutoAdjustMode {
            get { return GetValue<bool?>("AutoAdjustMode"); }
            set { SetValue("AutoAdjustMode", value); }
        }

        public bool? AutoFormatScaleCaptions {
            get { return GetValue<bool?>("AutoFormatScaleCaptions"); }
            set { SetValue("AutoFormatScaleCaptions", value); }
        }

        /// <summary>
        /// MinIntervalWidth and MaxIntervalWidth are stored independently, so setting one leaves
        /// the other as it was, and neither is compared with the other here.
        /// </summary>
        public int? MinIntervalWidth {
            get { return GetValue<int?>("MinIntervalWidth"); }
            set { SetValue("MinIntervalWidth", value); }
        }

        public int? MaxIntervalWidth {
            get { return GetValue<int?>("MaxIntervalWidth"); }
            set { SetValue("MaxIntervalWidth", value); }
        }

        /// <summary>
        /// Nullable int: null means no count is stored, which is distinct from a stored zero.
        /// </summary>
        public int? MaxSelectedIntervalCount {
            get { return GetValue<int?>("MaxSelectedIntervalCount"); }
            set { SetValue("MaxSelectedIntervalCount", value); }
        }

        /// <summary>
        /// Nullable enum so that the node can hold no display type as well as any
        /// RangeControlDataDisplayType member.
        /// </summary>
        public RangeControlDataDisplayType? DataDisplayType {
            get { return GetValue<RangeControlDataDisplayType?>("DataDisplayType"); }
            set { SetValue("DataDisplayType", value); }
        }

        public int? ThumbnailHeight {
            get { return GetValue<int?>("ThumbnailHeight"); }
            set { SetValue("ThumbnailHeight", value); }
        }

        /// <summary>
        /// RangeMinimum and RangeMaximum are non-nullable DateTime values stored under separate
        /// keys, so their getters always return a DateTime, and their order is not checked here.
        /// </summary>
        public System.DateTime RangeMinimum {
            get { return GetValue<System.DateTime>("RangeMinimum"); }
            set { SetValue("RangeMinimum", value); }
        }

        public System.DateTime RangeMaximum {
            get { return GetValue<System.DateTime>("RangeMaximum"); }
            set { SetValue("RangeMaximum", value); }
        }
        #endregion
        #region IModelNodeEnabled Members

        /// <summary>
        /// NodeEnabled declares a default of true and is grouped under Activation.
        /// </summary>
        [Category("Activation")]
        [DefaultValue(true)]
        public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue("NodeEnabled", value); }
        }
        #endregion
        /// <summary>
        /// Static factory that returns a new node for the given node info and id.
        /// </summary>
        public static ModelNode ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsRangeControl_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsRangeControl(nodeInfo, nodeId);
        }
    }



}
