/*
 * Model node that holds SchedulerControl settings as model values so the control can be set up
 * from the application model. Plain settings, including scheduler view type, grouping, paint
 * style, dates and the common Windows Forms layout and accessibility properties, are read and
 * written by key in the node's value store. Storage, Views and the Options groups are child nodes
 * reached through the string indexer and cast to their interfaces. Category, Description,
 * Localizable and RefreshProperties attributes carry editor metadata for each setting. The static
 * factory creates the node from its node info and id.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using Xpand.Persistent.Base.ModelAdapter;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;

namespace Xpand.Xpo.ModelAdaptor {
    /// <summary>
    /// Each property reaches its value through a string key equal to its own name, so the key and
    /// the property name must change together.
    /// </summary>
    public class ModelModelAdaptorSchedulerControlSchedulerControl : ModelNode, IModelModelAdaptorSchedulerControlSchedulerControl {
        public ModelModelAdaptorSchedulerControlSchedulerControl(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) { }

        #region IModelModelAdaptorSchedulerControlSchedulerControl Members

        /// <summary>
        /// Storage has no setter because it is a child node, not a value: the indexer returns the
        /// node with id "Storage", and the cast throws InvalidCastException if that node does not
        /// implement the storage interface.
        /// </summary>
        [Category("Data")]
        [Description("Gets or sets the storage object for the Scheduler control.")]
        public IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerStorage Storage {
            get { return (IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerStorage)this["Storage"]; }
        }

        /// <summary>
        /// Views is the child node with id "Views", read-only for the same reason as Storage, and
        /// it holds the settings of each scheduler view.
        /// </summary>
        [Category("View")]
        [Description("Contains the settings of the Views that are used to represent information within the Scheduler Control.")]
        public IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerViewRepository Views {
            get { return (IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerViewRepository)this["Views"]; }
        }

        /// <summary>
        /// Typed as nullable so that the node can hold no view type at all, as distinct from any
        /// SchedulerViewType member.
        /// </summary>
        [Category("View")]
        [Description("Gets or sets the type of the View which is currently used by the Scheduler to show its data.")]
        public SchedulerViewType? ActiveViewType {
            get { return GetValue<SchedulerViewType?>("ActiveViewType"); }
            set { SetValue("ActiveViewType", value); }
        }

        [Category("View")]
        [Description("Gets or sets a value that specifies the type of grouping applied to the View.")]
        public SchedulerGroupType? GroupType {
            get { return GetValue<SchedulerGroupType?>("GroupType"); }
            set { SetValue("GroupType", value); }
        }

        /// <summary>
        /// Localizable(false) keeps the paint style name from being treated as translatable text,
        /// unlike AccessibleName and Text further down, which are marked Localizable(true).
        /// </summary>
        [Category("Appearance")]
        [Description("Gets or sets the paint scheme used, by its name.")]
        [Localizable(false)]
        public string PaintStyleName {
            get { return GetValue<string>("PaintStyleName"); }
            set { SetValue("PaintStyleName", value); }
        }

        [Category("Appearance")]
        [Description("Gets or sets the border style for the Scheduler control.")]
        public BorderStyles? BorderStyle {
            get { return GetValue<BorderStyles?>("BorderStyle"); }
            set { SetValue("BorderStyle", value); }
        }

        /// <summary>
        /// Each of the Options properties is a read-only child node fetched by its own id and cast
        /// to a separate interface, so a new option group needs both a child node and a matching
        /// property here.
        /// </summary>
        [Category("Options")]
        [Description("Provides access to the scheduler's view options.")]
        public IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsView OptionsView {
            get { return (IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsView)this["OptionsView"]; }
        }

        [Category("Options")]
        [Description("Provides access to the scheduler's customization options.")]
        public IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsCustomization OptionsCustomization {
            get { return (IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsCustomization)this["OptionsCustomization"]; }
        }

        [Category("Options")]
        [Description("Provides access to the scheduler's behavior options.")]
        public IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsBehavior OptionsBehavior {
            get { return (IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsBehavior)this["OptionsBehavior"]; }
        }

        [Category("Options")]
        [Description("Provides access to the property specifying the layout's version.")]
        public IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlOptionsLayoutBase OptionsLayout {
            get { return (IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlOptionsLayoutBase)this["OptionsLayout"]; }
        }

        [Category("Options")]
        public IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsRangeControl OptionsRangeControl {
            get { return (IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsRangeControl)this["OptionsRangeControl"]; }
        }

        /// <summary>
        /// Start is a non-nullable DateTime, so when nothing is stored the getter can only return a
        /// DateTime value, never null, and an unset start cannot be told apart from a stored one by
        /// this type.
        /// </summary>
        [Category("Scheduler")]
        [Description("Gets or sets the first date of the time interval displayed by the scheduler view.")]
        public DateTime Start {
            get { return GetValue<DateTime>("Start"); }
            set { SetValue("Start", value); }
        }

        /// <summary>
        /// The property shares its name with the DragDropMode enum type, and the nullable type lets
        /// the node hold no mode.
        /// </summary>
        [Category("Behavior")]
        [Description("Gets or sets the drag-and-drop mode which is active in the SchedulerControl.")]
        public DragDropMode? DragDropMode {
            get { return GetValue<DragDropMode?>("DragDropMode"); }
            set { SetValue("DragDropMode", value); }
        }

        /// <summary>
        /// Nullable bool gives three states: true, false, or no stored value.
        /// </summary>
        [Category("Design")]
        [Description("Gets or sets a value indicating if the Features Indicator should be drawn over the Scheduler Control at design time.")]
        public bool? ShowFeaturesIndicator {
            get { return GetValue<bool?>("ShowFeaturesIndicator"); }
            set { SetValue("ShowFeaturesIndicator", value); }
        }

        [Category("Options")]
        [Description("Provides access to the scheduler's printing options.")]
        public IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsPrint OptionsPrint {
            get { return (IModelModelAdaptorSchedulerControlSchedulerControlModelAdaptorSchedulerControlSchedulerOptionsPrint)this["OptionsPrint"]; }
        }
        /// <summary>
        /// From here on the properties mirror common Windows Forms control properties;
        /// accessibility strings are marked Localizable(true) so they can differ per language.
        /// </summary>
        [Description("The description that will be reported to accessibility clients.")]
        [Localizable(true)]
        public string AccessibleDescription {
            get { return GetValue<string>("AccessibleDescription"); }
            set { SetValue("AccessibleDescription", value); }
        }
        [Description("The name that will be reported to accessibility clients.")]
        [Localizable(true)]
        public string AccessibleName {
            get { return GetValue<string>("AccessibleName"); }
            set { SetValue("AccessibleName", value); }
        }
        [Description("The role that will be reported to accessibility clients.")]
        public AccessibleRole? AccessibleRole {
            get { return GetValue<AccessibleRole?>("AccessibleRole"); }
            set { SetValue("AccessibleRole", value); }
        }
        /// <summary>
        /// RefreshProperties(Repaint) tells a property grid to redraw after this value changes,
        /// because anchoring and docking affect each other; Dock carries the same attribute.
        /// </summary>
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Defines the edges of the container to which a certain control is bound. When a control is anchored to an " +
                     "edge, the distance between the control\'s closest edge and the specified edge will remain constant. ")]
        public AnchorStyles? Anchor {
            get { return GetValue<AnchorStyles?>("Anchor"); }
            set { SetValue("Anchor", value); }
        }
        /// <summary>
        /// BackColor, ForeColor, Location, Margin, Padding, MaximumSize, MinimumSize and Size are
        /// non-nullable structs, unlike most settings here, so their getters always return a value
        /// of the struct type.
        /// </summary>
        [Description("The background color of the component. ")]
        public Color BackColor {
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
        [RefreshProperties(RefreshProperties.Repaint)]
        [Description("Defines which borders of the control are bound to the container. ")]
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
            get { return GetValue<Point>("Location"); }
            set { SetValue("Location", value); }
        }
        [Description("Specifies space between this control and another control\'s margin.")]
        public Padding Margin {
            get { return GetValue<Padding>("Margin"); }
            set { SetValue("Margin", value); }
        }
        /// <summary>
        /// MaximumSize and MinimumSize are stored under separate keys, so writing one leaves the
        /// other unchanged.
        /// </summary>
        [Description("Specifies the maximum size of the control.")]
        public Size MaximumSize {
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
        /// <summary>
        /// Nullable int so that a node without a stored tab index returns null rather than zero,
        /// which is a valid tab position.
        /// </summary>
        [Description("Determines the index in the TAB order that this control will occupy.")]
        public int? TabIndex {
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
            get { return GetValue<Padding>("Padding"); }
            set { SetValue("Padding", value); }
        }
        [Description("Determines the IME (Input Method Editor) status of the object when selected.")]
        public ImeMode? ImeMode {
            get { return GetValue<ImeMode?>("ImeMode"); }
            set { SetValue("ImeMode", value); }
        }
        #endregion
        #region IModelNodeEnabled Members

        /// <summary>
        /// NodeEnabled declares a default of true through DefaultValue and is grouped under
        /// Activation, apart from the control settings.
        /// </summary>
        [DefaultValue(true)]
        [Category("Activation")]
        public bool NodeEnabled {
            get { return GetValue<bool>("NodeEnabled"); }
            set { SetValue("NodeEnabled", value); }
        }
        #endregion
        /// <summary>
        /// Static factory that returns a new node for the given node info and id.
        /// </summary>
        public static ModelNode ModelModelAdaptorSchedulerControlSchedulerControl_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelModelAdaptorSchedulerControlSchedulerControl(nodeInfo, nodeId);
        }
    }


}
