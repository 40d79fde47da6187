/*
 * Defines application-model node classes that hold scheduler view settings: a week view node, a
 * month view node, and the appointment display options and deferred scrolling nodes that sit
 * beneath them. Each class derives from ModelNode, adds no fields of its own, and keeps every
 * scalar setting in the base node's storage through GetValue and SetValue under a string key.
 * Child option nodes are not stored in fields either; a view node fetches each one by id through
 * the base indexer and casts it to its interface. Both view nodes use the same deferred scrolling
 * node type, and each of the five classes carries an activation flag through IModelNodeEnabled.
 */
using System;
using System.ComponentModel;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.XtraScheduler;
using Xpand.Persistent.Base.ModelAdapter;

/// <summary>
/// Week view settings node. Its general view options are stored on the node itself, while
/// appointment display options and deferred scrolling options live in child nodes that the two
/// read-only properties below look up by id.
/// </summary>
public class ModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlWeekView : ModelNode, IModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlWeekView, IModelNodeEnabled {
    /// <summary>
    /// Hands the node info and id straight to the base node, which owns all value storage and child
    /// lookup, so constructing the node sets up nothing else.
    /// </summary>
    public ModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlWeekView(ModelNodeInfo nodeInfo,string nodeId) : base(nodeInfo,nodeId) {
    }
    /// <summary>
    /// Static factory with the node-creation shape (node info, id) returning the base ModelNode
    /// type, so code that builds nodes generically gets this concrete class without calling its
    /// constructor directly.
    /// </summary>
    public static ModelNode ModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlWeekView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlWeekView(nodeInfo, nodeId);
    }
    [Category("Appearance")]
    [Description("Provides access to the appointment\'s display options pertaining to the Week View.")]
    public IModelModelAdaptorSchedulerControlWeekViewModelAdaptorSchedulerControlWeekViewAppointmentDisplayOptions AppointmentDisplayOptions {
        get {
            // The indexer looks the child up by the id "AppointmentDisplayOptions", which must
            // match the child node's id. A null result passes through the cast as null, and a
            // child of a type that does not implement this interface makes the cast throw
            // InvalidCastException.
            return ((IModelModelAdaptorSchedulerControlWeekViewModelAdaptorSchedulerControlWeekViewAppointmentDisplayOptions)(this["AppointmentDisplayOptions"]));
        }
    }
    
    /// <summary>
    /// Read-only like AppointmentDisplayOptions: callers change the child node's own properties
    /// rather than replacing the node. The month view node returns this same interface type, so
    /// both views share one deferred scrolling node class.
    /// </summary>
    public IModelModelAdaptorSchedulerControlWeekViewModelAdaptorSchedulerControlSchedulerDeferredScrollingOption DeferredScrolling {
        get {
            return ((IModelModelAdaptorSchedulerControlWeekViewModelAdaptorSchedulerControlSchedulerDeferredScrollingOption)(this["DeferredScrolling"]));
        }
    }
    [Description("Gets or sets the string to display to indicate the scheduler\'s view.")]
    [Localizable(true)]
    public string DisplayName {
        get {
            // Every value is read and written under a literal key that equals the property name.
            // The getter and setter must use the same key string, or a value written through the
            // setter would not come back through the getter.
            return GetValue<string>("DisplayName");
        }
        set {
            SetValue<string>("DisplayName", value);
        }
    }
    [Description("Gets or sets the menu caption string to indicate the View.")]
    [Localizable(true)]
    public string MenuCaption {
        get {
            return GetValue<string>("MenuCaption");
        }
        set {
            SetValue<string>("MenuCaption", value);
        }
    }
    [Description("Gets or sets if the view is enabled for the SchedulerControl.")]
    public Nullable<bool> Enabled {
        get {
            return GetValue<Nullable<bool>>("Enabled");
        }
        set {
            SetValue<Nullable<bool>>("Enabled", value);
        }
    }
    [Category("Appearance")]
    [Description("Gets or sets the width of a separator bar between groups (measured in pixels).")]
    public Nullable<int> GroupSeparatorWidth {
        get {
            return GetValue<Nullable<int>>("GroupSeparatorWidth");
        }
        set {
            SetValue<Nullable<int>>("GroupSeparatorWidth", value);
        }
    }
    [Category("Appearance")]
    [Description("Gets or sets a value indicating whether the date-time scrollbar is visible.")]
    public Nullable<bool> DateTimeScrollbarVisible {
        get {
            return GetValue<Nullable<bool>>("DateTimeScrollbarVisible");
        }
        set {
            SetValue<Nullable<bool>>("DateTimeScrollbarVisible", value);
        }
    }
    [Description("Gets or sets the number of resources shown at a time on a screen.")]
    public Nullable<int> ResourcesPerPage {
        get {
            return GetValue<Nullable<int>>("ResourcesPerPage");
        }
        set {
            SetValue<Nullable<int>>("ResourcesPerPage", value);
        }
    }
    [Description("Gets or sets a value which specifies if the More buttons should be shown in the current View.")]
    public Nullable<bool> ShowMoreButtons {
        get {
            return GetValue<Nullable<bool>>("ShowMoreButtons");
        }
        set {
            SetValue<Nullable<bool>>("ShowMoreButtons", value);
        }
    }
    [Description("Gets or sets the condition for display of the Navigation Buttons.")]
    public Nullable<NavigationButtonVisibility> NavigationButtonVisibility {
        get {
            return GetValue<Nullable<NavigationButtonVisibility>>("NavigationButtonVisibility");
        }
        set {
            SetValue<Nullable<NavigationButtonVisibility>>("NavigationButtonVisibility", value);
        }
    }
    [Description("Specifies the time span used to search for appointments by Navigation Buttons.")]
    public TimeSpan NavigationButtonAppointmentSearchInterval {
        get {
            return GetValue<TimeSpan>("NavigationButtonAppointmentSearchInterval");
        }
        set {
            SetValue<TimeSpan>("NavigationButtonAppointmentSearchInterval", value);
        }
    }
    [Description("Gets or sets a short name of the current view.")]
    [Localizable(true)]
    public string ShortDisplayName {
        get {
            return GetValue<string>("ShortDisplayName");
        }
        set {
            SetValue<string>("ShortDisplayName", value);
        }
    }
    /// <summary>
    /// Implements IModelNodeEnabled. DefaultValue(true) declares true as the default, and the
    /// Activation category keeps this flag apart from the Appearance options in a property grid.
    /// </summary>
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        get {
            return GetValue<bool>("NodeEnabled");
        }
        set {
            SetValue<bool>("NodeEnabled", value);
        }
    }
}

