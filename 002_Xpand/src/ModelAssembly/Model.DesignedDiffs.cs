/*
 * Defines strongly typed model-node classes for scheduler view settings: a Day View node, a
 * Work-Week View node, an appointment display options node and that node's column padding node.
 * Each class derives from ModelNode, passes node info and an id to the base constructor, and
 * offers a static _CreateNode method that builds an instance from the same two arguments. Scalar
 * settings are read and written through the base GetValue and SetValue methods, keyed by a string
 * equal to the property name. Nested settings are read-only properties that fetch a child node
 * through the base indexer and cast it to its interface. Both view classes return the same options
 * interface, so the options and padding classes serve either view.
 */
namespace ModelAssembly {
    using System;
    using System.ComponentModel;
    using DevExpress.ExpressApp.Actions;
    using DevExpress.XtraScheduler;
    
    
    /// <summary>
    /// Model node for Day View settings. It declares no fields of its own: every property hands
    /// storage to the base ModelNode, so all state lives there and not in this class. Most scalar
    /// properties are nullable, so a getter can return null and callers need to decide what that
    /// means instead of assuming a value.
    /// </summary>
    public class ModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlDayView : DevExpress.ExpressApp.Model.Core.ModelNode, 
            IModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlDayView {
        
        /// <summary>
        /// Passes node info and id straight to ModelNode and sets up nothing else, so every value
        /// read later comes from the base node's store.
        /// </summary>
        public ModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlDayView(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        /// <summary>
        /// Static factory taking the same two arguments as the constructor. Its return type is the
        /// ModelNode base rather than this class, so it fits a factory shape that creates nodes of
        /// any kind from node info and an id.
        /// </summary>
        public static DevExpress.ExpressApp.Model.Core.ModelNode ModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlDayView_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlDayView(nodeInfo, nodeId);
        }
        
        /// <summary>
        /// Nullable bool: the getter can return true, false or null, so reading code must handle
        /// null rather than treat it as false; a plain if (node.ShowWorkTimeOnly) does not compile
        /// against bool?.
        /// </summary>
        [Description("Gets or sets a value indicating if the scheduler should show its data only for the wor" +
            "king hours in a Day View.")]
        public bool? ShowWorkTimeOnly {
            get {
                // The key string must stay identical to the one in the setter, since GetValue and
                // SetValue are paired here only by this text. Renaming the property without
                // changing the string leaves it reading the old key.
                return base.GetValue<bool?>("ShowWorkTimeOnly");
            }
            set {
                // Writes under the same key the getter reads, with the same generic type bool?, so
                // a value set here comes back through the getter as that type.
                base.SetValue<bool?>("ShowWorkTimeOnly", value);
            }
        }
        
        [Description("Gets or sets a value which specifies if day headers are shown when a scheduler shows" +
            " its data in the Day or the Work-Week views.")]
        public bool? ShowDayHeaders {
            get {
                return base.GetValue<bool?>("ShowDayHeaders");
            }
            set {
                base.SetValue<bool?>("ShowDayHeaders", value);
            }
        }
        
        [Description("Gets or sets a value indicating whether to show the more buttons on each column or " +
            "only on the Time Ruler in the Day View.")]
        public bool? ShowMoreButtonsOnEachColumn {
            get {
                return base.GetValue<bool?>("ShowMoreButtonsOnEachColumn");
            }
            set {
                base.SetValue<bool?>("ShowMoreButtonsOnEachColumn", value);
            }
        }
        
        [Description("Gets or sets a value which specifies if the All-Day Area is shown when a Scheduler s" +
            "hows its data in the Day view.")]
        public bool? ShowAllDayArea {
            get {
                return base.GetValue<bool?>("ShowAllDayArea");
            }
            set {
                base.SetValue<bool?>("ShowAllDayArea", value);
            }
        }
        
        /// <summary>
        /// Sits beside ShowAllDayArea; the two are independent nullable flags, and nothing in this
        /// class checks that their combination makes sense.
        /// </summary>
        [Description("Gets or sets whether all-day appointments should be shown at time cells rather than " +
            "in a special area.")]
        public bool? ShowAllAppointmentsAtTimeCells {
            get {
                return base.GetValue<bool?>("ShowAllAppointmentsAtTimeCells");
            }
            set {
                base.SetValue<bool?>("ShowAllAppointmentsAtTimeCells", value);
            }
        }
        
        /// <summary>
        /// Stored as bool? even though the name ends in Mode; the key string is used exactly as
        /// written.
        /// </summary>
        [Description("Enables display of the specified start of the scheduler visible interval while a cu" +
            "stom time ruler is applied in the Day or Work-Week view.")]
        public bool? VisibleTimeSnapMode {
            get {
                return base.GetValue<bool?>("VisibleTimeSnapMode");
            }
            set {
                base.SetValue<bool?>("VisibleTimeSnapMode", value);
            }
        }
        
        /// <summary>
        /// Unlike the flags around it, TimeScale is a non-nullable TimeSpan, so no null can come
        /// back. The default of the type is TimeSpan.Zero, a zero-length slot, for which a count
        /// such as TimeSpan.FromHours(24).Ticks / TimeScale.Ticks would throw
        /// DivideByZeroException. Example: a scale of 00:30:00 gives 1440 / 30 = 48 slots in a day.
        /// </summary>
        [Description("Gets or sets the time interval for the time slots in the scheduling area.")]
        public System.TimeSpan TimeScale {
            get {
                return base.GetValue<System.TimeSpan>("TimeScale");
            }
            set {
                base.SetValue<System.TimeSpan>("TimeScale", value);
            }
        }
        
        /// <summary>
        /// Pixel width held as int?; the type allows negative numbers, and nothing in this class
        /// rejects them.
        /// </summary>
        [Description("Gets or sets the width of Status Lines in the Scheduler\'s Day View (measured in pixels)" +
            ".")]
        [Category("Appearance")]
        public int? StatusLineWidth {
            get {
                return base.GetValue<int?>("StatusLineWidth");
            }
            set {
                base.SetValue<int?>("StatusLineWidth", value);
            }
        }
        
        [Description("Gets or sets the height of time cells in the working area.")]
        [Category("Appearance")]
        public int? RowHeight {
            get {
                return base.GetValue<int?>("RowHeight");
            }
            set {
                base.SetValue<int?>("RowHeight", value);
            }
        }
        
        [Description("Specifies whether the scrolling of the All-Day Area is enabled, and the correspondin" +
            "g scrollbar is visible.")]
        public bool? AllDayAreaScrollBarVisible {
            get {
                return base.GetValue<bool?>("AllDayAreaScrollBarVisible");
            }
            set {
                base.SetValue<bool?>("AllDayAreaScrollBarVisible", value);
            }
        }
        
        /// <summary>
        /// int? with no range check in this class: null, zero or negative counts pass through the
        /// setter unchanged, so any bounds are left to whatever reads the node.
        /// </summary>
        [Description("Gets or sets the number of days that are simultaneously displayed within the Day Vie" +
            "w.")]
        public int? DayCount {
            get {
                return base.GetValue<int?>("DayCount");
            }
            set {
                base.SetValue<int?>("DayCount", value);
            }
        }
        
        /// <summary>
        /// Read-only, with no setter. Callers change the options by writing to properties of the
        /// returned child node, not by replacing the child.
        /// </summary>
        [Description("Provides access to the Day View appointments display options.")]
        [Category("Appearance")]
        public IModelModelAdaptorSchedulerControlDayViewModelAdaptorSchedulerControlDayViewAppointmentDisplayOptions AppointmentDisplayOptions {
            get {
                // Fetches the child stored under the key "AppointmentDisplayOptions" through the
                // base indexer and casts it to its interface. A null result stays null through the
                // cast, while a node of another type would raise InvalidCastException. The result
                // is not cached, so each access repeats the lookup.
                return ((IModelModelAdaptorSchedulerControlDayViewModelAdaptorSchedulerControlDayViewAppointmentDisplayOptions)(this["AppointmentDisplayOptions"]));
            }
        }
        
        /// <summary>
        /// Localizable(true) marks this string for localization in designers. The value is a plain
        /// string read through GetValue, so null or empty text is not filtered here.
        /// </summary>
        [Description("Gets or sets the string to display to indicate the scheduler\'s view.")]
        [Localizable(true)]
        public string DisplayName {
            get {
                return base.GetValue<string>("DisplayName");
            }
            set {
                base.SetValue<string>("DisplayName", value);
            }
        }
        
        [Description("Gets or sets the menu caption string to indicate the View.")]
        [Localizable(true)]
        public string MenuCaption {
            get {
                return base.GetValue<string>("MenuCaption");
            }
            set {
                base.SetValue<string>("MenuCaption", value);
            }
        }
        
        /// <summary>
        /// Enabled is a nullable setting and is separate from NodeEnabled further down, which is a
        /// non-nullable bool under its own key; this class never links the two.
        /// </summary>
        [Description("Gets or sets if the view is enabled for the SchedulerControl.")]
        public bool? Enabled {
            get {
                return base.GetValue<bool?>("Enabled");
            }
            set {
                base.SetValue<bool?>("Enabled", value);
            }
        }
        
        [Description("Gets or sets the width of a separator bar between groups (measured in pixels).")]
        [Category("Appearance")]
        public int? GroupSeparatorWidth {
            get {
                return base.GetValue<int?>("GroupSeparatorWidth");
            }
            set {
                base.SetValue<int?>("GroupSeparatorWidth", value);
            }
        }
        
        [Description("Gets or sets a value indicating whether the date-time scrollbar is visible.")]
        [Category("Appearance")]
        public bool? DateTimeScrollbarVisible {
            get {
                return base.GetValue<bool?>("DateTimeScrollbarVisible");
            }
            set {
                base.SetValue<bool?>("DateTimeScrollbarVisible", value);
            }
        }
        
        /// <summary>
        /// Count held as int? with no check, so zero or a negative number of resources per page is
        /// stored as given.
        /// </summary>
        [Description("Gets or sets the number of resources shown at a time on a screen.")]
        public int? ResourcesPerPage {
            get {
                return base.GetValue<int?>("ResourcesPerPage");
            }
            set {
                base.SetValue<int?>("ResourcesPerPage", value);
            }
        }
        
        [Description("Gets or sets a value which specifies if the More buttons should be shown in the curr" +
            "ent View.")]
        public bool? ShowMoreButtons {
            get {
                return base.GetValue<bool?>("ShowMoreButtons");
            }
            set {
                base.SetValue<bool?>("ShowMoreButtons", value);
            }
        }
        
        /// <summary>
        /// Written with the full namespace even though DevExpress.XtraScheduler is imported. The
        /// nullable enum lets the getter return null as well as any enum member.
        /// </summary>
        [Description("Gets or sets the condition for display of the Navigation Buttons.")]
        public DevExpress.XtraScheduler.NavigationButtonVisibility? NavigationButtonVisibility {
            get {
                return base.GetValue<DevExpress.XtraScheduler.NavigationButtonVisibility?>("NavigationButtonVisibility");
            }
            set {
                base.SetValue<DevExpress.XtraScheduler.NavigationButtonVisibility?>("NavigationButtonVisibility", value);
            }
        }
        
        /// <summary>
        /// Another non-nullable TimeSpan: like TimeScale it can never come back as null, so a
        /// caller cannot tell from this property alone whether it was ever assigned.
        /// </summary>
        [Description("Specifies the time span used to search for appointments by Navigation Buttons.")]
        public System.TimeSpan NavigationButtonAppointmentSearchInterval {
            get {
                return base.GetValue<System.TimeSpan>("NavigationButtonAppointmentSearchInterval");
            }
            set {
                base.SetValue<System.TimeSpan>("NavigationButtonAppointmentSearchInterval", value);
            }
        }
        
        [Description("Gets or sets a short name of the current view.")]
        [Localizable(true)]
        public string ShortDisplayName {
            get {
                return base.GetValue<string>("ShortDisplayName");
            }
            set {
                base.SetValue<string>("ShortDisplayName", value);
            }
        }
        
        /// <summary>
        /// NodeEnabled is a plain bool, so GetValue&lt;bool&gt; yields true or false and never
        /// null. DefaultValue(true) is metadata for designers and serializers; by itself it does
        /// not set the value, so what an untouched node reads depends on the base node, not on this
        /// attribute.
        /// </summary>
        [DefaultValue(true)]
        [Category("Activation")]
        public bool NodeEnabled {
            get {
                return base.GetValue<bool>("NodeEnabled");
            }
            set {
                base.SetValue<bool>("NodeEnabled", value);
            }
        }
    }
    
