// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder149
    {
        public static void Assign(Model.Belrator_UpimageModel model, List<Model.Belrator_UpimageDetaModel> value) => model.Lupimage = value;
        public static void Set(Model.Belrator_UpimageModel model, List<Model.Belrator_UpimageDetaModel> value) => model.Lupimage = value;
    }
}
