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
    public class SingletonSentinel072
    {
        public static string BuildBillTypeWhere(BaseWEBEditionName e, Model.Web_Query.Query_CarLoadBtypeSummary q, string dispatchBillType, ref string where, ref string where2, string dbName) => ((WebEditionDataAccess)e).GetSearchMapPointBody(q, dispatchBillType, ref where, ref where2, dbName);
    }
}
