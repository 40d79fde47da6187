using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using DevExpress.ExpressApp.Utils;
using Xpand.Persistent.Base.ModelAdapter;

namespace Xpand.Xpo.ModelAdaptor {
}
