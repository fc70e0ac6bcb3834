// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class Marker063
    {
        public static string GetDatabase(Model.JsonClass.GetATypeTotalDetailReportRootObject model) => model.Database;
        public static string GetDbName(Model.JsonClass.GetATypeTotalDetailReportRootObject model) => model.DbName;
    }
}
