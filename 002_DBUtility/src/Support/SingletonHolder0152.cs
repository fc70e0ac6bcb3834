// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0152
    {
        public static object GetKeyword(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.OtherClass;
        public static object GetValue(Model.ShoppingClassModel.GetPTypeListByClassModel model) => model.OtherClass;
    }
}
