/*
 * Lookup table of locations keyed by a 30-character name. Customers.Location and Requests.Location
 * reference it, and a request picks up its customer's location when its Customer is set.
 */
using DevExpress.Xpo;
using DevExpress.ExpressApp;

namespace IXRORIO.Module.BusinessObjects.IXRORIO {
	public class LocationsList : XPLiteObject {
		string fLocation;
		public LocationsList(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		[Key, Size(30)]
		public string Location {
			get { return fLocation; }
			set { SetPropertyValue("Location", ref fLocation, value); }
		}
		[Association("CustomersReferencesLocationsList", typeof(Customers))]
		public XPCollection<Customers> CustomersCollection { get { return GetCollection<Customers>("CustomersCollection"); } }
		/// <summary>
		/// Lists the requests whose Location points here, including locations copied from a
		/// customer.
		/// </summary>
		[Association("RequestsReferencesLocationsList", typeof(Requests))]
		public XPCollection<Requests> RequestsCollection { get { return GetCollection<Requests>("RequestsCollection"); } }
	}
}
