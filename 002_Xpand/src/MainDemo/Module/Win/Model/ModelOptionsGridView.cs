using DevExpress.ExpressApp.Model;
using DevExpress.ExpressApp.Model.Core;
using Xpand.Persistent.Base.ModelAdapter;
using Xpand.Persistent.Base.General.Model.Options;

namespace MainDemo.Module.Win.Model {

}
