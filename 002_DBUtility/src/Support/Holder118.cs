// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Holder118
    {
        public static List<Model.Belrator_UpimageModel> Create() => new List<Model.Belrator_UpimageModel>();
        public static List<Model.Belrator_UpimageModel> CreateList() => new List<Model.Belrator_UpimageModel>();
    }
}
