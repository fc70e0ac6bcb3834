// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder0824
    {
        public static string GetMapBtypeLoadOut(DBUtility.WEBEditionName.IxreDex_12_0 edition, Model.Web_Query.Query_CarLoadBtypeSummary clbs, string dispatchBillType, ref string strWhere, ref string strWhere2, string dbName) => edition.GetSearchMapPointBody(clbs, dispatchBillType, ref strWhere, ref strWhere2, dbName);
    }
}