/// <summary>
/// Appointment display options for the week view, reached from the week view node's
/// AppointmentDisplayOptions lookup. It holds only scalar settings and has no child nodes of its
/// own.
/// </summary>
public class ModelModelAdaptorSchedulerControlWeekViewModelAdaptorSchedulerControlWeekViewAppointmentDisplayOptions : ModelNode, IModelModelAdaptorSchedulerControlWeekViewModelAdaptorSchedulerControlWeekViewAppointmentDisplayOptions, IModelNodeEnabled {
    public ModelModelAdaptorSchedulerControlWeekViewModelAdaptorSchedulerControlWeekViewAppointmentDisplayOptions(ModelNodeInfo nodeInfo,string nodeId) : base(nodeInfo,nodeId) {
    }
    /// <summary>
    /// Factory with the same (node info, id) shape as the others, returning the node typed as
    /// ModelNode.
    /// </summary>
    public static ModelNode ModelModelAdaptorSchedulerControlWeekViewModelAdaptorSchedulerControlWeekViewAppointmentDisplayOptions_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorSchedulerControlWeekViewModelAdaptorSchedulerControlWeekViewAppointmentDisplayOptions(nodeInfo, nodeId);
    }
    [Category("Appearance")]
    [Description("Gets or sets a value which specifies if left and right borders are shown for same day appointments in the Week view.")]
    public Nullable<bool> ShowBordersForSameDayAppointments {
        get {
            return GetValue<Nullable<bool>>("ShowBordersForSameDayAppointments");
        }
        set {
            SetValue<Nullable<bool>>("ShowBordersForSameDayAppointments", value);
        }
    }
    [Category("Appearance")]
    [Description("Gets or sets the vertical distance between appointments.")]
    public Nullable<int> AppointmentInterspacing {
        get {
            return GetValue<Nullable<int>>("AppointmentInterspacing");
        }
        set {
            SetValue<Nullable<int>>("AppointmentInterspacing", value);
        }
    }
    [Description("Specifies how the start and end time of the appointment should be displayed - using symbols or digits. ")]
    public Nullable<AppointmentTimeDisplayType> TimeDisplayType {
        get {
            return GetValue<Nullable<AppointmentTimeDisplayType>>("TimeDisplayType");
        }
        set {
            SetValue<Nullable<AppointmentTimeDisplayType>>("TimeDisplayType", value);
        }
    }
    [Description("Specifies whether the start time should be visible for the appointment.")]
    public Nullable<AppointmentTimeVisibility> StartTimeVisibility {
        get {
            return GetValue<Nullable<AppointmentTimeVisibility>>("StartTimeVisibility");
        }
        set {
            SetValue<Nullable<AppointmentTimeVisibility>>("StartTimeVisibility", value);
        }
    }
    [Description("Specifies whether the end time should be visible for the appointment.")]
    public Nullable<AppointmentTimeVisibility> EndTimeVisibility {
        get {
            return GetValue<Nullable<AppointmentTimeVisibility>>("EndTimeVisibility");
        }
        set {
            SetValue<Nullable<AppointmentTimeVisibility>>("EndTimeVisibility", value);
        }
    }
    [Description("Specify whether the recurrence symbol  should be displayed for the recurrent appointment.")]
    public Nullable<bool> ShowRecurrence {
        get {
            return GetValue<Nullable<bool>>("ShowRecurrence");
        }
        set {
            SetValue<Nullable<bool>>("ShowRecurrence", value);
        }
    }
    [Description("Specify whether the reminder symbol should be displayed for an appointment with a reminder.")]
    public Nullable<bool> ShowReminder {
        get {
            return GetValue<Nullable<bool>>("ShowReminder");
        }
        set {
            SetValue<Nullable<bool>>("ShowReminder", value);
        }
    }
    [Category("Appearance")]
    [Description("Gets or sets the height of a single appointment for the current View (in pixels).")]
    public Nullable<int> AppointmentHeight {
        // Stored independently of AppointmentAutoHeight below; this node keeps both values exactly
        // as set and does not reconcile a fixed height with auto height.
        get {
            return GetValue<Nullable<int>>("AppointmentHeight");
        }
        set {
            SetValue<Nullable<int>>("AppointmentHeight", value);
        }
    }
    [Category("Appearance")]
    [Description("Gets or sets whether an appointment should change its height to fit the text to display.")]
    public Nullable<bool> AppointmentAutoHeight {
        get {
            return GetValue<Nullable<bool>>("AppointmentAutoHeight");
        }
        set {
            SetValue<Nullable<bool>>("AppointmentAutoHeight", value);
        }
    }
    [Category("Appearance")]
    [Description("Specifies whether the border of an appointment should be colorized according to the time status and appointment duration.")]
    public Nullable<AppointmentStatusDisplayType> StatusDisplayType {
        // Like the other appearance enums, a Nullable wrapper lets null be stored alongside the
        // enum's own values.
        get {
            return GetValue<Nullable<AppointmentStatusDisplayType>>("StatusDisplayType");
        }
        set {
            SetValue<Nullable<AppointmentStatusDisplayType>>("StatusDisplayType", value);
        }
    }
    [Category("Appearance")]
    [Description("Specifies the type of indicator used to point out that the appointment extends beyond the visible date range.")]
    public Nullable<AppointmentContinueArrowDisplayType> ContinueArrowDisplayType {
        get {
            return GetValue<Nullable<AppointmentContinueArrowDisplayType>>("ContinueArrowDisplayType");
        }
        set {
            SetValue<Nullable<AppointmentContinueArrowDisplayType>>("ContinueArrowDisplayType", value);
        }
    }
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
        get {
            return GetValue<bool>("NodeEnabled");
        }
        set {
            SetValue<bool>("NodeEnabled", value);
        }
    }
}

