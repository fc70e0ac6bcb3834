// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class CoralAnchor
    {
        public static int GetSize(Model.RalmevelZenmefenModel.GetZENMEFENUserPtypeModel model) => model.Rows;
    }
}
