// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0434
    {
        public static Model.Belrator_UpimageDetaModel Create() => new Model.Belrator_UpimageDetaModel();
        public static Model.Belrator_UpimageDetaModel CreateDetail() => new Model.Belrator_UpimageDetaModel();
    }
}
