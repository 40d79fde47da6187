/*
 * Holds the view options of a scheduler control as application model node values. These include
 * animation, tooltips, selection highlighting, the first day of the week and resource-only
 * appointments. Scalar settings go through the base node's GetValue and SetValue under keys equal
 * to their names. Resource headers and navigation buttons are exposed as read-only child nodes,
 * looked up by key through the node's indexer. Because of this, callers reach those nested options
 * through this node rather than setting them directly.
 */
using System.Drawing.Drawing2D;
using System.ComponentModel;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.ConditionalAppearance;
using DevExpress.Persistent.Validation;
using DevExpress.ExpressApp.CloneObject;
using DevExpress.ExpressApp.Win.SystemModule;
using DevExpress.ExpressApp.Scheduler.Win;
using DevExpress.ExpressApp.Win;
using Xpand.Persistent.Base.ModelAdapter;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraScheduler;
using DevExpress.ExpressApp.Model.Core;

public class ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsView : ModelNode, IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsView, IModelNodeEnabled {


    /// <summary>
    /// Static factory returning a new node for the given info and id, typed as ModelNode.
    /// </summary>
    public static ModelNode ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsView(nodeInfo, nodeId);
    }

    public ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsView(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

    #region IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsView Members

    /// <summary>
    /// A nullable bool, so it can hold true, false or no value.
    /// </summary>
    public bool? EnableAnimation {
        get { return GetValue<bool?>("EnableAnimation"); }
        set { SetValue("EnableAnimation", value); }
    }
    
    [Description("Gets the object which combines appearance options for a scheduler's resource headers.")]
    public IModelModelAdaptorSchedulerControlSchedulerOptionsViewModelAdaptorSchedulerControlSchedulerResourceHeaderOptions ResourceHeaders {
        // Looks up the child node stored under the key "ResourceHeaders" and casts it to the
        // header options interface. A null result stays null after the cast, while a child of
        // another type makes the cast throw InvalidCastException. There is no setter, so the child
        // node can only be changed through its own properties.
        get { return (IModelModelAdaptorSchedulerControlSchedulerOptionsViewModelAdaptorSchedulerControlSchedulerResourceHeaderOptions)this["ResourceHeaders"]; }
    }

    

    [Description("Gets or sets the visibility of the scheduler's tooltips.")]
    public ToolTipVisibility? ToolTipVisibility {
        get { return GetValue<ToolTipVisibility?>("ToolTipVisibility"); }
        set { SetValue("ToolTipVisibility", value); }
    }

    [Description("Gets or sets a value that specifies whether the selected time slot remains highlighted when the scheduler control loses focus.")]
    public bool? HideSelection {
        get { return GetValue<bool?>("HideSelection"); }
        set { SetValue("HideSelection", value); }
    }

    
    [Description("Gets or sets the day which the scheduler's view week starts from.")]
    public FirstDayOfWeek? FirstDayOfWeek {
        // FirstDayOfWeek likewise shares its name with its enum, and it is stored as a nullable
        // value under the same name.
        get { return GetValue<FirstDayOfWeek?>("FirstDayOfWeek"); }
        set { SetValue("FirstDayOfWeek", value); }
    }

    [Description("Gets or sets a value that specifies whether appointments that do not belong to any resource are visible in the scheduling area. ")]
    public bool? ShowOnlyResourceAppointments {
        get { return GetValue<bool?>("ShowOnlyResourceAppointments"); }
        set { SetValue("ShowOnlyResourceAppointments", value); }
    }
            
    [Description("Provides access to the navigation button's options.")]
    public IModelModelAdaptorSchedulerControlSchedulerOptionsViewModelAdaptorSchedulerControlSchedulerNavigationButtonOptions NavigationButtons {
        // Works the same way as ResourceHeaders: a read-only cast of the child node under the key
        // "NavigationButtons" to the navigation button options interface.
        get { return (IModelModelAdaptorSchedulerControlSchedulerOptionsViewModelAdaptorSchedulerControlSchedulerNavigationButtonOptions)this["NavigationButtons"]; }
    }

    #endregion

    #region IModelNodeEnabled Members

    /// <summary>
    /// Declares true as the default in the Activation category.
    /// </summary>
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    #endregion
}