    /// <summary>
    /// Model node for appointment display options of a day-style view. Both view classes in this
    /// namespace return its interface from their AppointmentDisplayOptions property, so a change to
    /// this class affects the options of both view types. It owns one nested child, ColumnPadding,
    /// exposed the same read-only way.
    /// </summary>
    public class ModelModelAdaptorSchedulerControlDayViewModelAdaptorSchedulerControlDayViewAppointmentDisplayOptions : DevExpress.ExpressApp.Model.Core.ModelNode, 
            IModelModelAdaptorSchedulerControlDayViewModelAdaptorSchedulerControlDayViewAppointmentDisplayOptions {
        
        public ModelModelAdaptorSchedulerControlDayViewModelAdaptorSchedulerControlDayViewAppointmentDisplayOptions(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        /// <summary>
        /// Factory mirroring the constructor, following the same _CreateNode pattern as the other
        /// node classes here.
        /// </summary>
        public static DevExpress.ExpressApp.Model.Core.ModelNode ModelModelAdaptorSchedulerControlDayViewModelAdaptorSchedulerControlDayViewAppointmentDisplayOptions_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelModelAdaptorSchedulerControlDayViewModelAdaptorSchedulerControlDayViewAppointmentDisplayOptions(nodeInfo, nodeId);
        }
        
        [Description("Gets or sets a value indicating if shadows are shown for appointments.")]
        [Category("Appearance")]
        public bool? ShowShadows {
            get {
                return base.GetValue<bool?>("ShowShadows");
            }
            set {
                base.SetValue<bool?>("ShowShadows", value);
            }
        }
        
        /// <summary>
        /// AllDayAppointmentsStatusDisplayType and StatusDisplayType below share the
        /// AppointmentStatusDisplayType enum but use separate keys, so setting one leaves the other
        /// unchanged.
        /// </summary>
        [Description("Gets or sets the display type of the AllDayAppointment status.")]
        [Category("Appearance")]
        public AppointmentStatusDisplayType? AllDayAppointmentsStatusDisplayType {
            get {
                return base.GetValue<AppointmentStatusDisplayType?>("AllDayAppointmentsStatusDisplayType");
            }
            set {
                base.SetValue<AppointmentStatusDisplayType?>("AllDayAppointmentsStatusDisplayType", value);
            }
        }
        
        /// <summary>
        /// Read-only child, as in the view classes: no setter, so padding is changed through the
        /// returned node's own properties.
        /// </summary>
        [Description("Enables you to specify appointment column paddings in the Day View.")]
        public IModelModelAdaptorSchedulerControlDayViewAppointmentDisplayOptionsModelAdaptorSchedulerControlSchedulerColumnPadding ColumnPadding {
            get {
                // The indexer looks up "ColumnPadding" and the cast exposes it as the padding
                // interface; null passes through the cast, and a node of another type throws
                // InvalidCastException.
                return ((IModelModelAdaptorSchedulerControlDayViewAppointmentDisplayOptionsModelAdaptorSchedulerControlSchedulerColumnPadding)(this["ColumnPadding"]));
            }
        }
        
        [Description("Specifies how the start and end time of the appointment should be displayed - using" +
            " symbols or digits. ")]
        public AppointmentTimeDisplayType? TimeDisplayType {
            get {
                return base.GetValue<AppointmentTimeDisplayType?>("TimeDisplayType");
            }
            set {
                base.SetValue<AppointmentTimeDisplayType?>("TimeDisplayType", value);
            }
        }
        
        /// <summary>
        /// StartTimeVisibility and EndTimeVisibility are independent keys of the same enum type;
        /// nothing here stops the end time being shown while the start time is hidden.
        /// </summary>
        [Description("Specifies whether the start time should be visible for the appointment.")]
        public AppointmentTimeVisibility? StartTimeVisibility {
            get {
                return base.GetValue<AppointmentTimeVisibility?>("StartTimeVisibility");
            }
            set {
                base.SetValue<AppointmentTimeVisibility?>("StartTimeVisibility", value);
            }
        }
        
        [Description("Specifies whether the end time should be visible for the appointment.")]
        public AppointmentTimeVisibility? EndTimeVisibility {
            get {
                return base.GetValue<AppointmentTimeVisibility?>("EndTimeVisibility");
            }
            set {
                base.SetValue<AppointmentTimeVisibility?>("EndTimeVisibility", value);
            }
        }
        
        [Description("Specify whether the recurrence symbol  should be displayed for the recurrent appoin" +
            "tment.")]
        public bool? ShowRecurrence {
            get {
                return base.GetValue<bool?>("ShowRecurrence");
            }
            set {
                base.SetValue<bool?>("ShowRecurrence", value);
            }
        }
        
        [Description("Specify whether the reminder symbol should be displayed for an appointment with a r" +
            "eminder.")]
        public bool? ShowReminder {
            get {
                return base.GetValue<bool?>("ShowReminder");
            }
            set {
                base.SetValue<bool?>("ShowReminder", value);
            }
        }
        
        /// <summary>
        /// AppointmentHeight and AppointmentAutoHeight are separate keys. This class does not
        /// decide which one wins when a fixed height is set and auto height is switched on.
        /// </summary>
        [Description("Gets or sets the height of a single appointment for the current View (in pixels).")]
        [Category("Appearance")]
        public int? AppointmentHeight {
            get {
                return base.GetValue<int?>("AppointmentHeight");
            }
            set {
                base.SetValue<int?>("AppointmentHeight", value);
            }
        }
        
        [Description("Gets or sets whether an appointment should change its height to fit the text to dis" +
            "play.")]
        [Category("Appearance")]
        public bool? AppointmentAutoHeight {
            get {
                return base.GetValue<bool?>("AppointmentAutoHeight");
            }
            set {
                base.SetValue<bool?>("AppointmentAutoHeight", value);
            }
        }
        
        /// <summary>
        /// Nullable enum: the getter returns null or one of the AppointmentSnapToCellsMode members,
        /// and the setter stores whatever member is passed.
        /// </summary>
        [Description("Gets or sets the method of snapping appointments to time cells. ")]
        [Category("Appearance")]
        public AppointmentSnapToCellsMode? SnapToCellsMode {
            get {
                return base.GetValue<AppointmentSnapToCellsMode?>("SnapToCellsMode");
            }
            set {
                base.SetValue<AppointmentSnapToCellsMode?>("SnapToCellsMode", value);
            }
        }
        
        [Description("Specifies whether the border of an appointment should be colorized according to th" +
            "e time status and appointment duration.")]
        [Category("Appearance")]
        public AppointmentStatusDisplayType? StatusDisplayType {
            get {
                return base.GetValue<AppointmentStatusDisplayType?>("StatusDisplayType");
            }
            set {
                base.SetValue<AppointmentStatusDisplayType?>("StatusDisplayType", value);
            }
        }
        
        /// <summary>
        /// Nullable enum with its own key; unrelated to the status display types above even though
        /// all three sit in the Appearance category.
        /// </summary>
        [Description("Specifies the type of indicator used to point out that the appointment extends beyo" +
            "nd the visible date range.")]
        [Category("Appearance")]
        public AppointmentContinueArrowDisplayType? ContinueArrowDisplayType {
            get {
                return base.GetValue<AppointmentContinueArrowDisplayType?>("ContinueArrowDisplayType");
            }
            set {
                base.SetValue<AppointmentContinueArrowDisplayType?>("ContinueArrowDisplayType", value);
            }
        }
        
        /// <summary>
        /// Same NodeEnabled pattern as the view nodes: a non-nullable bool in the Activation
        /// category whose DefaultValue(true) is metadata only.
        /// </summary>
        [DefaultValue(true)]
        [Category("Activation")]
        public bool NodeEnabled {
            get {
                return base.GetValue<bool>("NodeEnabled");
            }
            set {
                base.SetValue<bool>("NodeEnabled", value);
            }
        }
    }
    
