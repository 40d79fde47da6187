/*
 * Holds the appointment display options of a scheduler Gantt view as application model node
 * values. The options cover the progress display, spacing and height, the time and symbol
 * visibility, snapping to cells, the status border and the continue arrows. Every property wraps
 * GetValue and SetValue on the base node under a key equal to its name, so the node has no fields
 * of its own. All the option properties are nullable and can be left without a value. NodeEnabled
 * is the only plain bool.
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

public class ModelModelAdaptorSchedulerControlGanttViewModelAdaptorSchedulerControlGanttViewAppointmentDisplayOptions : ModelNode, IModelModelAdaptorSchedulerControlGanttViewModelAdaptorSchedulerControlGanttViewAppointmentDisplayOptions, IModelNodeEnabled {
    /// <summary>
    /// Static factory that creates the node from its node info and id and returns it as ModelNode.
    /// </summary>
    public static ModelNode ModelModelAdaptorSchedulerControlGanttViewModelAdaptorSchedulerControlGanttViewAppointmentDisplayOptions_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorSchedulerControlGanttViewModelAdaptorSchedulerControlGanttViewAppointmentDisplayOptions(nodeInfo, nodeId);
    }

    /// <summary>
    /// The constructor only forwards to ModelNode, which owns the stored values.
    /// </summary>
    public ModelModelAdaptorSchedulerControlGanttViewModelAdaptorSchedulerControlGanttViewAppointmentDisplayOptions(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    
    #region IModelModelAdaptorSchedulerControlGanttViewModelAdaptorSchedulerControlGanttViewAppointmentDisplayOptions Members

    [Description("Gets or sets how the task progress is displayed in the Gantt view.")]
    public PercentCompleteDisplayType? PercentCompleteDisplayType {
        get { return GetValue<PercentCompleteDisplayType?>("PercentCompleteDisplayType"); }
        set { SetValue("PercentCompleteDisplayType", value); }
    }

    [Category("Appearance")]
    [Description("Gets or sets the vertical distance between appointments.")]
    public int? AppointmentInterspacing {
        // Any int, including zero or a negative number, is stored as given. The setter performs no
        // range check on the spacing.
        get { return GetValue<int?>("AppointmentInterspacing"); }
        set { SetValue("AppointmentInterspacing", value); }
    }

    [Description("Specifies how the start and end time of the appointment should be displayed - using symbols or digits. ")]
    public AppointmentTimeDisplayType? TimeDisplayType {
        get { return GetValue<AppointmentTimeDisplayType?>("TimeDisplayType"); }
        set { SetValue("TimeDisplayType", value); }
    }

    [Description("Specifies whether the start time should be visible for the appointment.")]
    public AppointmentTimeVisibility? StartTimeVisibility {
        // StartTimeVisibility and EndTimeVisibility use the same enum but separate keys, so the
        // start and end times are set independently.
        get { return GetValue<AppointmentTimeVisibility?>("StartTimeVisibility"); }
        set { SetValue("StartTimeVisibility", value); }
    }

    [Description("Specifies whether the end time should be visible for the appointment.")]
    public AppointmentTimeVisibility? EndTimeVisibility {
        get { return GetValue<AppointmentTimeVisibility?>("EndTimeVisibility"); }
        set { SetValue("EndTimeVisibility", value); }
    }

    [Description("Specify whether the recurrence symbol  should be displayed for the recurrent appointment.")]
    public bool? ShowRecurrence {
        // The recurrence and reminder flags are nullable bools stored under separate keys, so one
        // can hold a value while the other has none.
        get { return GetValue<bool?>("ShowRecurrence"); }
        set { SetValue("ShowRecurrence", value); }
    }

    [Description("Specify whether the reminder symbol should be displayed for an appointment with a reminder.")]
    public bool? ShowReminder {
        get { return GetValue<bool?>("ShowReminder"); }
        set { SetValue("ShowReminder", value); }
    }

    [Description("Gets or sets the height of a single appointment for the current View (in pixels).")]
    [Category("Appearance")]
    public int? AppointmentHeight {
        get { return GetValue<int?>("AppointmentHeight"); }
        set { SetValue("AppointmentHeight", value); }
    }

    [Category("Appearance")]
    [Description("Gets or sets whether an appointment should change its height to fit the text to display.")]
    public bool? AppointmentAutoHeight {
        get { return GetValue<bool?>("AppointmentAutoHeight"); }
        set { SetValue("AppointmentAutoHeight", value); }
    }

    [Description("Gets or sets the method of snapping appointments to time cells. ")]
    [Category("Appearance")]
    public AppointmentSnapToCellsMode? SnapToCellsMode {
        get { return GetValue<AppointmentSnapToCellsMode?>("SnapToCellsMode"); }
        set { SetValue("SnapToCellsMode", value); }
    }

    [Description("Specifies whether the border of an appointment should be colorized according to the time status and appointment duration.")]
    [Category("Appearance")]
    public AppointmentStatusDisplayType? StatusDisplayType {
        // The status border option follows the same nullable-enum pattern, keyed by its property
        // name.
        get { return GetValue<AppointmentStatusDisplayType?>("StatusDisplayType"); }
        set { SetValue("StatusDisplayType", value); }
    }

    [Description("Specifies the type of indicator used to point out that the appointment extends beyond the visible date range.")]
    [Category("Appearance")]
    public AppointmentContinueArrowDisplayType? ContinueArrowDisplayType {
        get { return GetValue<AppointmentContinueArrowDisplayType?>("ContinueArrowDisplayType"); }
        set { SetValue("ContinueArrowDisplayType", value); }
    }

    #endregion

    #region IModelNodeEnabled Members

    /// <summary>
    /// Declares a default of true for NodeEnabled under the Activation category.
    /// </summary>
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        // Returned as a non-nullable bool, so it always yields true or false.
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    #endregion    
}