/// <summary>
/// Deferred scrolling settings node holding one Allow flag besides the activation flag. Both view
/// nodes return this type from their DeferredScrolling property, so a change to this class changes
/// the week and month view models alike.
/// </summary>
public class ModelModelAdaptorSchedulerControlWeekViewModelAdaptorSchedulerControlSchedulerDeferredScrollingOption : ModelNode, IModelModelAdaptorSchedulerControlWeekViewModelAdaptorSchedulerControlSchedulerDeferredScrollingOption, IModelNodeEnabled {
    public ModelModelAdaptorSchedulerControlWeekViewModelAdaptorSchedulerControlSchedulerDeferredScrollingOption(ModelNodeInfo nodeInfo,string nodeId) : base(nodeInfo,nodeId) {
    }
    /// <summary>
    /// Factory used to build the deferred scrolling child node, returned as ModelNode like the
    /// other factories.
    /// </summary>
    public static ModelNode ModelModelAdaptorSchedulerControlWeekViewModelAdaptorSchedulerControlSchedulerDeferredScrollingOption_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorSchedulerControlWeekViewModelAdaptorSchedulerControlSchedulerDeferredScrollingOption(nodeInfo, nodeId);
    }
    /// <summary>
    /// Nullable bool, so null can be stored apart from true and false. Unlike most options here, it
    /// carries no Category or Description attribute.
    /// </summary>
    public Nullable<bool> Allow {
        get {
            return GetValue<Nullable<bool>>("Allow");
        }
        set {
            SetValue<Nullable<bool>>("Allow", value);
        }
    }
    [DefaultValue(true)]
    [Category("Activation")]
    public bool NodeEnabled {
        get {
            return GetValue<bool>("NodeEnabled");
        }
        set {
            SetValue<bool>("NodeEnabled", value);
        }
    }
}