    /// <summary>
    /// Leaf node for appointment column padding: it has no child nodes, only two nullable ints and
    /// NodeEnabled.
    /// </summary>
    public class ModelModelAdaptorSchedulerControlDayViewAppointmentDisplayOptionsModelAdaptorSchedulerControlSchedulerColumnPadding : DevExpress.ExpressApp.Model.Core.ModelNode, 
            IModelModelAdaptorSchedulerControlDayViewAppointmentDisplayOptionsModelAdaptorSchedulerControlSchedulerColumnPadding {
        
        public ModelModelAdaptorSchedulerControlDayViewAppointmentDisplayOptionsModelAdaptorSchedulerControlSchedulerColumnPadding(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        public static DevExpress.ExpressApp.Model.Core.ModelNode ModelModelAdaptorSchedulerControlDayViewAppointmentDisplayOptionsModelAdaptorSchedulerControlSchedulerColumnPadding_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelModelAdaptorSchedulerControlDayViewAppointmentDisplayOptionsModelAdaptorSchedulerControlSchedulerColumnPadding(nodeInfo, nodeId);
        }
        
        /// <summary>
        /// Pixel distance held as int? with no range check, so negative or very large values are
        /// stored as given. Example: Left = 2 with Right = 3 describes 5 pixels taken in total from
        /// the column's width, if both are applied as distances from the inner borders as the
        /// descriptions state.
        /// </summary>
        [Description("Gets or sets the distance of the appointment\'s left edge from the column\'s inner le" +
            "ft border in the Day view.")]
        public int? Left {
            get {
                return base.GetValue<int?>("Left");
            }
            set {
                base.SetValue<int?>("Left", value);
            }
        }
        
        /// <summary>
        /// Stored under its own key, independent of Left; setting one side never changes the other.
        /// </summary>
        [Description("Gets or sets the distance of the appointment\'s right edge from the column\'s inner r" +
            "ight border in the Day view.")]
        public int? Right {
            get {
                return base.GetValue<int?>("Right");
            }
            set {
                base.SetValue<int?>("Right", value);
            }
        }
        
        /// <summary>
        /// NodeEnabled for the padding node follows the same rules as in the other classes: never
        /// null, and a default that exists only as attribute metadata.
        /// </summary>
        [DefaultValue(true)]
        [Category("Activation")]
        public bool NodeEnabled {
            get {
                return base.GetValue<bool>("NodeEnabled");
            }
            set {
                base.SetValue<bool>("NodeEnabled", value);
            }
        }
    }
    
