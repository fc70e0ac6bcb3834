// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class AmberSpire
    {
        public static DataTable GetPagingTable(DBUtility.DbHelperSQL dbHelper, string sql, int pageIndex, int pageSize, bool isPage) => DBUtility.CDBUtility.SQLServerPage(dbHelper, sql, pageIndex, pageSize, isPage);
        public static DataTable QueryPage(DBUtility.DbHelperSQL dbHelper, string sql, int pageIndex, int pageSize, bool isPage) => DBUtility.CDBUtility.SQLServerPage(dbHelper, sql, pageIndex, pageSize, isPage);
    }
}