/// <summary>
/// Month view settings node. It repeats the week view's general options, adds week count and
/// weekend settings, and reaches its own appointment display options type but the same deferred
/// scrolling type as the week view.
/// </summary>
public class ModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlMonthView : ModelNode, IModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlMonthView, IModelNodeEnabled {
    public ModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlMonthView(ModelNodeInfo nodeInfo,string nodeId) : base(nodeInfo,nodeId) {
    }
    /// <summary>
    /// Factory matching the other nodes' (node info, id) signature, returning the month view node
    /// as ModelNode.
    /// </summary>
    public static ModelNode ModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlMonthView_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlMonthView(nodeInfo, nodeId);
    }
    [Description("Gets or sets the number of weeks that are simultaneously displayed within the Month View.")]
    public Nullable<int> WeekCount {
        get {
            return GetValue<Nullable<int>>("WeekCount");
        }
        set {
            SetValue<Nullable<int>>("WeekCount", value);
        }
    }
    [Description("Gets or sets a value indicating if the weekend days (Saturday and Sunday) should be displayed as one day.")]
    public Nullable<bool> CompressWeekend {
        get {
            return GetValue<Nullable<bool>>("CompressWeekend");
        }
        set {
            SetValue<Nullable<bool>>("CompressWeekend", value);
        }
    }
    [Description("Gets or sets a value indicating if the scheduler should also show its data for the weekend days (Saturday and Sunday) in a Month View.")]
    public Nullable<bool> ShowWeekend {
        get {
            return GetValue<Nullable<bool>>("ShowWeekend");
        }
        set {
            SetValue<Nullable<bool>>("ShowWeekend", value);
        }
    }
    [Category("Appearance")]
    [Description("Provides access to the appointment\'s display options pertaining to the Month View.")]
    public IModelModelAdaptorSchedulerControlMonthViewModelAdaptorSchedulerControlMonthViewAppointmentDisplayOptions AppointmentDisplayOptions {
        get {
            // Uses the same child id as the week view, "AppointmentDisplayOptions", but the lookup
            // runs over this node's own children and casts to the month-specific interface. A
            // child that does not implement that interface makes the cast throw.
            return ((IModelModelAdaptorSchedulerControlMonthViewModelAdaptorSchedulerControlMonthViewAppointmentDisplayOptions)(this["AppointmentDisplayOptions"]));
        }
    }
    
    /// <summary>
    /// Casts to the interface named after the week view, the same type the week view node returns,
    /// so both view models share one deferred scrolling node class.
    /// </summary>
    public IModelModelAdaptorSchedulerControlWeekViewModelAdaptorSchedulerControlSchedulerDeferredScrollingOption DeferredScrolling {
        get {
            return ((IModelModelAdaptorSchedulerControlWeekViewModelAdaptorSchedulerControlSchedulerDeferredScrollingOption)(this["DeferredScrolling"]));
        }
    }
    [Description("Gets or sets the string to display to indicate the scheduler\'s view.")]
    [Localizable(true)]
    public string DisplayName {
        get {
            return GetValue<string>("DisplayName");
        }
        set {
            SetValue<string>("DisplayName", value);
        }
    }
    [Description("Gets or sets the menu caption string to indicate the View.")]
    [Localizable(true)]
    public string MenuCaption {
        get {
            return GetValue<string>("MenuCaption");
        }
        set {
            SetValue<string>("MenuCaption", value);
        }
    }
    [Description("Gets or sets if the view is enabled for the SchedulerControl.")]
    public Nullable<bool> Enabled {
        get {
            return GetValue<Nullable<bool>>("Enabled");
        }
        set {
            SetValue<Nullable<bool>>("Enabled", value);
        }
    }
    [Category("Appearance")]
    [Description("Gets or sets the width of a separator bar between groups (measured in pixels).")]
    public Nullable<int> GroupSeparatorWidth {
        get {
            return GetValue<Nullable<int>>("GroupSeparatorWidth");
        }
        set {
            SetValue<Nullable<int>>("GroupSeparatorWidth", value);
        }
    }
    [Category("Appearance")]
    [Description("Gets or sets a value indicating whether the date-time scrollbar is visible.")]
    public Nullable<bool> DateTimeScrollbarVisible {
        get {
            return GetValue<Nullable<bool>>("DateTimeScrollbarVisible");
        }
        set {
            SetValue<Nullable<bool>>("DateTimeScrollbarVisible", value);
        }
    }
    [Description("Gets or sets the number of resources shown at a time on a screen.")]
    public Nullable<int> ResourcesPerPage {
        get {
            return GetValue<Nullable<int>>("ResourcesPerPage");
        }
        set {
            SetValue<Nullable<int>>("ResourcesPerPage", value);
        }
    }
    [Description("Gets or sets a value which specifies if the More buttons should be shown in the current View.")]
    public Nullable<bool> ShowMoreButtons {
        get {
            return GetValue<Nullable<bool>>("ShowMoreButtons");
        }
        set {
            SetValue<Nullable<bool>>("ShowMoreButtons", value);
        }
    }
    [Description("Gets or sets the condition for display of the Navigation Buttons.")]
    public Nullable<NavigationButtonVisibility> NavigationButtonVisibility {
        get {
            return GetValue<Nullable<NavigationButtonVisibility>>("NavigationButtonVisibility");
        }
        set {
            SetValue<Nullable<NavigationButtonVisibility>>("NavigationButtonVisibility", value);
        }
    }
    [Description("Specifies the time span used to search for appointments by Navigation Buttons.")]
    public TimeSpan NavigationButtonAppointmentSearchInterval {
        get {
            return GetValue<TimeSpan>("NavigationButtonAppointmentSearchInterval");
        }
        set {
            SetValue<TimeSpan>("NavigationButtonAppointmentSearchInterval", value);
        }
    }
    [Description("Gets or sets a short name of the current view.")]
    [Localizable(true)]
    public string ShortDisplayName {
        get {
            return GetValue<string>("ShortDisplayName");
        }
        set {
            SetValue<string>("ShortDisplayName", value);
        }
    }
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
        get {
            return GetValue<bool>("NodeEnabled");
        }
        set {
            SetValue<bool>("NodeEnabled", value);
        }
    }
}

