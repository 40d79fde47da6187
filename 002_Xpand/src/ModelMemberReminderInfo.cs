/*
 * Defines an application-model node for a runtime member that carries reminder settings, and backs
 * every setting with the node's keyed value store. Each getter reads with GetValue under a string
 * key equal to its own name, and each setter writes with SetValue under the same key. The
 * exception is IsCalculated, whose setter hands the value to
 * ModelMemberExDomainLogic.Set_IsCalculated. A static factory builds instances, and pairs of
 * calculator methods derive values: the instance method calls a static Get_ method of a
 * domain-logic class with this node, and its static companion casts a ModelNode to this class and
 * returns that result as object. Type and MemberInfo come from the reminder-specific logic, the
 * caption from ModelMemberExDomainLogic, and the rest from the framework's member and editor-type
 * logics.
 */
using System;
using System.Collections.Generic;
using DevExpress.ExpressApp.Model.Core;
using Xpand.ExpressApp.Scheduler.Reminders;
using Xpand.Persistent.Base.General.Model;
using Xpand.Persistent.Base.RuntimeMembers.Model;

    /// <summary>
    /// Derives from ModelNode, which supplies the GetValue and SetValue store that every property
    /// below uses. The interface list lets one node be handled as a reminder member, a persistent
    /// runtime member and an ordinary model member with tooltip settings at once.
    /// </summary>
    public class ModelMemberReminderInfo : ModelNode, IModelMemberReminderInfo, IModelMemberPersistent, IModelMemberEx, IModelMemberDataStoreForeignKeyCreated,
        DevExpress.ExpressApp.Model.IModelMember, DevExpress.ExpressApp.Model.IModelCommonMemberViewItem, DevExpress.ExpressApp.Model.IModelToolTip,
        DevExpress.ExpressApp.Model.IModelToolTipOptions, DevExpress.ExpressApp.Model.IModelNode {
        readonly ModelMemberReminderInfoDomainLogic
            logic_Xpand_ExpressApp_Scheduler_Reminders_ModelMemberReminderInfoDomainLogic =
                new ModelMemberReminderInfoDomainLogic();

        readonly ModelMemberPersistentDomainLogic
            logic_Xpand_Persistent_Base_RuntimeMembers_Model_ModelMemberPersistentDomainLogic = new ModelMemberPersistentDomainLogic();

        readonly ModelMemberExDomainLogic
            logic_Xpand_Persistent_Base_RuntimeMembers_Model_ModelMemberExDomainLogic = new ModelMemberExDomainLogic();

        readonly ModelColumnDetailViewsDomainLogic logic_Xpand_Persistent_Base_General_Model_ModelColumnDetailViewsDomainLogic = new ModelColumnDetailViewsDomainLogic();
        

        /// <summary>
        /// Only forwards the node info and id to ModelNode. The field initializers above have
        /// already run before this body, and no property value is assigned here, so every setting
        /// starts unset in the store.
        /// </summary>
        public ModelMemberReminderInfo(ModelNodeInfo nodeInfo, string nodeId) : base(nodeInfo, nodeId) {
        }

        /// <summary>
        /// Has a ModelNode return type so it fits code that creates nodes without naming the
        /// concrete class. Each call returns a new, separate instance.
        /// </summary>
        public static ModelNode ModelMemberReminderInfo_CreateNode(ModelNodeInfo nodeInfo, string nodeId) {
            return new ModelMemberReminderInfo(nodeInfo, nodeId);
        }

        #region Calculate members

        /// <summary>
        /// Derives the member type from the reminder-specific domain logic instead of returning the
        /// stored Type property. Passing this lets that logic read any other setting of the node.
        /// </summary>
        public System.Type GetTypeCalculator()
        {
            return ModelMemberReminderInfoDomainLogic.Get_Type(this);
        }

        /// <summary>
        /// Static companion for callers that hold only a ModelNode. The cast throws
        /// InvalidCastException for any other node class. A null node passes the cast but fails
        /// with NullReferenceException on the call.
        /// </summary>
        public static object GetStaticTypeCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetTypeCalculator();
        }

        /// <summary>
        /// Asks the framework's member logic for the class that owns this member, passing the node
        /// itself as the member.
        /// </summary>
        public DevExpress.ExpressApp.Model.IModelClass GetModelClassCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_ModelClass(this);
        }

        /// <summary>
        /// Uses the same cast-and-forward pattern as the Type companion; the interface reference is
        /// returned as object with no conversion.
        /// </summary>
        public static object GetStaticModelClassCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetModelClassCalculator();
        }

        /// <summary>
        /// The editor-type logic produces the sequence of candidate property editor types, and it
        /// is returned exactly as produced.
        /// </summary>
        public IEnumerable<System.Type> GetPropertyEditorsTypeCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelModelMemberEditorTypeLogic.Get_PropertyEditorsType(this);
        }

        public static object GetStaticPropertyEditorsTypeCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetPropertyEditorsTypeCalculator();
        }

        /// <summary>
        /// Like the Type calculator, member info comes from the reminder-specific domain logic
        /// rather than from the framework's member logic.
        /// </summary>
        public DevExpress.ExpressApp.DC.IMemberInfo GetMemberInfoCalculator()
        {
            return ModelMemberReminderInfoDomainLogic.Get_MemberInfo(this);
        }

        public static object GetStaticMemberInfoCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetMemberInfoCalculator();
        }
        /// <summary>
        /// PropertyEditorsType gives the candidate editors; this asks the same editor-type logic
        /// for the single chosen editor type.
        /// </summary>
        public System.Type GetPropertyEditorTypeCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelModelMemberEditorTypeLogic.Get_PropertyEditorType(this);
        }

        public static object GetStaticPropertyEditorTypeCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetPropertyEditorTypeCalculator();
        }
        /// <summary>
        /// Size comes from the framework's member logic for this node.
        /// </summary>
        public int GetSizeCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_Size(this);
        }

        /// <summary>
        /// Returns the int boxed, so an unboxing cast must name int exactly:
        /// (long)GetStaticSizeCalculator(node) throws InvalidCastException even when the size is
        /// 10, while (int) succeeds.
        /// </summary>
        public static object GetStaticSizeCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetSizeCalculator();
        }
        /// <summary>
        /// The framework's member logic derives AllowAdd. In the companion, the boxed result keeps
        /// its AllowAdd enum type.
        /// </summary>
        public DevExpress.ExpressApp.Model.AllowAdd GetAllowAddCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_AllowAdd(this);
        }

        public static object GetStaticAllowAddCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetAllowAddCalculator();
        }
        /// <summary>
        /// Derives the name of the property that supplies data source criteria; any string the
        /// logic returns, null included, is passed through unchanged.
        /// </summary>
        public string GetDataSourceCriteriaPropertyCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_DataSourceCriteriaProperty(this);
        }

        public static object GetStaticDataSourceCriteriaPropertyCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetDataSourceCriteriaPropertyCalculator();
        }
        /// <summary>
        /// The result is nullable. When the logic returns no value, boxing in the static companion
        /// yields a null reference, not a boxed false; when it returns true, it yields a boxed bool
        /// true.
        /// </summary>
        public System.Nullable<bool> GetIsVisibleInDetailViewCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsVisibleInDetailView(this);
        }

        /// <summary>
        /// A caller of this companion must test for null before unboxing, because an unset
        /// visibility arrives as null.
        /// </summary>
        public static object GetStaticIsVisibleInDetailViewCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetIsVisibleInDetailViewCalculator();
        }
        /// <summary>
        /// Uses the same nullable pattern as detail-view visibility, but answers for lookup list
        /// views.
        /// </summary>
        public System.Nullable<bool> GetIsVisibleInLookupListViewCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsVisibleInLookupListView(this);
        }

        public static object GetStaticIsVisibleInLookupListViewCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetIsVisibleInLookupListViewCalculator();
        }
        /// <summary>
        /// Uses the same nullable pattern again, for ordinary list views.
        /// </summary>
        public System.Nullable<bool> GetIsVisibleInListViewCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsVisibleInListView(this);
        }

        public static object GetStaticIsVisibleInListViewCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetIsVisibleInListViewCalculator();
        }
        /// <summary>
        /// Derives the mask text. EditMaskType is computed by its own call, so the two values come
        /// from separate logic methods.
        /// </summary>
        public string GetEditMaskCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_EditMask(this);
        }

        public static object GetStaticEditMaskCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetEditMaskCalculator();
        }
        /// <summary>
        /// Derives the mask kind that goes with the mask text, from the same member logic.
        /// </summary>
        public DevExpress.ExpressApp.Editors.EditMaskType GetEditMaskTypeCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_EditMaskType(this);
        }

        public static object GetStaticEditMaskTypeCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetEditMaskTypeCalculator();
        }
        /// <summary>
        /// Derives whether the member's value is shown as a password.
        /// </summary>
        public bool GetIsPasswordCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_IsPassword(this);
        }

        public static object GetStaticIsPasswordCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetIsPasswordCalculator();
        }
        /// <summary>
        /// Derives the display format string, which may differ from the stored DisplayFormat
        /// property.
        /// </summary>
        public string GetDisplayFormatCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_DisplayFormat(this);
        }

        public static object GetStaticDisplayFormatCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetDisplayFormatCalculator();
        }
        /// <summary>
        /// Caption is the only calculator routed to ModelMemberExDomainLogic, so the
        /// extended-member logic decides the computed caption instead of the framework's member
        /// logic.
        /// </summary>
        public string GetCaptionCalculator()
        {
            return ModelMemberExDomainLogic.Get_Caption(this);
        }

        public static object GetStaticCaptionCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetCaptionCalculator();
        }
        /// <summary>
        /// Derives the row count; the companion boxes the int the same way as Size.
        /// </summary>
        public int GetRowCountCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_RowCount(this);
        }

        public static object GetStaticRowCountCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetRowCountCalculator();
        }
        /// <summary>
        /// Derives whether the member can be edited.
        /// </summary>
        public bool GetAllowEditCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_AllowEdit(this);
        }

        public static object GetStaticAllowEditCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetAllowEditCalculator();
        }
        /// <summary>
        /// Derives the lookup property name; any string the logic returns, null included, is passed
        /// through unchanged.
        /// </summary>
        public string GetLookupPropertyCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_LookupProperty(this);
        }

        public static object GetStaticLookupPropertyCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetLookupPropertyCalculator();
        }
        /// <summary>
        /// Derives the data source criteria text, kept distinct from DataSourceCriteriaProperty,
        /// which names a property instead of holding criteria.
        /// </summary>
        public string GetDataSourceCriteriaCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_DataSourceCriteria(this);
        }

        public static object GetStaticDataSourceCriteriaCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetDataSourceCriteriaCalculator();
        }
        /// <summary>
        /// CaptionForTrue and CaptionForFalse are computed by two separate calls, so each can be
        /// derived independently.
        /// </summary>
        public string GetCaptionForTrueCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_CaptionForTrue(this);
        }

        public static object GetStaticCaptionForTrueCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetCaptionForTrueCalculator();
        }
        public string GetCaptionForFalseCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_CaptionForFalse(this);
        }

        public static object GetStaticCaptionForFalseCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetCaptionForFalseCalculator();
        }
        /// <summary>
        /// Derives the lookup editor mode; the companion boxes it as a LookupEditorMode value.
        /// </summary>
        public DevExpress.Persistent.Base.LookupEditorMode GetLookupEditorModeCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_LookupEditorMode(this);
        }

        public static object GetStaticLookupEditorModeCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetLookupEditorModeCalculator();
        }
        /// <summary>
        /// Derives whether the member posts its data immediately.
        /// </summary>
        public bool GetImmediatePostDataCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_ImmediatePostData(this);
        }

        public static object GetStaticImmediatePostDataCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetImmediatePostDataCalculator();
        }
        /// <summary>
        /// Index is nullable. When the logic gives no index, the companion returns null rather than
        /// a boxed zero.
        /// </summary>
        public System.Nullable<int> GetIndexCalculator()
        {
            return DevExpress.ExpressApp.Model.DomainLogics.ModelMemberLogic.Get_Index(this);
        }

        public static object GetStaticIndexCalculator(ModelNode node)
        {
            return ((ModelMemberReminderInfo)node).GetIndexCalculator();
        }
        #endregion


		#region Properties
		/// <summary>
		/// Stores the runtime member's type under "Type". The converter is named by an
		/// assembly-qualified string, so it is loaded by name when text is converted to a Type, and
		/// that assembly must be loadable at that point.
		/// </summary>
		[System.ComponentModel.Category("eXpand.RuntimeMembers")]
		[System.ComponentModel.Description("Specifies the current property type.")]
		[System.ComponentModel.TypeConverter("Xpand.Persistent.Base.RuntimeMembers.Model.XpandStringToTypeConverterExtended, Xpand.Persistent.Base, Version=13.2.5.3, Culture=neutral, PublicKeyToken=c52ffed5d5ff0958")]
		public System.Type Type {
			get {
				// The getter and the setter must keep the same literal key. Changing only one of
				// them would make reads miss the value just written.
				return this.GetValue<System.Type>("Type");
			}
			set {
				this.SetValue("Type", value);
			}
		}
		/// <summary>
		/// Holds the reminder criteria as an unparsed string. The attached editor only affects
		/// editing in the Windows model editor, so any syntax error appears only where the text is
		/// later parsed.
		/// </summary>
		[System.ComponentModel.Category("Scheduler")]
		[System.ComponentModel.Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp" +
			".Win.v13.2", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, Publi" +
			"cKeyToken=b03f5f7f11d50a3a")]
		public string ReminderCriteria {
			get {
				return this.GetValue<string>("ReminderCriteria");
			}
			set {
				this.SetValue("ReminderCriteria", value);
			}
		}
		/// <summary>
		/// Plain stored flag: setting it here neither creates nor checks a database column.
		/// </summary>
		public bool DataStoreColumnCreated {
			get {
				return this.GetValue<bool>("DataStoreColumnCreated");
			}
			set {
				this.SetValue("DataStoreColumnCreated", value);
			}
		}
		/// <summary>
		/// Stored flag only; no code in this class reads it.
		/// </summary>
		public bool IsCustom {
			get {
				return this.GetValue<bool>("IsCustom");
			}
			set {
				this.SetValue("IsCustom", value);
			}
		}
		/// <summary>
		/// Holds any object. GetValue&lt;object&gt; returns it without conversion, so a reader must
		/// cast it back to the type that was stored.
		/// </summary>
		public object Tag {
			get {
				return this.GetValue<object>("Tag");
			}
			set {
				this.SetValue("Tag", value);
			}
		}
		/// <summary>
		/// Nullable so that three states can be kept: true, false and not set (null).
		/// </summary>
		public System.Nullable<bool> CreatedAtDesignTime {
			get {
				return this.GetValue<System.Nullable<bool>>("CreatedAtDesignTime");
			}
			set {
				this.SetValue("CreatedAtDesignTime", value);
			}
		}
		/// <summary>
		/// Stores the expression for a calculated member as a string with no validation; it is used
		/// together with IsCalculated below.
		/// </summary>
		[System.ComponentModel.Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ExpressionModelEditorControl, DevExpress.Exp" +
			"ressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, Publi" +
			"cKeyToken=b03f5f7f11d50a3a")]
		public string Expression {
			get {
				return this.GetValue<string>("Expression");
			}
			set {
				this.SetValue("Expression", value);
			}
		}
		/// <summary>
		/// The getter reads the stored flag directly, but the setter never calls SetValue. It
		/// passes the value to ModelMemberExDomainLogic.Set_IsCalculated, which decides how the
		/// flag is stored and what else changes with it.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool IsCalculated {
			get {
				return this.GetValue<bool>("IsCalculated");
			}
			set {
				// After an assignment, the getter returns the new value only if Set_IsCalculated
				// writes the "IsCalculated" key.
				Xpand.Persistent.Base.RuntimeMembers.Model.ModelMemberExDomainLogic.Set_IsCalculated(this, value);
			}
		}
		/// <summary>
		/// ModelClass, PropertyEditorsType and MemberInfo have getters only, so callers cannot
		/// assign them through these properties; their values are read from the store under their
		/// own keys.
		/// </summary>
		public DevExpress.ExpressApp.Model.IModelClass ModelClass {
			get {
				return this.GetValue<DevExpress.ExpressApp.Model.IModelClass>("ModelClass");
			}
		}
		public System.Collections.Generic.IEnumerable<System.Type> PropertyEditorsType {
			get {
				return this.GetValue<System.Collections.Generic.IEnumerable<System.Type>>("PropertyEditorsType");
			}
		}
		public DevExpress.ExpressApp.DC.IMemberInfo MemberInfo {
			get {
				return this.GetValue<DevExpress.ExpressApp.DC.IMemberInfo>("MemberInfo");
			}
		}
		/// <summary>
		/// Name is an ordinary read-write string; no check for uniqueness or emptiness happens
		/// here.
		/// </summary>
		[System.ComponentModel.Category("Data")]
		public string Name {
			get {
				return this.GetValue<string>("Name");
			}
			set {
				this.SetValue("Name", value);
			}
		}
		/// <summary>
		/// Holds one editor type, converted from text by a framework converter that is also named
		/// by string. Compare PropertyEditorsType, which lists candidates and is read-only.
		/// </summary>
		[System.ComponentModel.TypeConverter("DevExpress.ExpressApp.Model.Core.StringToTypeConverterBase, DevExpress.ExpressApp" +
			".v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a")]
		[System.ComponentModel.Category("Appearance")]
		public System.Type PropertyEditorType {
			get {
				return this.GetValue<System.Type>("PropertyEditorType");
			}
			set {
				this.SetValue("PropertyEditorType", value);
			}
		}
		/// <summary>
		/// The setter stores any int, including zero and negative values; no range is enforced
		/// here.
		/// </summary>
		[System.ComponentModel.Category("Layout")]
		public int Size {
			get {
				return this.GetValue<int>("Size");
			}
			set {
				this.SetValue("Size", value);
			}
		}
		/// <summary>
		/// AllowAdd is read-only, unlike the other Behavior settings in this class.
		/// </summary>
		[System.ComponentModel.Category("Behavior")]
		public DevExpress.ExpressApp.Model.AllowAdd AllowAdd {
			get {
				return this.GetValue<DevExpress.ExpressApp.Model.AllowAdd>("AllowAdd");
			}
		}
		[System.ComponentModel.Category("Data")]
		public string DataSourceProperty {
			get {
				return this.GetValue<string>("DataSourceProperty");
			}
			set {
				this.SetValue("DataSourceProperty", value);
			}
		}
		/// <summary>
		/// Holds the name of a property that supplies criteria, not the criteria text itself; that
		/// text lives in DataSourceCriteria.
		/// </summary>
		[System.ComponentModel.Category("Data")]
		public string DataSourceCriteriaProperty {
			get {
				return this.GetValue<string>("DataSourceCriteriaProperty");
			}
			set {
				this.SetValue("DataSourceCriteriaProperty", value);
			}
		}
		/// <summary>
		/// The visibility flags are nullable and read-only. Their declared defaults differ: true
		/// for detail views, false for lookup list views, and none for list views.
		/// </summary>
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Category("Behavior")]
		public System.Nullable<bool> IsVisibleInDetailView {
			get {
				return this.GetValue<System.Nullable<bool>>("IsVisibleInDetailView");
			}
		}
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Category("Behavior")]
		public System.Nullable<bool> IsVisibleInLookupListView {
			get {
				return this.GetValue<System.Nullable<bool>>("IsVisibleInLookupListView");
			}
		}
		[System.ComponentModel.Category("Behavior")]
		public System.Nullable<bool> IsVisibleInListView {
			get {
				return this.GetValue<System.Nullable<bool>>("IsVisibleInListView");
			}
		}
		/// <summary>
		/// The list-view and detail-view image editor modes use separate keys, and both declare
		/// PictureEdit as their default.
		/// </summary>
		[System.ComponentModel.DefaultValue(DevExpress.Persistent.Base.ImageEditorMode.PictureEdit)]
		[System.ComponentModel.Category("Behavior")]
		public DevExpress.Persistent.Base.ImageEditorMode ListViewImageEditorMode {
			get {
				return this.GetValue<DevExpress.Persistent.Base.ImageEditorMode>("ListViewImageEditorMode");
			}
			set {
				this.SetValue("ListViewImageEditorMode", value);
			}
		}
		[System.ComponentModel.DefaultValue(DevExpress.Persistent.Base.ImageEditorMode.PictureEdit)]
		[System.ComponentModel.Category("Behavior")]
		public DevExpress.Persistent.Base.ImageEditorMode DetailViewImageEditorMode
		{
			get
			{
				return this.GetValue<DevExpress.Persistent.Base.ImageEditorMode>("DetailViewImageEditorMode");
			}
			set
			{
				this.SetValue("DetailViewImageEditorMode", value);
			}
		}
		/// <summary>
		/// The image height and width settings accept any int with no validation; a fixed height of
		/// 0 is stored as given.
		/// </summary>
		[System.ComponentModel.Category("Layout")]
		public int ListViewImageEditorCustomHeight {
			get {
				return this.GetValue<int>("ListViewImageEditorCustomHeight");
			}
			set {
				this.SetValue("ListViewImageEditorCustomHeight", value);
			}
		}
		[System.ComponentModel.Category("Layout")]
		public int DetailViewImageEditorFixedHeight {
			get {
				return this.GetValue<int>("DetailViewImageEditorFixedHeight");
			}
			set {
				this.SetValue("DetailViewImageEditorFixedHeight", value);
			}
		}
		[System.ComponentModel.Category("Layout")]
		public int DetailViewImageEditorFixedWidth {
			get {
				return this.GetValue<int>("DetailViewImageEditorFixedWidth");
			}
			set {
				this.SetValue("DetailViewImageEditorFixedWidth", value);
			}
		}
		[System.ComponentModel.Category("Behavior")]
		public DevExpress.ExpressApp.Model.GroupInterval GroupInterval {
			get {
				return this.GetValue<DevExpress.ExpressApp.Model.GroupInterval>("GroupInterval");
			}
			set {
				this.SetValue("GroupInterval", value);
			}
		}
		/// <summary>
		/// The mask text and EditMaskType are stored under separate keys, so changing one does not
		/// adjust the other.
		/// </summary>
		[System.ComponentModel.Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.MaskModelEditorControl, DevExpress.ExpressApp" +
			".Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, Publi" +
			"cKeyToken=b03f5f7f11d50a3a")]
		[System.ComponentModel.Category("Format")]
		public string EditMask {
			get {
				return this.GetValue<string>("EditMask");
			}
			set {
				this.SetValue("EditMask", value);
			}
		}
		[System.ComponentModel.Category("Format")]
		public DevExpress.ExpressApp.Editors.EditMaskType EditMaskType {
			get {
				return this.GetValue<DevExpress.ExpressApp.Editors.EditMaskType>("EditMaskType");
			}
			set {
				this.SetValue("EditMaskType", value);
			}
		}
		[System.ComponentModel.Category("Behavior")]
		public bool IsPassword {
			get {
				return this.GetValue<bool>("IsPassword");
			}
			set {
				this.SetValue("IsPassword", value);
			}
		}
		[System.ComponentModel.Category("Format")]
		public string DisplayFormat {
			get {
				return this.GetValue<string>("DisplayFormat");
			}
			set {
				this.SetValue("DisplayFormat", value);
			}
		}
		/// <summary>
		/// Localizable caption stored under "Caption". Its computed counterpart,
		/// GetCaptionCalculator, uses the extended-member logic.
		/// </summary>
		[System.ComponentModel.Localizable(true)]
		public string Caption {
			get {
				return this.GetValue<string>("Caption");
			}
			set {
				this.SetValue("Caption", value);
			}
		}
		[System.ComponentModel.Category("Layout")]
		public int RowCount {
			get {
				return this.GetValue<int>("RowCount");
			}
			set {
				this.SetValue("RowCount", value);
			}
		}
		[System.ComponentModel.Category("Behavior")]
		public bool AllowEdit {
			get {
				return this.GetValue<bool>("AllowEdit");
			}
			set {
				this.SetValue("AllowEdit", value);
			}
		}
		[System.ComponentModel.Category("Data")]
		public string LookupProperty {
			get {
				return this.GetValue<string>("LookupProperty");
			}
			set {
				this.SetValue("LookupProperty", value);
			}
		}
		/// <summary>
		/// The null mode and the null criteria are independent keys; no consistency check between
		/// them happens here.
		/// </summary>
		[System.ComponentModel.Category("Data")]
		public DevExpress.Persistent.Base.DataSourcePropertyIsNullMode DataSourcePropertyIsNullMode {
			get {
				return this.GetValue<DevExpress.Persistent.Base.DataSourcePropertyIsNullMode>("DataSourcePropertyIsNullMode");
			}
			set {
				this.SetValue("DataSourcePropertyIsNullMode", value);
			}
		}
		[System.ComponentModel.Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp" +
			".Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, Publi" +
			"cKeyToken=b03f5f7f11d50a3a")]
		[System.ComponentModel.Category("Data")]
		public string DataSourcePropertyIsNullCriteria {
			get {
				return this.GetValue<string>("DataSourcePropertyIsNullCriteria");
			}
			set {
				this.SetValue("DataSourcePropertyIsNullCriteria", value);
			}
		}
		/// <summary>
		/// Criteria text is stored unparsed, just like ReminderCriteria and
		/// DataSourcePropertyIsNullCriteria.
		/// </summary>
		[System.ComponentModel.Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.CriteriaModelEditorControl, DevExpress.ExpressApp" +
			".Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, Publi" +
			"cKeyToken=b03f5f7f11d50a3a")]
		[System.ComponentModel.Category("Data")]
		public string DataSourceCriteria {
			get {
				return this.GetValue<string>("DataSourceCriteria");
			}
			set {
				this.SetValue("DataSourceCriteria", value);
			}
		}
		/// <summary>
		/// The captions for true and for false are separate localizable strings; each can be set
		/// without the other.
		/// </summary>
		[System.ComponentModel.Localizable(true)]
		[System.ComponentModel.Category("Appearance")]
		public string CaptionForTrue {
			get {
				return this.GetValue<string>("CaptionForTrue");
			}
			set {
				this.SetValue("CaptionForTrue", value);
			}
		}
		[System.ComponentModel.Localizable(true)]
		[System.ComponentModel.Category("Appearance")]
		public string CaptionForFalse {
			get {
				return this.GetValue<string>("CaptionForFalse");
			}
			set {
				this.SetValue("CaptionForFalse", value);
			}
		}
		/// <summary>
		/// Image names are stored as plain strings; nothing here checks that the named image
		/// exists.
		/// </summary>
		[System.ComponentModel.Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.Ex" +
			"pressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, Publi" +
			"cKeyToken=b03f5f7f11d50a3a")]
		[System.ComponentModel.Category("Appearance")]
		public string ImageForTrue {
			get {
				return this.GetValue<string>("ImageForTrue");
			}
			set {
				this.SetValue("ImageForTrue", value);
			}
		}
		[System.ComponentModel.Editor("DevExpress.ExpressApp.Win.Core.ModelEditor.ImageGalleryModelEditorControl, DevExpress.Ex" +
			"pressApp.Win.v13.2, Version=13.2.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, Publi" +
			"cKeyToken=b03f5f7f11d50a3a")]
		[System.ComponentModel.Category("Appearance")]
		public string ImageForFalse {
			get {
				return this.GetValue<string>("ImageForFalse");
			}
			set {
				this.SetValue("ImageForFalse", value);
			}
		}
		/// <summary>
		/// Declares Zoom as its default, which differs from the PictureEdit defaults of the
		/// editor-mode settings above.
		/// </summary>
		[System.ComponentModel.Category("Behavior")]
		[System.ComponentModel.DefaultValue(DevExpress.Persistent.Base.ImageSizeMode.Zoom)]
		public DevExpress.Persistent.Base.ImageSizeMode ImageSizeMode {
			get {
				return this.GetValue<DevExpress.Persistent.Base.ImageSizeMode>("ImageSizeMode");
			}
			set {
				this.SetValue("ImageSizeMode", value);
			}
		}
		/// <summary>
		/// One localizable string holds all the predefined values; how it is split into values is
		/// left to the code that reads it.
		/// </summary>
		[System.ComponentModel.Localizable(true)]
		[System.ComponentModel.Category("Data")]
		public string PredefinedValues {
			get {
				return this.GetValue<string>("PredefinedValues");
			}
			set {
				this.SetValue("PredefinedValues", value);
			}
		}
		[System.ComponentModel.Category("Behavior")]
		public DevExpress.Persistent.Base.LookupEditorMode LookupEditorMode {
			get {
				return this.GetValue<DevExpress.Persistent.Base.LookupEditorMode>("LookupEditorMode");
			}
			set {
				this.SetValue("LookupEditorMode", value);
			}
		}
		[System.ComponentModel.Category("Behavior")]
		public bool ImmediatePostData {
			get {
				return this.GetValue<bool>("ImmediatePostData");
			}
			set {
				this.SetValue("ImmediatePostData", value);
			}
		}
		/// <summary>
		/// Edited with a multiline string editor and declared with an empty default; ToolTipTitle
		/// and ToolTipIconType below complete the tooltip settings.
		/// </summary>
		[System.ComponentModel.Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0," +
			" Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", "System.Drawing.Design.UITypeEditor, System.Drawing, Version=4.0.0.0, Culture=neutral, Publi" +
			"cKeyToken=b03f5f7f11d50a3a")]
		[System.ComponentModel.Localizable(true)]
		[System.ComponentModel.DefaultValue("")]
		public string ToolTip {
			get {
				return this.GetValue<string>("ToolTip");
			}
			set {
				this.SetValue("ToolTip", value);
			}
		}
		/// <summary>
		/// Stored flag like DataStoreColumnCreated: setting it neither creates nor checks a foreign
		/// key.
		/// </summary>
		public bool DataStoreForeignKeyCreated {
			get {
				return this.GetValue<bool>("DataStoreForeignKeyCreated");
			}
			set {
				this.SetValue("DataStoreForeignKeyCreated", value);
			}
		}
		[System.ComponentModel.Localizable(true)]
		[System.ComponentModel.DefaultValue("")]
		public string ToolTipTitle {
			get {
				return this.GetValue<string>("ToolTipTitle");
			}
			set {
				this.SetValue("ToolTipTitle", value);
			}
		}
		/// <summary>
		/// The icon type defaults to None, so a tooltip shows no icon unless one is set.
		/// </summary>
		[System.ComponentModel.DefaultValue(DevExpress.Utils.ToolTipIconType.None)]
		[System.ComponentModel.Category("Behavior")]
		public DevExpress.Utils.ToolTipIconType ToolTipIconType {
			get {
				return this.GetValue<DevExpress.Utils.ToolTipIconType>("ToolTipIconType");
			}
			set {
				this.SetValue("ToolTipIconType", value);
			}
		}
		#endregion
	}
