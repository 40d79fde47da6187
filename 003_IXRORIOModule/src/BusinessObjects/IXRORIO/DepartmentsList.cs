/*
 * Lookup table of departments keyed by a 30-character name, referenced by both
 * Customers.Department and Requests.Department. Each association collection here lists the records
 * that point at one department.
 */
using DevExpress.Xpo;
using DevExpress.ExpressApp;

namespace IXRORIO.Module.BusinessObjects.IXRORIO {
	public class DepartmentsList : XPLiteObject {
		string fDepartment;
		[Key, Size(30)]
		public string Department {
			get { return fDepartment; }
			set { SetPropertyValue("Department", ref fDepartment, value); }
		}
		/// <summary>
		/// Paired with Customers.Department by the shared association name, so renaming either side
		/// breaks the link.
		/// </summary>
		[Association("CustomersReferencesDepartmentsList", typeof(Customers))]
		public XPCollection<Customers> CustomersCollection { get { return GetCollection<Customers>("CustomersCollection"); } }
		[Association("RequestsReferencesDepartmentsList", typeof(Requests))]
		public XPCollection<Requests> RequestsCollection { get { return GetCollection<Requests>("RequestsCollection"); } }
		public DepartmentsList(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
	}
}
