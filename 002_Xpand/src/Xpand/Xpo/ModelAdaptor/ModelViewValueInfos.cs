/*
 * Model node list whose items are IModelMergedViewValueInfo nodes, adding a stored NodeEnabled
 * switch and a calculator that gets NodeEnabled from IModelViewValueInfosLogic with this list as
 * input. A static wrapper casts a plain ModelNode to this class for that calculator.
 */
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Xpand.Persistent.Base.General;
using Xpand.Persistent.Base.ModelAdapter;

namespace Xpand.Xpo.ModelAdaptor {
    public class ModelViewValueInfos : ModelNodeList<IModelMergedViewValueInfo>, IModelViewValueInfos {
        public ModelViewValueInfos(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }
        IModelViewValueInfosLogic logic_Xpand_Persistent_Base_General_IModelViewValueInfosLogic = new IModelViewValueInfosLogic();
        
        #region IModelNodeEnabled Members

        [DefaultValue(true)]
        [Category("Activation")]
        public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue("NodeEnabled", value); }
        }
        #endregion


        public static ModelNode ModelViewValueInfos_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelViewValueInfos(nodeInfo, nodeId);
        }
        /// <summary>
        /// Passes this list to the logic type's Get_NodeEnabled, which is a separate path from the
        /// stored value the NodeEnabled property reads.
        /// </summary>
        public bool GetNodeEnabledCalculator() {
            return IModelViewValueInfosLogic.Get_NodeEnabled(this);
        }

        /// <summary>
        /// The cast throws InvalidCastException for any other node type, and the bool result comes
        /// back boxed as object.
        /// </summary>
        public static object GetStaticNodeEnabledCalculator(ModelNode node) {
            return ((ModelViewValueInfos)node).GetNodeEnabledCalculator();
        }
    }

}
