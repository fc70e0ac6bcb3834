// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class UpimageListAdder
    {
        public static void Add(List<Model.Belrator_UpimageModel> list, Model.Belrator_UpimageModel item) => list.Add(item);
    }
}
