/*
 * Lookup table of request statuses keyed by a 30-character name. RequestsCollection lists the
 * requests whose RequestStatus points at each status, linked through the shared association name.
 */
using DevExpress.Xpo;
using DevExpress.ExpressApp;

namespace IXRORIO.Module.BusinessObjects.IXRORIO {
	public class StatusList : XPLiteObject {
		string fStatus;
		[Key, Size(30)]
		public string Status {
			get { return fStatus; }
			set { SetPropertyValue("Status", ref fStatus, value); }
		}
		[Association("RequestsReferencesStatusList", typeof(Requests))]
		public XPCollection<Requests> RequestsCollection { get { return GetCollection<Requests>("RequestsCollection"); } }
		public StatusList(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
	}
}