    /// <summary>
    /// Model node for the Work-Week View. It repeats every Day View property with the same keys and
    /// types and adds ShowFullWeek; the two classes share no base beyond ModelNode, so a change to
    /// a shared setting has to be made in both to keep them in step.
    /// </summary>
    public class ModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlWorkWeekView : DevExpress.ExpressApp.Model.Core.ModelNode, 
            IModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlWorkWeekView {
        
        public ModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlWorkWeekView(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) : 
                base(nodeInfo, nodeId) {
        }
        
        /// <summary>
        /// Factory for the Work-Week node, built the same way as the Day View factory: same
        /// arguments, ModelNode return type.
        /// </summary>
        public static DevExpress.ExpressApp.Model.Core.ModelNode ModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlWorkWeekView_CreateNode(DevExpress.ExpressApp.Model.Core.ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelModelAdaptorSchedulerControlSchedulerViewRepositoryModelAdaptorSchedulerControlWorkWeekView(nodeInfo, nodeId);
        }
        
        /// <summary>
        /// The one property the Day View node lacks. Like the other flags it is a nullable bool,
        /// and this class does not adjust DayCount or any other setting when it changes.
        /// </summary>
        [Description("Gets or sets a value indicating whether this view should show all the days of the w" +
            "eek.")]
        public bool? ShowFullWeek {
            get {
                return base.GetValue<bool?>("ShowFullWeek");
            }
            set {
                base.SetValue<bool?>("ShowFullWeek", value);
            }
        }
        
        [Description("Gets or sets a value indicating if the scheduler should show its data only for the wor" +
            "king hours in a Day View.")]
        public bool? ShowWorkTimeOnly {
            get {
                return base.GetValue<bool?>("ShowWorkTimeOnly");
            }
            set {
                base.SetValue<bool?>("ShowWorkTimeOnly", value);
            }
        }
        
        [Description("Gets or sets a value which specifies if day headers are shown when a scheduler shows" +
            " its data in the Day or the Work-Week views.")]
        public bool? ShowDayHeaders {
            get {
                return base.GetValue<bool?>("ShowDayHeaders");
            }
            set {
                base.SetValue<bool?>("ShowDayHeaders", value);
            }
        }
        
        [Description("Gets or sets a value indicating whether to show the more buttons on each column or " +
            "only on the Time Ruler in the Day View.")]
        public bool? ShowMoreButtonsOnEachColumn {
            get {
                return base.GetValue<bool?>("ShowMoreButtonsOnEachColumn");
            }
            set {
                base.SetValue<bool?>("ShowMoreButtonsOnEachColumn", value);
            }
        }
        
        [Description("Gets or sets a value which specifies if the All-Day Area is shown when a Scheduler s" +
            "hows its data in the Day view.")]
        public bool? ShowAllDayArea {
            get {
                return base.GetValue<bool?>("ShowAllDayArea");
            }
            set {
                base.SetValue<bool?>("ShowAllDayArea", value);
            }
        }
        
        [Description("Gets or sets whether all-day appointments should be shown at time cells rather than " +
            "in a special area.")]
        public bool? ShowAllAppointmentsAtTimeCells {
            get {
                return base.GetValue<bool?>("ShowAllAppointmentsAtTimeCells");
            }
            set {
                base.SetValue<bool?>("ShowAllAppointmentsAtTimeCells", value);
            }
        }
        
        [Description("Enables display of the specified start of the scheduler visible interval while a cu" +
            "stom time ruler is applied in the Day or Work-Week view.")]
        public bool? VisibleTimeSnapMode {
            get {
                return base.GetValue<bool?>("VisibleTimeSnapMode");
            }
            set {
                base.SetValue<bool?>("VisibleTimeSnapMode", value);
            }
        }
        
        /// <summary>
        /// Non-nullable TimeSpan, as in the Day View node, so the same zero-length interval case
        /// applies: a TimeSpan.Zero scale gives no valid slot count.
        /// </summary>
        [Description("Gets or sets the time interval for the time slots in the scheduling area.")]
        public System.TimeSpan TimeScale {
            get {
                return base.GetValue<System.TimeSpan>("TimeScale");
            }
            set {
                base.SetValue<System.TimeSpan>("TimeScale", value);
            }
        }
        
        [Description("Gets or sets the width of Status Lines in the Scheduler\'s Day View (measured in pixels)" +
            ".")]
        [Category("Appearance")]
        public int? StatusLineWidth {
            get {
                return base.GetValue<int?>("StatusLineWidth");
            }
            set {
                base.SetValue<int?>("StatusLineWidth", value);
            }
        }
        
        [Description("Gets or sets the height of time cells in the working area.")]
        [Category("Appearance")]
        public int? RowHeight {
            get {
                return base.GetValue<int?>("RowHeight");
            }
            set {
                base.SetValue<int?>("RowHeight", value);
            }
        }
        
        [Description("Specifies whether the scrolling of the All-Day Area is enabled, and the correspondin" +
            "g scrollbar is visible.")]
        public bool? AllDayAreaScrollBarVisible {
            get {
                return base.GetValue<bool?>("AllDayAreaScrollBarVisible");
            }
            set {
                base.SetValue<bool?>("AllDayAreaScrollBarVisible", value);
            }
        }
        
        /// <summary>
        /// DayCount also exists here under its own key on this node. Nothing links it to
        /// ShowFullWeek, so a combination such as ShowFullWeek = true with DayCount = 3 is accepted
        /// as is.
        /// </summary>
        [Description("Gets or sets the number of days that are simultaneously displayed within the Day Vie" +
            "w.")]
        public int? DayCount {
            get {
                return base.GetValue<int?>("DayCount");
            }
            set {
                base.SetValue<int?>("DayCount", value);
            }
        }
        
        /// <summary>
        /// Returns the same appointment options interface as the Day View, so code written against
        /// that interface works with the options of either view.
        /// </summary>
        [Description("Provides access to the Day View appointments display options.")]
        [Category("Appearance")]
        public IModelModelAdaptorSchedulerControlDayViewModelAdaptorSchedulerControlDayViewAppointmentDisplayOptions AppointmentDisplayOptions {
            get {
                // Looks up the child under the key "AppointmentDisplayOptions" on this node, not
                // on a Day View node; the two views each reach their own child through their own
                // indexer.
                return ((IModelModelAdaptorSchedulerControlDayViewModelAdaptorSchedulerControlDayViewAppointmentDisplayOptions)(this["AppointmentDisplayOptions"]));
            }
        }
        
        [Description("Gets or sets the string to display to indicate the scheduler\'s view.")]
        [Localizable(true)]
        public string DisplayName {
            get {
                return base.GetValue<string>("DisplayName");
            }
            set {
                base.SetValue<string>("DisplayName", value);
            }
        }
        
        [Description("Gets or sets the menu caption string to indicate the View.")]
        [Localizable(true)]
        public string MenuCaption {
            get {
                return base.GetValue<string>("MenuCaption");
            }
            set {
                base.SetValue<string>("MenuCaption", value);
            }
        }
        
        [Description("Gets or sets if the view is enabled for the SchedulerControl.")]
        public bool? Enabled {
            get {
                return base.GetValue<bool?>("Enabled");
            }
            set {
                base.SetValue<bool?>("Enabled", value);
            }
        }
        
        [Description("Gets or sets the width of a separator bar between groups (measured in pixels).")]
        [Category("Appearance")]
        public int? GroupSeparatorWidth {
            get {
                return base.GetValue<int?>("GroupSeparatorWidth");
            }
            set {
                base.SetValue<int?>("GroupSeparatorWidth", value);
            }
        }
        
        [Description("Gets or sets a value indicating whether the date-time scrollbar is visible.")]
        [Category("Appearance")]
        public bool? DateTimeScrollbarVisible {
            get {
                return base.GetValue<bool?>("DateTimeScrollbarVisible");
            }
            set {
                base.SetValue<bool?>("DateTimeScrollbarVisible", value);
            }
        }
        
        [Description("Gets or sets the number of resources shown at a time on a screen.")]
        public int? ResourcesPerPage {
            get {
                return base.GetValue<int?>("ResourcesPerPage");
            }
            set {
                base.SetValue<int?>("ResourcesPerPage", value);
            }
        }
        
        [Description("Gets or sets a value which specifies if the More buttons should be shown in the curr" +
            "ent View.")]
        public bool? ShowMoreButtons {
            get {
                return base.GetValue<bool?>("ShowMoreButtons");
            }
            set {
                base.SetValue<bool?>("ShowMoreButtons", value);
            }
        }
        
        /// <summary>
        /// Nullable enum, fully qualified as in the Day View node; null is a possible result
        /// alongside the enum members.
        /// </summary>
        [Description("Gets or sets the condition for display of the Navigation Buttons.")]
        public DevExpress.XtraScheduler.NavigationButtonVisibility? NavigationButtonVisibility {
            get {
                return base.GetValue<DevExpress.XtraScheduler.NavigationButtonVisibility?>("NavigationButtonVisibility");
            }
            set {
                base.SetValue<DevExpress.XtraScheduler.NavigationButtonVisibility?>("NavigationButtonVisibility", value);
            }
        }
        
        /// <summary>
        /// Non-nullable TimeSpan, so this search span can never read as null and a zero span cannot
        /// be told apart from one never assigned.
        /// </summary>
        [Description("Specifies the time span used to search for appointments by Navigation Buttons.")]
        public System.TimeSpan NavigationButtonAppointmentSearchInterval {
            get {
                return base.GetValue<System.TimeSpan>("NavigationButtonAppointmentSearchInterval");
            }
            set {
                base.SetValue<System.TimeSpan>("NavigationButtonAppointmentSearchInterval", value);
            }
        }
        
        [Description("Gets or sets a short name of the current view.")]
        [Localizable(true)]
        public string ShortDisplayName {
            get {
                return base.GetValue<string>("ShortDisplayName");
            }
            set {
                base.SetValue<string>("ShortDisplayName", value);
            }
        }
        
        /// <summary>
        /// Last member: NodeEnabled again, non-nullable, with a default given only as designer
        /// metadata.
        /// </summary>
        [DefaultValue(true)]
        [Category("Activation")]
        public bool NodeEnabled {
            get {
                // GetValue<bool> must use the same type as SetValue<bool> below, so the stored
                // value reads back as a bool.
                return base.GetValue<bool>("NodeEnabled");
            }
            set {
                base.SetValue<bool>("NodeEnabled", value);
            }
        }
    }
}
