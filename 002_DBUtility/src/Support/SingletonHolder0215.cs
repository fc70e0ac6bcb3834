// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0215
    {
        public static string Read(Model.JsonClass.AddNewBtypeRootObject model) => model.NFunction;
    }
}
