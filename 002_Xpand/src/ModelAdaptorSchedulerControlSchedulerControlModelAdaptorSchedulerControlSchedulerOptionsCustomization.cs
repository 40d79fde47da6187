/*
 * Holds the end-user customization permissions of an XtraScheduler control as application model
 * node values. It covers copying, creating, deleting, dragging, editing and resizing appointments,
 * in-place editing, multi-selection, conflicts, and whether the appointment and dependency forms
 * can be opened. Every property is a thin wrapper over the base node's GetValue and SetValue,
 * keyed by a string equal to the property name. All the option properties are nullable, so each
 * can be left without a value. NodeEnabled is the only non-nullable property.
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

public class ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsCustomization : ModelNode, IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsCustomization, IModelNodeEnabled {


    /// <summary>
    /// Static factory that returns a new node for the given node info and id, typed as the base
    /// ModelNode.
    /// </summary>
    public static ModelNode ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsCustomization_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsCustomization(nodeInfo, nodeId);
    }

    /// <summary>
    /// All state lives in the ModelNode base, so the constructor only forwards its arguments.
    /// </summary>
    public ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsCustomization(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

    #region IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsCustomization Members

    [Description("Gets or sets a value that specifies whether an end-user is allowed to copy appointments.")]
    public UsedAppointmentType? AllowAppointmentCopy {
        // UsedAppointmentType is the value type for eight of these permissions, from copy through
        // the in-place editor. Each one is stored independently under its own key, so setting one
        // never changes another.
        get { return GetValue<UsedAppointmentType?>("AllowAppointmentCopy"); }
        set { SetValue("AllowAppointmentCopy", value); }
    }
    [Description("Gets or sets a value that specifies whether an end-user is allowed to create new appointments.")]
    public UsedAppointmentType? AllowAppointmentCreate {
        get { return GetValue<UsedAppointmentType?>("AllowAppointmentCreate"); }
        set { SetValue("AllowAppointmentCreate", value); }
    }
    [Description("Gets or sets a value that specifies whether an end-user is allowed to delete appointments.")]
    public UsedAppointmentType? AllowAppointmentDelete {
        get { return GetValue<UsedAppointmentType?>("AllowAppointmentDelete"); }
        set { SetValue("AllowAppointmentDelete", value); }
    }
    [Description("Gets or sets a value that specifies whether an end-user is allowed to drag and drop appointments to another time slot or date.")]
    public UsedAppointmentType? AllowAppointmentDrag {
        get { return GetValue<UsedAppointmentType?>("AllowAppointmentDrag"); }
        set { SetValue("AllowAppointmentDrag", value); }
    }
    [Description("Gets or sets a value that specifies whether an end-user is allowed to edit appointments.")]
    public UsedAppointmentType? AllowAppointmentEdit {
        get { return GetValue<UsedAppointmentType?>("AllowAppointmentEdit"); }
        set { SetValue("AllowAppointmentEdit", value); }
    }
    [Description("Gets or set a value that specifies whether an end-user is allowed to change the time boundaries of appointments.")]
    public UsedAppointmentType? AllowAppointmentResize {
        get { return GetValue<UsedAppointmentType?>("AllowAppointmentResize"); }
        set { SetValue("AllowAppointmentResize", value); }
    }
    [Description("Gets or sets a value that specifies whether an end-user is allowed to drag and drop appointments between resources.")]
    public UsedAppointmentType? AllowAppointmentDragBetweenResources {
        get { return GetValue<UsedAppointmentType?>("AllowAppointmentDragBetweenResources"); }
        set { SetValue("AllowAppointmentDragBetweenResources", value); }
    }
    [Description("Gets or sets a value that specifies whether an inplace editor can be activated for an appointment.")]
    public UsedAppointmentType? AllowInplaceEditor {
        get { return GetValue<UsedAppointmentType?>("AllowInplaceEditor"); }
        set { SetValue("AllowInplaceEditor", value); }
    }
    [Description("Gets or sets a value that specifies whether an end-user is allowed to select more than one appointment simultaneously.")]
    public bool? AllowAppointmentMultiSelect {
        get { return GetValue<bool?>("AllowAppointmentMultiSelect"); }
        set { SetValue("AllowAppointmentMultiSelect", value); }
    }
    [Description("Gets or sets a value that specifies whether an end-user is allowed to share the schedule time between two or more appointments.")]
    public AppointmentConflictsMode? AllowAppointmentConflicts {
        // The property is named AllowAppointmentConflicts but is typed AppointmentConflictsMode,
        // so it holds a mode value rather than a bool.
        get { return GetValue<AppointmentConflictsMode?>("AllowAppointmentConflicts"); }
        set { SetValue("AllowAppointmentConflicts", value); }
    }
    [Description("Gets or sets the option specifying whether the Appointment Form can be invoked.")]
    public AllowDisplayAppointmentForm? AllowDisplayAppointmentForm {
        // The property has the same name as its enum type. C# still resolves the type argument in
        // GetValue to the enum, but renaming either the property or the key string breaks the
        // match between them.
        get { return GetValue<AllowDisplayAppointmentForm?>("AllowDisplayAppointmentForm"); }
        set { SetValue("AllowDisplayAppointmentForm", value); }
    }
    [Description("Gets or sets the option specifying whether the Appointment Dependency dialog can be invoked.")]
    public AllowDisplayAppointmentDependencyForm? AllowDisplayAppointmentDependencyForm {
        // Follows the same pattern: the property name, the enum type name and the key string are
        // all identical.
        get { return GetValue<AllowDisplayAppointmentDependencyForm?>("AllowDisplayAppointmentDependencyForm"); }
        set { SetValue("AllowDisplayAppointmentDependencyForm", value); }
    }
    #endregion

    #region IModelNodeEnabled Members

    /// <summary>
    /// NodeEnabled carries a declared default of true and sits in its own Activation category,
    /// apart from the permission settings.
    /// </summary>
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        // Read as a plain bool, so the getter never reports an unset state.
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    #endregion
}
