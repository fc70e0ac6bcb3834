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
    public class StaticHolder011
    {
        public static string GetValue(Model.Web_Query.Query_CarLoadBtypeSummary q) => q.BillBeginDate;
        public static string GetBeginDate(Model.Web_Query.Query_CarLoadBtypeSummary q) => q.BillBeginDate;
        public static string GetRangeStart(Model.Web_Query.Query_CarLoadBtypeSummary q) => q.BillBeginDate;
    }
}
