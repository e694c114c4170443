// Stand-in for the outside utility library: only the members that src/ calls.
using System;
using System.ComponentModel;
using System.Resources;
namespace DevExpress.Utils {
	public enum DefaultBoolean { True, False, Default }
	public class DXDisplayNameAttribute : DisplayNameAttribute {
		public DXDisplayNameAttribute(Type resourceFinder, string resourceFile, string resourceName)
			: base(new ResourceManager(resourceFinder.Namespace + "." + resourceFile, resourceFinder.Assembly).GetString(resourceName)) { }
	}
}
namespace DevExpress.Utils.Design {
	public class BooleanTypeConverter : BooleanConverter { }
}
namespace DevExpress.Utils.Serializing {
	public class XtraSerializablePropertyAttribute : Attribute { }
}
namespace DevExpress.WebUtils {
	public interface IViewBagOwner { }
}
