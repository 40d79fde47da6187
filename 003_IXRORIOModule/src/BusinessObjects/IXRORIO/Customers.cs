/*
 * Persists one customer record keyed by its Customer string, holding contact details, login fields
 * and links to a department and a location. Each property setter goes through SetPropertyValue,
 * which stores the field and raises change notification so XPO knows the object is modified.
 * Requests reads the Department and Location references when a request's Customer is set.
 * RequestsCollection lists every request whose Customer points here.
 */
using DevExpress.Xpo;
using DevExpress.ExpressApp;
using DevExpress.Xpo.Metadata;
using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Editors;
using DevExpress.ExpressApp.Utils;
using DevExpress.ExpressApp.Model.NodeGenerators;
using DevExpress.Data.Filtering;

namespace IXRORIO.Module.BusinessObjects.IXRORIO {
	/// <summary>
	/// XPLiteObject adds no optimistic-locking or deferred-deletion columns, so the table holds
	/// only the declared fields.
	/// </summary>
	public class Customers : XPLiteObject {
		string fAlternatePhone;
		string fCity;
		string fCustomer;
		DepartmentsList fDepartment;
		string fEmailAddress;
		string fFaxNumber;
		LocationsList fLocation;
		string fMailingAddress;
		string fNotes;
		string fPassword;
		string fPostalCode;
		string fPrimaryPhone;
		float fSecurityLevel;
		string fState;
		string fWebLogin;
		public Customers(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		[Size(30)]
		public string AlternatePhone {
			get { return fAlternatePhone; }
			set { SetPropertyValue("AlternatePhone", ref fAlternatePhone, value); }
		}
		[Size(30)]
		public string City {
			get { return fCity; }
			set { SetPropertyValue("City", ref fCity, value); }
		}
		/// <summary>
		/// Primary key of up to 45 characters; Requests.Customer declares the same Size(45), so its
		/// foreign key column fits this value.
		/// </summary>
		[Key, Size(45)]
		public string Customer {
			get { return fCustomer; }
			set { SetPropertyValue("Customer", ref fCustomer, value); }
		}
		/// <summary>
		/// The association name must match the one on DepartmentsList.CustomersCollection exactly,
		/// or XPO will not pair the two ends.
		/// </summary>
		[Size(30), Association("CustomersReferencesDepartmentsList")]
		public DepartmentsList Department {
			get { return fDepartment; }
			set { SetPropertyValue("Department", ref fDepartment, value); }
		}
		[Size(55)]
		public string EmailAddress {
			get { return fEmailAddress; }
			set { SetPropertyValue("EmailAddress", ref fEmailAddress, value); }
		}
		[Size(30)]
		public string FaxNumber {
			get { return fFaxNumber; }
			set { SetPropertyValue("FaxNumber", ref fFaxNumber, value); }
		}
		[Association("CustomersReferencesLocationsList"), Size(30)]
		public LocationsList Location {
			get { return fLocation; }
			set { SetPropertyValue("Location", ref fLocation, value); }
		}
		[Size(40)]
		public string MailingAddress {
			get { return fMailingAddress; }
			set { SetPropertyValue("MailingAddress", ref fMailingAddress, value); }
		}
		[Size(SizeAttribute.Unlimited)]
		public string Notes {
			get { return fNotes; }
			set { SetPropertyValue("Notes", ref fNotes, value); }
		}
		[Size(30)]
		public string Password {
			get { return fPassword; }
			set { SetPropertyValue("Password", ref fPassword, value); }
		}
		/// <summary>
		/// XPO creates a database index named PostalCode on this column.
		/// </summary>
		[Size(10), Indexed(Name = "PostalCode")]
		public string PostalCode {
			get { return fPostalCode; }
			set { SetPropertyValue("PostalCode", ref fPostalCode, value); }
		}
		[Size(30)]
		public string PrimaryPhone {
			get { return fPrimaryPhone; }
			set { SetPropertyValue("PrimaryPhone", ref fPrimaryPhone, value); }
		}
		public float SecurityLevel {
			get { return fSecurityLevel; }
			set { SetPropertyValue("SecurityLevel", ref fSecurityLevel, value); }
		}
		[Size(10)]
		public string State {
			get { return fState; }
			set { SetPropertyValue("State", ref fState, value); }
		}
		[Size(30)]
		public string WebLogin {
			get { return fWebLogin; }
			set { SetPropertyValue("WebLogin", ref fWebLogin, value); }
		}
		/// <summary>
		/// Collection end of Requests.Customer, created on first access through GetCollection. XPO
		/// updates it when a request's Customer changes.
		/// </summary>
		[Association("RequestsReferencesCustomers", typeof(Requests))]
		public XPCollection<Requests> RequestsCollection { get { return GetCollection<Requests>("RequestsCollection"); } }
	}
}
