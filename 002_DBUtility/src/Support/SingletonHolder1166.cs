// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1166
    {
        public static string Read(Model.JsonClass.AddNewBtypeRootObject model) => model.Btype;
    }
}
