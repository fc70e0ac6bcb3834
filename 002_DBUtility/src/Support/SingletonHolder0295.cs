// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0295
    {
        public static void Assign(Model.Belrator_UpimageModel model, string value) => model.dminew = value;
        public static void Set(Model.Belrator_UpimageModel model, string value) => model.dminew = value;
    }
}
