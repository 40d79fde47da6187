/*
 * Lookup table of request types keyed by a 30-character Type name. RequestsCollection is the other
 * end of Requests.RequestType and lists the requests of each type.
 */
using System;
using DevExpress.Xpo;
using DevExpress.ExpressApp;

namespace IXRORIO.Module.BusinessObjects.IXRORIO {
	public class TypeList : XPLiteObject {
		string fType;
		public TypeList(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		[Key, Size(30)]
		public string Type {
			get { return fType; }
			set { SetPropertyValue("Type", ref fType, value); }
		}
		[Association("RequestsReferencesTypeList", typeof(Requests))]
		public XPCollection<Requests> RequestsCollection { get { return GetCollection<Requests>("RequestsCollection"); } }
	}
}
