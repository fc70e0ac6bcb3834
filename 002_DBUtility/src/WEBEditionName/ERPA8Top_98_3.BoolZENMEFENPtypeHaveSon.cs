/*
 * Checks whether a parent ID has child rows by counting matches in one of two tables, chosen by
 * From, and returns "TRUE" or "FALSE" as a string.
 */
using System;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override string BoolZENMEFENPtypeHaveSon(string ParID, string From, string DBName)
        {
            string returnValue = "FALSE";

            // Single quotes are doubled so the ID stays inside the SQL string literal, and a null
            // ID becomes an empty one.
            string safeParID = (ParID ?? "").Replace("'", "''");

            string strSQL = "";
            // Only the exact value "WL" queries vInterID; any other value, null included, queries
            // the company table.
            if (From == "WL")
                strSQL = "select count(*) from [ERPA8].[dbo].vInterID t1 where t1.VFParentID='" + safeParID + "'";
            else
                strSQL = "select count(*) from [ERPA8].[dbo].T_ZENMEFENCompany t1 where t1.ParentId='" + safeParID + "'";

            int count = (int)Support.SingletonHolder0173.GetSingle(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strSQL);

            // One or more matching rows means the ID has children.
            if (count > 0)
                returnValue = "TRUE";
            else
                returnValue = "FALSE";

            return returnValue;
        }
    }
}
