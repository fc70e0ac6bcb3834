/*
 * Serves one stock report request by first running a procedure with an escaped, delimited value
 * from the request, then formatting a SQL text and returning one table of its result.
 */
using System.Data;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        public override DataTable GetPTypeStockQty(GetPTypeStockQtyObject back)
        {
            // The escaped value has one substring replaced and is wrapped on both sides by the
            // same table string before the procedure runs.
            SingletonHolder1217.ExecuteProcedure(back, string.Concat(StringTable.GetString(1928), EscapeSqlText(SingletonHolder0433.GetValue(back)).Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(1928)));
            string mySql_ = string.Format(StringTable.GetString(5807280), SingletonHolder0433.GetValue(back), EscapeSqlText(SelfHolder107.GetValue(back)));
            // The database helper is picked by a value from the request, and the returned table is
            // chosen by a constant index.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ProtectedHolder086.GetValue(back)), mySql_).Tables[IntConstants.GetInt(279384)];
        }
    }
}
