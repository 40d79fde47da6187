/*
 * Stores the behavior settings for an XtraScheduler control as values of an application model
 * node. The settings cover how recurrent appointments are edited and deleted, the client time
 * zone, the reminders form, and right-click selection. Each property reads and writes through the
 * base node's GetValue and SetValue under a string key equal to its own name. The node keeps no
 * fields of its own. Most values are nullable, so a property can hold no value at all, while
 * NodeEnabled is a plain bool.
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

public class ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsBehavior : ModelNode, IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsBehavior, IModelNodeEnabled {
    /// <summary>
    /// Static factory that builds the node from its node info and id. It returns the base ModelNode
    /// type, so a caller can create the node without knowing this class.
    /// </summary>
    public static ModelNode ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsBehavior_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsBehavior(nodeInfo, nodeId);
    }

    /// <summary>
    /// Passes the node info and id straight to ModelNode, which holds all the storage that the
    /// properties below read and write.
    /// </summary>
    public ModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsBehavior(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId){}
    #region IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsBehavior Members
    [Description("Gets or sets a type of action being performed when a command is issued to edit a recurrent appointment.")]
    public RecurrentAppointmentAction? RecurrentAppointmentEditAction {
        // The key string must stay identical to the property name. If you rename one without the
        // other, reads and writes go to a different stored value.
        get { return GetValue<RecurrentAppointmentAction?>("RecurrentAppointmentEditAction"); }
        set { SetValue("RecurrentAppointmentEditAction", value); }
    }
    [Description("Gets or sets a type of action being performed when a command is issued to delete a recurrent appointment.")]
    public RecurrentAppointmentAction? RecurrentAppointmentDeleteAction {
        get { return GetValue<RecurrentAppointmentAction?>("RecurrentAppointmentDeleteAction"); }
        set { SetValue("RecurrentAppointmentDeleteAction", value); }
    }
    [Description("Gets or sets the client time zone of the Scheduler.")]
    [Localizable(true)]
    public string ClientTimeZoneId {
        // A string is a reference type, so it can already be null without a nullable wrapper.
        // Localizable(true) marks the value as text that may differ per language.
        get { return GetValue<string>("ClientTimeZoneId"); }
        set { SetValue("ClientTimeZoneId", value); }
    }
    [Description("Gets or sets whether a Reminders Form is shown.")]
    public bool? ShowRemindersForm {
        get { return GetValue<bool?>("ShowRemindersForm"); }
        set { SetValue("ShowRemindersForm", value); }
    }
    [Description("Gets or sets the type of default action which is applied when the Reminders Form is closed. ")]
    public RemindersFormDefaultAction? RemindersFormDefaultAction {
        get { return GetValue<RemindersFormDefaultAction?>("RemindersFormDefaultAction"); }
        set { SetValue("RemindersFormDefaultAction", value); }
    }
    [Description("Gets or sets whether the right click selects a cell under the cursor.")]
    public bool? SelectOnRightClick {
        get { return GetValue<bool?>("SelectOnRightClick"); }
        set { SetValue("SelectOnRightClick", value); }
    }
    #endregion

    #region IModelNodeEnabled Members

    /// <summary>
    /// DefaultValue(true) declares true as the default in the property metadata. The Activation
    /// category groups the property separately from the scheduler options above.
    /// </summary>
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        // A non-nullable bool, so the getter always yields true or false rather than an unset
        // value.
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    #endregion
}
