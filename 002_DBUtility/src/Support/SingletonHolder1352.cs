// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder1352
    {
        public static string BuildCondition(DBUtility.WEBEditionName.BaseWEBEditionName edition, bool state, string table, string field, string value) => DBUtility.DBHelper.GetNWZBle1SaleSQL(edition, state, table, field, value);
    }
}
