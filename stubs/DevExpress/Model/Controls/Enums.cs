// Stand-in for the option enums of the DevExpress WinForms controls (scheduler, layout, ribbon, editors,
// utilities) and of XAF's persistent base, which the 002 node classes store as model values. Only the
// enum types and the members the node classes name (in [DefaultValue]) are needed; the other members
// are the options the enum's name and its properties' descriptions tell of.
namespace DevExpress.XtraScheduler {
	public enum SchedulerViewType { Day, WorkWeek, Week, Month, Timeline, Gantt }
	public enum NavigationButtonVisibility { Auto, Always, Never }
	public enum AppointmentConflictsMode { Allowed, Forbidden, Custom }
	public enum AppointmentContinueArrowDisplayType { Auto, Never, Arrow }
	public enum AppointmentSnapToCellsMode { Auto, Always, Never }
	public enum AppointmentStatusDisplayType { Never, Time, Bounds }
	public enum AppointmentTimeDisplayType { Auto, Clock, Text }
	public enum AppointmentTimeVisibility { Auto, Always, Never }
	public enum AllowDisplayAppointmentDependencyForm { Auto, Always, Never }
	public enum AllowDisplayAppointmentForm { Auto, Always, Never }
	public enum FirstDayOfWeek { Default, Sunday, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday }
	public enum HeaderImageAlign { Left, Top, Right, Bottom }
	public enum HeaderImageSizeMode { Normal, StretchImage, ZoomImage }
	public enum PercentCompleteDisplayType { None, Number, BarWithNumber }
	public enum RangeControlDataDisplayType { Auto, Thumbnail, Number }
	public enum RecurrentAppointmentAction { Ask, Series, Occurrence, Cancel }
	public enum RemindersFormDefaultAction { Dismiss, DismissAll, Snooze }
	public enum SchedulerGroupType { None, Date, Resource }
	public enum ToolTipVisibility { Standard, Always, Never }
	public enum UsedAppointmentType { None, All, Recurring, NonRecurring }
	public enum DragDropMode { Standard, Manual }
}

namespace DevExpress.XtraScheduler.Printing {
	public enum SchedulerPrintStyleKind { Default, Daily, Weekly, Monthly }
}

namespace DevExpress.XtraEditors.Controls {
	public enum BorderStyles { Default, NoBorder, Simple, Flat }
}

namespace DevExpress.XtraLayout {
	public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize }
	public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AutoSize }
}

namespace DevExpress.XtraBars.Ribbon {
	public enum RibbonFormStyle { Standard, Ribbon }
}

namespace DevExpress.XtraBars.Alerter {
	/// <summary>Placeholder: the 002 files import this namespace without using a type from it.</summary>
	public enum AlertFormLocation { BottomRight, TopRight }
}

namespace DevExpress.Utils {
	public enum HorzAlignment { Default, Near, Center, Far }
	public enum VertAlignment { Default, Top, Center, Bottom }
	public enum WordWrap { Default, Wrap, NoWrap }
	public enum Locations { Default, Left, Top, Right, Bottom }
	public enum ToolTipIconType { None, Information, Warning, Error }
}

namespace DevExpress.Utils.Menu {
	public enum MenuViewType { Menu, Toolbar, RibbonMiniToolbar }
}

namespace DevExpress.Persistent.Base {
	public enum LookupEditorMode { Auto, AllItems, Search }
	public enum ImageEditorMode { PictureEdit, DropDownPictureEdit, PopupPictureEdit }
	public enum ImageSizeMode { Normal, Zoom, StretchImage }
	public enum DataSourcePropertyIsNullMode { SelectNothing, SelectAll, CustomCriteria }
}

namespace DevExpress.Persistent.Validation {
	public enum StringComparisonType { Contains, BeginsWith, EndsWith, Equal, NotEqual }
}
