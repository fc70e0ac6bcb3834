// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker022
    {
        public static string GetCode(Model.JsonClass.UnitList unit) => unit.UnitID;
    }
}
