/*
 * Exposes scheduler-control settings as one model node. Some members are nested child nodes: popup
 * menus, storage, views and several option groups. Each is fetched by id through the node's
 * indexer and cast to its interface, so none of them has a setter. The remaining members are
 * scalar values kept through GetValue and SetValue under keys equal to their property names.
 * Enums, bools and the tab index are nullable, while colors, points, sizes, paddings and the start
 * date are plain structs. The constructor only forwards node info and id to the base class, and a
 * static factory wraps it.
 */
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Model;
using DevExpress.XtraScheduler;
using System.Drawing;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using Xpand.ExpressApp.Scheduler.Model;
using Xpand.Persistent.Base.General.Model.Options;
using Xpand.Persistent.Base.ModelAdapter;

public class ModelOptionsSchedulerEx : ModelNode, IModelOptionsSchedulerEx {
    /// <summary>
    /// Fetches the child with id PopupMenus and casts it to IModelSchedulerPopupMenus, which
    /// ModelSchedulerPopupMenus implements. A child of any other type makes the cast throw
    /// InvalidCastException.
    /// </summary>
    public IModelSchedulerPopupMenus PopupMenus {
        get { return (IModelSchedulerPopupMenus)this["PopupMenus"]; }
    }

    [Category("Activation")]
    [DefaultValue(true)]
    public bool NodeEnabled {
        // This flag is a non-nullable bool, whereas Enabled, Visible and the other flags below are
        // bool? and can also hold null.
        get { return GetValue<bool>("NodeEnabled"); }
        set { SetValue("NodeEnabled", value); }
    }

    #region IModelModelAdaptorSchedulerControlSchedulerControl
    [Description("Gets or sets the storage object for the Scheduler control.")]
    [Category("Data")]
    public IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerStorage Storage {
        // Storage, Views and the Options members are child nodes located by id, not stored values.
        // Callers change the settings inside the returned node rather than replacing the node.
        get { return (IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerStorage)this["Storage"]; }
    }

    [Description("Contains the settings of the Views that are used to represent information within the Scheduler Control.")]
    [Category("View")]
    public IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerViewRepository Views {
        get { return (IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerViewRepository)this["Views"]; }
    }

    [Category("View")]
    [Description("Gets or sets the type of the View which is currently used by the Scheduler to show its data.")]
    public SchedulerViewType? ActiveViewType {
        // Uses a nullable enum, so null is a state separate from every SchedulerViewType member.
        // Callers must handle null before treating the value as a view type.
        get { return GetValue<SchedulerViewType?>("ActiveViewType"); }
        set { SetValue("ActiveViewType", value); }
    }

    [Description("Gets or sets a value that specifies the type of grouping applied to the View.")]
    [Category("View")]
    public SchedulerGroupType? GroupType {
        get { return GetValue<SchedulerGroupType?>("GroupType"); }
        set { SetValue("GroupType", value); }
    }

    [Description("Gets or sets the paint scheme used, by its name.")]
    [Localizable(false)]
    [Category("Appearance")]
    public string PaintStyleName {
        // Localizable(false) keeps this style name out of localization, unlike Text,
        // AccessibleName and AccessibleDescription, which are marked Localizable(true).
        get { return GetValue<string>("PaintStyleName"); }
        set { SetValue("PaintStyleName", value); }
    }

    [Category("Appearance")]
    [Description("Gets or sets the border style for the Scheduler control.")]
    public BorderStyles? BorderStyle {
        get { return GetValue<BorderStyles?>("BorderStyle"); }
        set { SetValue("BorderStyle", value); }
    }

    [Category("Options")]
    [Description("Provides access to the scheduler's view options.")]
    public IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsView OptionsView {
        // Follows the same pattern as Storage: the indexer returns the child with id OptionsView,
        // and the cast fixes its interface type.
        get { return (IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsView)this["OptionsView"]; }
    }

    [Category("Options")]
    [Description("Provides access to the scheduler's customization options.")]
    public IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsCustomization OptionsCustomization {
        get { return (IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsCustomization)this["OptionsCustomization"]; }
    }

    [Description("Provides access to the scheduler's behavior options.")]
    [Category("Options")]
    public IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsBehavior OptionsBehavior {
        get { return (IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsBehavior)this["OptionsBehavior"]; }
    }

