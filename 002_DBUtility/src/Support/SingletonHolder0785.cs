// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0785
    {
        public static Model.Belrator_UpimageModel Create() => new Model.Belrator_UpimageModel();
        public static Model.Belrator_UpimageModel CreateModel() => new Model.Belrator_UpimageModel();
    }
}
