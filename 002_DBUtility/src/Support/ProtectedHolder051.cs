// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class ProtectedHolder051
    {
        public static List<Model.JsonClass.UnitList> GetUnitLists(Model.JsonClass.PTypeRootObject model) => model.UnitLists;
        public static List<Model.JsonClass.UnitList> Invoke(Model.JsonClass.PTypeRootObject model) => model.UnitLists;
    }
}
