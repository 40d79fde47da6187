// Stand-in placeholders: the business objects import these DevExpress namespaces without using a type
// from them; each namespace needs one type to exist.
namespace DevExpress.Xpo.Metadata {
	public sealed class XPClassInfo { }
}
namespace DevExpress.Data.Filtering {
	public abstract class CriteriaOperator { }
}
namespace DevExpress.ExpressApp.Model {
	public interface IModelNode { }
}
namespace DevExpress.ExpressApp.Model.NodeGenerators {
	public abstract class ModelNodesGeneratorBase { }
}
namespace DevExpress.ExpressApp.Editors {
	public abstract class ViewItem { }
}
namespace DevExpress.ExpressApp.Utils {
	public static class Guard { }
}
