// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using DBUtility.WEBEditionName;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace Support
{
    public class SentinelEmpty059
    {
        public static EnumerableRowCollection<DataRow> AsRows(DataTable dt) => dt.AsEnumerable();
        public static EnumerableRowCollection<DataRow> AsEnumerable(DataTable dt) => dt.AsEnumerable();
    }
}
