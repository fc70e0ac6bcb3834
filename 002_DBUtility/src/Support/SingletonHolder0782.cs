// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0782
    {
        public static void Assign(Model.Belrator_UpimageDetaModel model, string value) => model.bTypeid = value;
        public static void Set(Model.Belrator_UpimageDetaModel model, string value) => model.bTypeid = value;
    }
}
