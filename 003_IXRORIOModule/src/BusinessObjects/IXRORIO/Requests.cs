using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Xpo.Metadata;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.Data.Filtering;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Utils;

namespace IXRORIO.Module.BusinessObjects.IXRORIO {
	public class Requests : XPLiteObject {
		StaffList fAssignedTo;
		DateTime fCompleteDate;
		StaffList fCompletedBy;
		Customers fCustomer;
		DepartmentsList fDepartment;
		string fDetails;
		DateTime fDueDate;
		LocationsList fLocation;
		string fNotes;
		string fOpen;
		DateTime fRequestDate;
		PriorityList fRequestPriority;
		StatusList fRequestStatus;
		TypeList fRequestType;
		string fResponse;
		int fRID;
		public Requests(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
			// Open is a text flag, not a bool, and "Yes" fits its Size(5) column.
			Open = "Yes";
			// DateTime.Today is midnight of the current local date, so RequestDate carries no time
			// of day.
			RequestDate = DateTime.Today;
		}
		[Size(30), Association("RequestsReferencesStaffList")]
		public StaffList AssignedTo {
			get { return fAssignedTo; }
			set { SetPropertyValue("AssignedTo", ref fAssignedTo, value); }
		}
		/// <summary>
		/// When left unset, CompleteDate and DueDate hold DateTime.MinValue rather than null,
		/// because DateTime is a value type.
		/// </summary>
		public DateTime CompleteDate {
			get { return fCompleteDate; }
			set { SetPropertyValue("CompleteDate", ref fCompleteDate, value); }
		}
		/// <summary>
		/// This is a second association to StaffList, separate from the one on AssignedTo, and it
		/// pairs with StaffList.RequestsCollection1.
		/// </summary>
		[Association("RequestsReferencesStaffList1"), Size(30)]
		public StaffList CompletedBy {
			get { return fCompletedBy; }
			set { SetPropertyValue("CompletedBy", ref fCompletedBy, value); }
		}
		[Association("RequestsReferencesCustomers"), Size(45)]
		public Customers Customer {
			get { return fCustomer; }
			set {
				SetPropertyValue<Customers>("Customer", ref fCustomer, value);
				// IsLoading is true while XPO fills the object from the database, so the stored
				// Location and Department are not overwritten on load. A null customer leaves both
				// as they were. Example: assigning a customer whose Location is L and Department
				// is D sets both fields on this request, replacing any earlier choice.
				if(!IsLoading && value != null) {
					SetPropertyValue<LocationsList>("Location", ref fLocation, value.Location);
					SetPropertyValue<DepartmentsList>("Department", ref fDepartment, value.Department);
				}
			}
		}
		[Association("RequestsReferencesDepartmentsList"), Size(30)]
		public DepartmentsList Department {
			get { return fDepartment; }
			set { SetPropertyValue("Department", ref fDepartment, value); }
		}
		[Size(SizeAttribute.Unlimited)]
		public string Details {
			get { return fDetails; }
			set { SetPropertyValue("Details", ref fDetails, value); }
		}
		public DateTime DueDate {
			get { return fDueDate; }
			set { SetPropertyValue("DueDate", ref fDueDate, value); }
		}
		[Association("RequestsReferencesLocationsList"), Size(30)]
		public LocationsList Location {
			get { return fLocation; }
			set { SetPropertyValue("Location", ref fLocation, value); }
		}
		[Size(SizeAttribute.Unlimited)]
		public string Notes {
			get { return fNotes; }
			set { SetPropertyValue("Notes", ref fNotes, value); }
		}
		[Size(5)]
		public string Open {
			get { return fOpen; }
			set { SetPropertyValue("Open", ref fOpen, value); }
		}
		public DateTime RequestDate {
			get { return fRequestDate; }
			set { SetPropertyValue("RequestDate", ref fRequestDate, value); }
		}
		[Association("RequestsReferencesPriorityList"), Size(10)]
		public PriorityList RequestPriority {
			get { return fRequestPriority; }
			set { SetPropertyValue("RequestPriority", ref fRequestPriority, value); }
		}
		[Association("RequestsReferencesStatusList"), Size(30)]
		public StatusList RequestStatus {
			get { return fRequestStatus; }
			set { SetPropertyValue("RequestStatus", ref fRequestStatus, value); }
		}
		[Association("RequestsReferencesTypeList"), Size(30)]
		public TypeList RequestType {
			get { return fRequestType; }
			set { SetPropertyValue("RequestType", ref fRequestType, value); }
		}
		[Size(SizeAttribute.Unlimited)]
		public string Response {
			get { return fResponse; }
			set { SetPropertyValue("Response", ref fResponse, value); }
		}
		/// <summary>
		/// Key(true) makes XPO generate the integer key when the object is first saved, and until
		/// then RID is 0.
		/// </summary>
		[Key(true)]
		public int RID {
			get { return fRID; }
			set { SetPropertyValue("RID", ref fRID, value); }
		}
	}
}
