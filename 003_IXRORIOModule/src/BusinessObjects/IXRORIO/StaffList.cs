/*
 * Lookup table of staff members keyed by a 30-character name. Requests references it twice, so
 * each staff member has one collection for requests assigned to them and another for requests they
 * completed.
 */
using DevExpress.Xpo;
using DevExpress.ExpressApp;

namespace IXRORIO.Module.BusinessObjects.IXRORIO {
	public class StaffList : XPLiteObject {
		string fStaffMember;
		[Key, Size(30)]
		public string StaffMember {
			get { return fStaffMember; }
			set { SetPropertyValue("StaffMember", ref fStaffMember, value); }
		}
		[Association("RequestsReferencesStaffList", typeof(Requests))]
		public XPCollection<Requests> RequestsCollection { get { return GetCollection<Requests>("RequestsCollection"); } }
		/// <summary>
		/// Collection end of Requests.CompletedBy.
		/// </summary>
		[Association("RequestsReferencesStaffList1", typeof(Requests))]
		public XPCollection<Requests> RequestsCollection1 { get { return GetCollection<Requests>("RequestsCollection1"); } }
		public StaffList(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
	}
}
