// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Singletons
{
    public class BlankAnchor
    {
        public static string Convert(EVTAVIA.Controllers.DataTableJson helper, DataTable dt) => helper.DataTableToJson(dt);
    }
}
