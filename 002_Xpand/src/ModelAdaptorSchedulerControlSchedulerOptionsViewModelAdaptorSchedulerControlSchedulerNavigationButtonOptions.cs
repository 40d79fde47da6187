/*
 * Holds the navigation button options of a scheduler view as application model node values. These
 * options are the two button captions, the button visibility and the time span used to search for
 * nearby appointments. Each property delegates to GetValue and SetValue on the base node, using
 * its own name as the key. The System import provides TimeSpan.
 */
using System;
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

public class ModelModelAdaptorSchedulerControlSchedulerOptionsViewModelAdaptorSchedulerControlSchedulerNavigationButtonOptions : ModelNode, IModelModelAdaptorSchedulerControlSchedulerOptionsViewModelAdaptorSchedulerControlSchedulerNavigationButtonOptions, IModelNodeEnabled {
    /// <summary>
    /// Static factory returning a new node for the given info and id, typed as ModelNode.
    /// </summary>
    public static ModelNode ModelModelAdaptorSchedulerControlSchedulerOptionsViewModelAdaptorSchedulerControlSchedulerNavigationButtonOptions_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorSchedulerControlSchedulerOptionsViewModelAdaptorSchedulerControlSchedulerNavigationButtonOptions(nodeInfo, nodeId);
    }

    public ModelModelAdaptorSchedulerControlSchedulerOptionsViewModelAdaptorSchedulerControlSchedulerNavigationButtonOptions(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {}

    #region IModelModelAdaptorSchedulerControlSchedulerOptionsViewModelAdaptorSchedulerNavigationButtonOptions Members

    /// <summary>
    /// Localizable(true) marks each caption as per-language text. Both captions are strings, so
    /// they can be null without a nullable wrapper.
    /// </summary>
    [Localizable(true)]
    [Description("Gets or sets the caption for the left (backward) navigation button.")]
    public string PrevCaption {
        get { return GetValue<string>("PrevCaption"); }
        set { SetValue("PrevCaption", value); }
    }

    [Localizable(true)]
    [Description("Gets or sets the caption for the right (forward) navigation button.")]
    public string NextCaption {
        get { return GetValue<string>("NextCaption"); }
        set { SetValue("NextCaption", value); }
    }

    [Description("Specifies whether the buttons are always visible, always hidden or their visibility depends on the situation.")]
    public NavigationButtonVisibility? Visibility {
        get { return GetValue<NavigationButtonVisibility?>("Visibility"); }
        set { SetValue("Visibility", value); }
    }

    /// <summary>
    /// The description speaks of days, but the value is a TimeSpan, so it carries its own unit. No
    /// range check is made in the setter.
    /// </summary>
    [Description("Specifies the time span used by Navigation Buttons to search for the nearest appointments (in days), so it is limited to a reasonable range.")]
    public TimeSpan AppointmentSearchInterval {
        // TimeSpan is not nullable here, so the getter always returns a TimeSpan value, unlike the
        // nullable Visibility above.
        get { return GetValue<TimeSpan>("AppointmentSearchInterval"); }
        set { SetValue("AppointmentSearchInterval", value); }
    }

    #endregion

    #region IModelNodeEnabled Members

    /// <summary>
    /// Declares true as the default and puts NodeEnabled in the Activation category.
    /// </summary>
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    #endregion
}
