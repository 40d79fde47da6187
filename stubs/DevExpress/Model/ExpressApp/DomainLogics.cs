// Stand-in for XAF's own model logic (DevExpress.ExpressApp.Model.DomainLogics): the host's logic
// that the 002 node classes hand their values to. Plain, as the node classes need it: Get_* give
// the type's default, Set_* store the value on the node, AfterConstruction does nothing. Member
// look-up (FindMember / FindOwnMember) searches the class node's member list and its base classes.
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.Persistent.Base;

namespace DevExpress.ExpressApp.Model.DomainLogics {
	public class ModelClassLogic {
		/// <summary>
		/// In this stub every getter returns null, false or the enum default whatever the class.
		/// XAF's logic works these values out from the class's type information.
		/// </summary>
		public static IModelList<IModelMember> Get_AllMembers(IModelClass modelClass) { return null; }
		public static string Get_ShortName(IModelClass modelClass) { return null; }
		public static IModelClass Get_BaseClass(IModelClass modelClass) { return null; }
		public static string Get_DefaultProperty(IModelClass modelClass) { return null; }
		public static string Get_FriendlyKeyProperty(IModelClass modelClass) { return null; }
		public static string Get_ObjectCaptionFormat(IModelClass modelClass) { return null; }
		public static string Get_ImageName(IModelClass modelClass) { return null; }
		public static string Get_DefaultListViewImage(IModelClass modelClass) { return null; }
		public static string Get_DefaultDetailViewImage(IModelClass modelClass) { return null; }
		public static bool Get_DefaultListViewAllowEdit(IModelClass modelClass) { return false; }
		public static MasterDetailMode Get_DefaultListViewMasterDetailMode(IModelClass modelClass) { return default(MasterDetailMode); }
		public static bool Get_IsCreatableItem(IModelClass modelClass) { return false; }

		/// <summary>The member of that name declared on the class, or null.</summary>
		public static IModelMember FindOwnMember(IModelClass modelClass, string memberName) {
			return modelClass.OwnMembers == null ? null : modelClass.OwnMembers.FirstOrDefault(m => m.Name == memberName);
		}

		/// <summary>The member of that name declared on the class or, failing that, on its nearest base class.</summary>
		public static IModelMember FindMember(IModelClass modelClass, string memberName) {
			for (IModelClass current = modelClass; current != null; current = current.BaseClass) {
				IModelMember member = FindOwnMember(current, memberName);
				if (member != null) return member;
			}
			return null;
		}
	}

	public class EditorFactoryLogics {
		public static IEnumerable<Type> Get_ListEditorsType(IModelClass modelClass) { return null; }
		public static Type Get_EditorType(IModelClass modelClass) { return null; }
	}

	public class ModelClassReportsVisibilityLogic {
		public static bool Get_IsVisibleInReports(IModelClass modelClass) { return false; }
	}

	public class ModelListViewDomainLogic {
		public static bool Get_FilterEnabled(IModelListView listView) { return false; }
		public static bool Get_AllowEdit(IModelListView listView) { return false; }
		public static void Set_FreezeColumnIndices(IModelListView listView, bool value) {
			((ModelNode)listView).SetValue("FreezeColumnIndices", value);
		}
	}

	public class ModelObjectViewDomainLogic {
		public static string Get_Caption(IModelObjectView view) { return null; }
	}

	public class ModelViewDomainLogic {
		public static IModelObjectView Get_AsObjectView(IModelView view) { return null; }
	}

	public class ModelBOModelClassMembersLogic {
		public static void AfterConstruction(IModelBOModelClassMembers members) { }
	}

	public class ModelMemberLogic {
		/// <summary>
		/// These getters likewise return fixed values in this stub, where XAF computes them from
		/// the member's type information.
		/// </summary>
		public static IModelClass Get_ModelClass(IModelMember member) { return null; }
		public static int Get_Size(IModelMember member) { return 0; }
		public static AllowAdd Get_AllowAdd(IModelMember member) { return default(AllowAdd); }
		public static string Get_DataSourceCriteriaProperty(IModelMember member) { return null; }
		public static bool? Get_IsVisibleInDetailView(IModelMember member) { return null; }
		public static bool? Get_IsVisibleInLookupListView(IModelMember member) { return null; }
		public static bool? Get_IsVisibleInListView(IModelMember member) { return null; }
		public static string Get_EditMask(IModelMember member) { return null; }
		public static EditMaskType Get_EditMaskType(IModelMember member) { return default(EditMaskType); }
		public static bool Get_IsPassword(IModelMember member) { return false; }
		public static string Get_DisplayFormat(IModelMember member) { return null; }
		public static int Get_RowCount(IModelMember member) { return 0; }
		public static bool Get_AllowEdit(IModelMember member) { return false; }
		public static string Get_LookupProperty(IModelMember member) { return null; }
		public static string Get_DataSourceCriteria(IModelMember member) { return null; }
		public static string Get_CaptionForTrue(IModelMember member) { return null; }
		public static string Get_CaptionForFalse(IModelMember member) { return null; }
		public static LookupEditorMode Get_LookupEditorMode(IModelMember member) { return default(LookupEditorMode); }
		public static bool Get_ImmediatePostData(IModelMember member) { return false; }
		public static int? Get_Index(IModelMember member) { return null; }
	}

	public class ModelModelMemberEditorTypeLogic {
		public static IEnumerable<Type> Get_PropertyEditorsType(IModelMember member) { return null; }
		public static Type Get_PropertyEditorType(IModelMember member) { return null; }
	}
}