/// <summary>
/// Appointment display options for the month view. It uses the same keys and value types as the
/// week view's options class but implements a separate interface, so each view has its own options
/// node.
/// </summary>
public class ModelModelAdaptorSchedulerControlMonthViewModelAdaptorSchedulerControlMonthViewAppointmentDisplayOptions : ModelNode, IModelModelAdaptorSchedulerControlMonthViewModelAdaptorSchedulerControlMonthViewAppointmentDisplayOptions, IModelNodeEnabled {
    public ModelModelAdaptorSchedulerControlMonthViewModelAdaptorSchedulerControlMonthViewAppointmentDisplayOptions(ModelNodeInfo nodeInfo,string nodeId) : base(nodeInfo,nodeId) {
    }
    /// <summary>
    /// Factory returning the month view options node typed as ModelNode, with the same signature as
    /// the other factories.
    /// </summary>
    public static ModelNode ModelModelAdaptorSchedulerControlMonthViewModelAdaptorSchedulerControlMonthViewAppointmentDisplayOptions_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelModelAdaptorSchedulerControlMonthViewModelAdaptorSchedulerControlMonthViewAppointmentDisplayOptions(nodeInfo, nodeId);
    }
    [Category("Appearance")]
    [Description("Gets or sets a value which specifies if left and right borders are shown for same day appointments in the Week view.")]
    public Nullable<bool> ShowBordersForSameDayAppointments {
        get {
            return GetValue<Nullable<bool>>("ShowBordersForSameDayAppointments");
        }
        set {
            SetValue<Nullable<bool>>("ShowBordersForSameDayAppointments", value);
        }
    }
    [Category("Appearance")]
    [Description("Gets or sets the vertical distance between appointments.")]
    public Nullable<int> AppointmentInterspacing {
        // Nullable int with no range check, so any spacing value, null included, is stored exactly
        // as given.
        get {
            return GetValue<Nullable<int>>("AppointmentInterspacing");
        }
        set {
            SetValue<Nullable<int>>("AppointmentInterspacing", value);
        }
    }
    [Description("Specifies how the start and end time of the appointment should be displayed - using symbols or digits. ")]
    public Nullable<AppointmentTimeDisplayType> TimeDisplayType {
        get {
            return GetValue<Nullable<AppointmentTimeDisplayType>>("TimeDisplayType");
        }
        set {
            SetValue<Nullable<AppointmentTimeDisplayType>>("TimeDisplayType", value);
        }
    }
    [Description("Specifies whether the start time should be visible for the appointment.")]
    public Nullable<AppointmentTimeVisibility> StartTimeVisibility {
        get {
            return GetValue<Nullable<AppointmentTimeVisibility>>("StartTimeVisibility");
        }
        set {
            SetValue<Nullable<AppointmentTimeVisibility>>("StartTimeVisibility", value);
        }
    }
    [Description("Specifies whether the end time should be visible for the appointment.")]
    public Nullable<AppointmentTimeVisibility> EndTimeVisibility {
        // End visibility is stored independently of StartTimeVisibility above, so the two can hold
        // different values.
        get {
            return GetValue<Nullable<AppointmentTimeVisibility>>("EndTimeVisibility");
        }
        set {
            SetValue<Nullable<AppointmentTimeVisibility>>("EndTimeVisibility", value);
        }
    }
    [Description("Specify whether the recurrence symbol  should be displayed for the recurrent appointment.")]
    public Nullable<bool> ShowRecurrence {
        get {
            return GetValue<Nullable<bool>>("ShowRecurrence");
        }
        set {
            SetValue<Nullable<bool>>("ShowRecurrence", value);
        }
    }
    [Description("Specify whether the reminder symbol should be displayed for an appointment with a reminder.")]
    public Nullable<bool> ShowReminder {
        get {
            return GetValue<Nullable<bool>>("ShowReminder");
        }
        set {
            SetValue<Nullable<bool>>("ShowReminder", value);
        }
    }
    [Category("Appearance")]
    [Description("Gets or sets the height of a single appointment for the current View (in pixels).")]
    public Nullable<int> AppointmentHeight {
        get {
            return GetValue<Nullable<int>>("AppointmentHeight");
        }
        set {
            SetValue<Nullable<int>>("AppointmentHeight", value);
        }
    }
    [Category("Appearance")]
    [Description("Gets or sets whether an appointment should change its height to fit the text to display.")]
    public Nullable<bool> AppointmentAutoHeight {
        // Kept separately from AppointmentHeight above; setting one does not change the other in
        // this node.
        get {
            return GetValue<Nullable<bool>>("AppointmentAutoHeight");
        }
        set {
            SetValue<Nullable<bool>>("AppointmentAutoHeight", value);
        }
    }
    [Category("Appearance")]
    [Description("Specifies whether the border of an appointment should be colorized according to the time status and appointment duration.")]
    public Nullable<AppointmentStatusDisplayType> StatusDisplayType {
        get {
            return GetValue<Nullable<AppointmentStatusDisplayType>>("StatusDisplayType");
        }
        set {
            SetValue<Nullable<AppointmentStatusDisplayType>>("StatusDisplayType", value);
        }
    }
    [Category("Appearance")]
    [Description("Specifies the type of indicator used to point out that the appointment extends beyond the visible date range.")]
    public Nullable<AppointmentContinueArrowDisplayType> ContinueArrowDisplayType {
        get {
            return GetValue<Nullable<AppointmentContinueArrowDisplayType>>("ContinueArrowDisplayType");
        }
        set {
            SetValue<Nullable<AppointmentContinueArrowDisplayType>>("ContinueArrowDisplayType", value);
        }
    }
    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
        get {
            return GetValue<bool>("NodeEnabled");
        }
        set {
            SetValue<bool>("NodeEnabled", value);
        }
    }
}