    [Description("Provides access to the property specifying the layout's version.")]
    [Category("Options")]
    public IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlOptionsLayoutBase OptionsLayout {
        get { return (IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlOptionsLayoutBase)this["OptionsLayout"]; }
    }

    [Category("Options")]
    public IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsRangeControl OptionsRangeControl {
        // Unlike its neighbours in the Options category, OptionsRangeControl carries no
        // Description attribute; otherwise it follows the same child-node pattern.
        get { return (IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsRangeControl)this["OptionsRangeControl"]; }
    }

    [Category("Scheduler")]
    [Description("Gets or sets the first date of the time interval displayed by the scheduler view.")]
    public DateTime Start {
        // Start is a non-nullable DateTime, so unlike ActiveViewType it has no null state with
        // which to mark a value that was never set.
        get { return GetValue<DateTime>("Start"); }
        set { SetValue("Start", value); }
    }

    [Description("Gets or sets the drag-and-drop mode which is active in the SchedulerControl.")]
    [Category("Behavior")]
    public DragDropMode? DragDropMode {
        // The property shares its name with its enum type. It is nullable, so null stays separate
        // from every drag-and-drop mode.
        get { return GetValue<DragDropMode?>("DragDropMode"); }
        set { SetValue("DragDropMode", value); }
    }

    [Category("Design")]
    [Description("Gets or sets a value indicating if the Features Indicator should be drawn over the Scheduler Control at design time.")]
    public bool? ShowFeaturesIndicator {
        // This design-time flag sits in the Design category. Being bool?, it can hold true, false
        // or null.
        get { return GetValue<bool?>("ShowFeaturesIndicator"); }
        set { SetValue("ShowFeaturesIndicator", value); }
    }

    [Category("Options")]
    [Description("Provides access to the scheduler's printing options.")]
    public IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsPrint OptionsPrint {
        // Returns the printing options as the child node with id OptionsPrint, cast to its
        // print-options interface.
        get { return (IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsPrint)this["OptionsPrint"]; }
    }

    [Localizable(true)]
    [Description("The description that will be reported to accessibility clients.")]
    public string AccessibleDescription {
        // This text, AccessibleName and Text are marked Localizable(true), so each is a candidate
        // for translated values.
        get { return GetValue<string>("AccessibleDescription"); }
        set { SetValue("AccessibleDescription", value); }
    }

    [Localizable(true)]
    [Description("The name that will be reported to accessibility clients.")]
    public string AccessibleName {
        get { return GetValue<string>("AccessibleName"); }
        set { SetValue("AccessibleName", value); }
    }

    [Description("The role that will be reported to accessibility clients.")]
    public AccessibleRole? AccessibleRole {
        get { return GetValue<AccessibleRole?>("AccessibleRole"); }
        set { SetValue("AccessibleRole", value); }
    }

    [Description("Defines the edges of the container to which a certain control is bound. When a control is anchored to an edge, the distance between the control's closest edge and the specified edge will remain constant. ")]
    [RefreshProperties(RefreshProperties.Repaint)]
    public AnchorStyles? Anchor {
        // RefreshProperties.Repaint asks a property grid to redraw after the value changes. In
        // this class only Anchor and Dock carry that attribute.
        get { return GetValue<AnchorStyles?>("Anchor"); }
        set { SetValue("Anchor", value); }
    }

    [Description("The background color of the component. ")]
    public Color BackColor {
        // BackColor and ForeColor are plain Color structs, so these two properties never return
        // null.
        get { return GetValue<Color>("BackColor"); }
        set { SetValue("BackColor", value); }
    }

    [Description("The background image layout used for the component.")]
    public ImageLayout? BackgroundImageLayout {
        get { return GetValue<ImageLayout?>("BackgroundImageLayout"); }
        set { SetValue("BackgroundImageLayout", value); }
    }

    [Description("Indicates whether this component raises validation events. ")]
    public bool? CausesValidation {
        get { return GetValue<bool?>("CausesValidation"); }
        set { SetValue("CausesValidation", value); }
    }

    [Description("Defines which borders of the control are bound to the container. ")]
    [RefreshProperties(RefreshProperties.Repaint)]
    public DockStyle? Dock {
        get { return GetValue<DockStyle?>("Dock"); }
        set { SetValue("Dock", value); }
    }

