/*
 * Lookup table of request priorities keyed by a name of at most 10 characters, matching the
 * Size(10) on Requests.RequestPriority. RequestsCollection lists the requests that use each
 * priority.
 */
using DevExpress.Xpo;
using DevExpress.ExpressApp;

namespace IXRORIO.Module.BusinessObjects.IXRORIO {
	public class PriorityList : XPLiteObject {
		string fPriority;
		public PriorityList(Session session) : base(session) { }
		public override void AfterConstruction() {
			base.AfterConstruction();
		}
		[Key, Size(10)]
		public string Priority {
			get { return fPriority; }
			set { SetPropertyValue("Priority", ref fPriority, value); }
		}
		[Association("RequestsReferencesPriorityList", typeof(Requests))]
		public XPCollection<Requests> RequestsCollection { get { return GetCollection<Requests>("RequestsCollection"); } }
	}
}
