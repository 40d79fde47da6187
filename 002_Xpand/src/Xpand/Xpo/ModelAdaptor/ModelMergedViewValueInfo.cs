/*
 * Model node for one merged view value info. Name is read and written by key in the node's value
 * store, while Names and ModelValueInfo are read-only lookups by key. Names, ModelValueInfo and
 * NodeEnabled each have an instance calculator that hands this node to a static member of
 * IModelMergedViewValueInfoLogic. Each calculator also has a static wrapper that takes a plain
 * ModelNode, casts it to this class and returns the result boxed as object.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using Xpand.Persistent.Base.General;
using Xpand.Persistent.Base.ModelAdapter;

namespace Xpand.Xpo.ModelAdaptor {

    public class ModelMergedViewValueInfo : ModelNode, IModelMergedViewValueInfo {
        public string Name {
            get { return GetValue<string>("Name"); }
            set { SetValue("Name", value); }
        }

        /// <summary>
        /// Read-only here: the sequence is fetched by the "Names" key, and nothing in this class
        /// stores a value under that key.
        /// </summary>
        public IEnumerable<string> Names {
            get { return GetValue<IEnumerable<string>>("Names"); }
        }

        public ModelValueInfo ModelValueInfo {
            get { return GetValue<ModelValueInfo>("ModelValueInfo"); }
        }

        public ModelMergedViewValueInfo(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        IModelMergedViewValueInfoLogic logic_Xpand_Persistent_Base_General_IModelMergedViewValueInfoLogic = new IModelMergedViewValueInfoLogic();
        #region IModelNodeEnabled Members

        [DefaultValue(true)]
        [Category("Activation")]
        public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue("NodeEnabled", value); }
        }
        #endregion


        public static ModelNode ModelMergedViewValueInfo_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelMergedViewValueInfo(nodeInfo, nodeId);
        }
        /// <summary>
        /// Gets the names from IModelMergedViewValueInfoLogic.Get_Names with this node as input, so
        /// the node itself is the only data passed in.
        /// </summary>
        public IEnumerable<string> GetNamesCalculator() {
            return IModelMergedViewValueInfoLogic.Get_Names(this);
        }

        /// <summary>
        /// The cast throws InvalidCastException when the node is another ModelNode type, and the
        /// returned sequence is typed only as object.
        /// </summary>
        public static object GetStaticNamesCalculator(ModelNode node) {
            return ((ModelMergedViewValueInfo)node).GetNamesCalculator();
        }

        public ModelValueInfo GetModelValueInfoCalculator() {
            return IModelMergedViewValueInfoLogic.Get_ModelValueInfo(this);
        }

        public static object GetStaticModelValueInfoCalculator(ModelNode node) {
            return ((ModelMergedViewValueInfo)node).GetModelValueInfoCalculator();
        }

        /// <summary>
        /// Gets NodeEnabled from the logic type, which is a separate path from the NodeEnabled
        /// property that reads the stored value.
        /// </summary>
        public bool GetNodeEnabledCalculator() {
            return IModelMergedViewValueInfoLogic.Get_NodeEnabled(this);
        }

        public static object GetStaticNodeEnabledCalculator(ModelNode node) {
            return ((ModelMergedViewValueInfo)node).GetNodeEnabledCalculator();
        }
    }

}