    [Description("Indicates whether the control is enabled.")]
    public bool? Enabled {
        get { return GetValue<bool?>("Enabled"); }
        set { SetValue("Enabled", value); }
    }

    [Description("The foreground color of this component, which is used to display text.")]
    public Color ForeColor {
        get { return GetValue<Color>("ForeColor"); }
        set { SetValue("ForeColor", value); }
    }

    [Description("The coordinates of the upper-left corner of the control relative to the upper-left corner of its container.")]
    public Point Location {
        // Location, Margin, MaximumSize, MinimumSize, Size and Padding are all non-nullable
        // structs, so each reads back as a value of its struct type.
        get { return GetValue<Point>("Location"); }
        set { SetValue("Location", value); }
    }

    [Description("Specifies space between this control and another control's margin.")]
    public Padding Margin {
        get { return GetValue<Padding>("Margin"); }
        set { SetValue("Margin", value); }
    }

    [Description("Specifies the maximum size of the control.")]
    public Size MaximumSize {
        // MaximumSize and MinimumSize are stored under separate keys. Nothing in these accessors
        // compares one with the other.
        get { return GetValue<Size>("MaximumSize"); }
        set { SetValue("MaximumSize", value); }
    }

    [Description("Specifies the minimum size of the control.")]
    public Size MinimumSize {
        get { return GetValue<Size>("MinimumSize"); }
        set { SetValue("MinimumSize", value); }
    }

    [Description("Indicates whether the component should draw right-to-left for RTL languages.")]
    public RightToLeft? RightToLeft {
        get { return GetValue<RightToLeft?>("RightToLeft"); }
        set { SetValue("RightToLeft", value); }
    }

    [Description("The size of the control in pixels.")]
    public Size Size {
        get { return GetValue<Size>("Size"); }
        set { SetValue("Size", value); }
    }

    [Description("Determines the index in the TAB order that this control will occupy.")]
    public int? TabIndex {
        // Declared as int?, so null is a different state from index 0. For example, storing 0
        // reads back as 0, while storing nothing can read back as null.
        get { return GetValue<int?>("TabIndex"); }
        set { SetValue("TabIndex", value); }
    }

    [Description("Indicates whether the user can use the TAB key to give focus to the control.")]
    public bool? TabStop {
        get { return GetValue<bool?>("TabStop"); }
        set { SetValue("TabStop", value); }
    }

    [Description("The text associated with the control.")]
    [Localizable(true)]
    public string Text {
        // This is the control's text, marked Localizable(true), unlike PaintStyleName.
        get { return GetValue<string>("Text"); }
        set { SetValue("Text", value); }
    }

    [Description("When this property is true, the Cursor property of the control and its child controls is set to WaitCursor.")]
    public bool? UseWaitCursor {
        get { return GetValue<bool?>("UseWaitCursor"); }
        set { SetValue("UseWaitCursor", value); }
    }

    [Description("Determines whether the control is visible or hidden.")]
    public bool? Visible {
        get { return GetValue<bool?>("Visible"); }
        set { SetValue("Visible", value); }
    }

    [Description("Specifies the interior spacing of a control.")]
    public Padding Padding {
        // Padding is the spacing inside the control, while Margin is the spacing outside it. Each
        // is kept under its own key.
        get { return GetValue<Padding>("Padding"); }
        set { SetValue("Padding", value); }
    }

    [Description("Determines the IME (Input Method Editor) status of the object when selected.")]
    public ImeMode? ImeMode {
        get { return GetValue<ImeMode?>("ImeMode"); }
        set { SetValue("ImeMode", value); }
    }
    #endregion


    /// <summary>
    /// The constructor adds no state of its own. All values live in the base node and are reached
    /// through GetValue, SetValue and the indexer.
    /// </summary>
    public ModelOptionsSchedulerEx(ModelNodeInfo nodeInfo, string nodeId)
        : base(nodeInfo, nodeId) {

    }
    /// <summary>
    /// Static creation function with the constructor's parameters. It returns the node typed as
    /// ModelNode.
    /// </summary>
    public static ModelNode ModelOptionsSchedulerEx_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
        return new ModelOptionsSchedulerEx(nodeInfo, nodeId);
    }

}
