/*
 * Runs registration and sale-detail operations against a SQLite database chosen by DbName. Each
 * method formats a SQL template or literal with its arguments and opens the connection through
 * SqliteHelper.GetWebConSQlite. It then either reads the first row of a query or runs a non-query,
 * and an affected-row count above zero becomes the boolean result. The four registration methods
 * first map the caller's virtual name to a fixed value from WEBEditionNameModel. Caller-supplied
 * values placed in the SQL pass through EscapeSqlValue, and column names pass through
 * QuoteIdentifier.
 */
using System;
using System.Data;
using DBUtility.WEBEditionName;
namespace DBUtility.WEBEditionName
{
    public abstract partial class BaseWEBEditionName
    {
        public int GetUserRegisterCount(string VirualName, string DbName)
        {
            // An empty name becomes the LANTEDEX format filled with ""; any other value is replaced
            // by RemberVirualName, so the caller's text itself is never used.
            if (string.IsNullOrEmpty(VirualName))
                VirualName = string.Format(WEBEditionNameModel.LANTEDEXVirualName, "");
            else
                VirualName = WEBEditionNameModel.RemberVirualName;
            int count = 0;
            // The mapped name fills placeholder {0} of the count query.
            string sql = string.Format(WEBEditionNameModel.GetUserRegisterCount_SQL, VirualName);
            DataTable dt = SqliteHelper.GetDataTableBySql(SqliteHelper.GetWebConSQlite(DbName), sql);
            // Only the first cell of the first row is read, converted by ToolDB.GetDBIntByobj. The
            // query must return at least one row, because Rows[0] on an empty DataTable throws.
            count = ToolDB.GetDBIntByobj(dt.Rows[0][0]);
            return count;
        }
        public bool DelImieInfo(string pcid, string uniqueid, string VirualName, string DbName)
        {
            // Same mapping as GetUserRegisterCount, so only whether the argument is empty affects
            // the statement.
            if (string.IsNullOrEmpty(VirualName))
                VirualName = string.Format(WEBEditionNameModel.LANTEDEXVirualName, "");
            else
                VirualName = WEBEditionNameModel.RemberVirualName;
            bool fa = false;
            // Positional values for Edtion.DelImieInfoSQLLite: indexes 0 and 5 are empty, 1 is the
            // LANTEDEX constant, 2 the escaped uniqueid, 3 the current local time in the current
            // culture's default format, and 4 the mapped name.
            string[] vs = { "", WEBEditionNameModel.LANTEDEX, EscapeSqlValue(uniqueid), DateTime.Now.ToString(), VirualName, "" };
            string sql = string.Format(Edtion.DelImieInfoSQLLite, vs);
            // True only when at least one row was affected.
            fa = SqliteHelper.ExecteNonQueryBySql(SqliteHelper.GetWebConSQlite(DbName), sql) > 0;
            return fa;
        }
        public bool DelAllRegisterUser(string VirualName, string DbName)
        {
            // Unlike the other registration methods, a non-empty name maps to an empty string
            // rather than RemberVirualName before it fills DelAllRegisterUser_SQL.
            if (string.IsNullOrEmpty(VirualName))
                VirualName = string.Format(WEBEditionNameModel.LANTEDEXVirualName, "");
            else
                VirualName = "";
            bool fa = false;
            string sql = string.Format(WEBEditionNameModel.DelAllRegisterUser_SQL, VirualName);
            fa = SqliteHelper.ExecteNonQueryBySql(SqliteHelper.GetWebConSQlite(DbName), sql) > 0;
            return fa;
        }
        public bool Updatep(string type, string uniqueid, string pcid, string Cusercode, string Company, string Sheng, string Shi, string Person, string Tel, string Usercount, string PayFor, string banben, string virualname, string DbName)
        {
            // The lower-case virualname is the argument, and VirualName holds its mapped form
            // under the same rule as the other registration methods.
            string VirualName = "";
            if (string.IsNullOrEmpty(virualname))
            {
                VirualName = string.Format(WEBEditionNameModel.LANTEDEXVirualName, "");
            }
            else
            {
                VirualName = WEBEditionNameModel.RemberVirualName;
            }
            System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
            bool fa = false;
            // CheckUserSQL is filled with the escaped uniqueid and the mapped name. Its result
            // must have a column named RCount and at least one row.
            string csql = string.Format(Edtion.CheckUserSQL, EscapeSqlValue(uniqueid), VirualName);
            DataTable dtcheck = SqliteHelper.GetDataTableBySql(SqliteHelper.GetWebConSQlite(DbName), csql);
            // When RCount is zero or below, nothing is written and false is returned.
            if (ToolDB.GetDBIntByobj(dtcheck.Rows[0]["RCount"]) > 0)
            {
                // If the first column exceeds Pversion.GetPVersionCount for this database and
                // name, true is returned without any update. For example, 6 against a count of 5
                // gives true with no write, while 5 against 5 falls through to the update.
                if (ToolDB.GetDBIntByobj(dtcheck.Rows[0][0]) > Pversion.GetPVersionCount(DbName, VirualName))
                {
                    fa = true;
                }
                else
                {
                    // Sixteen positional values for updateReginSQL: eleven escaped fields, the
                    // mapped name, three copies of the current time, and the escaped uniqueid
                    // last.
                    string[] vs = { EscapeSqlValue(type), EscapeSqlValue(pcid), EscapeSqlValue(Cusercode), EscapeSqlValue(Company), EscapeSqlValue(Sheng), EscapeSqlValue(Shi), EscapeSqlValue(Person), EscapeSqlValue(Tel), EscapeSqlValue(Usercount), EscapeSqlValue(PayFor), EscapeSqlValue(banben), VirualName, DateTime.Now.ToString(), DateTime.Now.ToString(), DateTime.Now.ToString(), EscapeSqlValue(uniqueid) };
                    fa = SqliteHelper.ExecteNonQueryBySql(SqliteHelper.GetWebConSQlite(DbName), string.Format(Edtion.updateReginSQL, vs)) > 0;
                }
            }
            return fa;
        }
        public bool SetPrices(string price, string billNumberID, string DBName, string billType,
         string TypeUseruuID)
        {
            string sql = "";
            object[] vs = { EscapeSqlValue(price), EscapeSqlValue(billNumberID), EscapeSqlValue(billType), EscapeSqlValue(TypeUseruuID) };
            // Sets Price on XS_Purselldetail rows matching Cid, BillType and TypeUserUUID, with
            // every value escaped and placed inside single quotes.
            sql = string.Format("Update XS_Purselldetail set Price='{0}' where Cid='{1}' and BillType='{2}' and  TypeUserUUID='{3}'", vs);
            return SqliteHelper.ExecteNonQueryBySql(SqliteHelper.GetWebConSQlite(DBName), sql) > 0;
        }
        public bool DelPromoPtypeByID(string typeid, string billNumberID, string DBName, string billType,
         string TypeUseruuID)
        {
            string sql = "";
            object[] vs = { EscapeSqlValue(typeid), EscapeSqlValue(billNumberID), EscapeSqlValue(billType), EscapeSqlValue(TypeUseruuID) };
            // Only rows with DetailFlag above zero are removed, matched on PID.
            sql = string.Format("Delete from XS_Purselldetail where PID='{0}' and Cid='{1}' and BillType='{2}' and  TypeUserUUID='{3}' and DetailFlag>0", vs);
            return SqliteHelper.ExecteNonQueryBySql(SqliteHelper.GetWebConSQlite(DBName), sql) > 0;
        }
        public bool SetPromoptype(string typeid, string fieldValue, string fieldName, string fieldValue2, string fieldName2, string billNumberID,
            string DBName, string billType,
         string TypeUseruuID)
        {
            string sql = "";
            // Each non-empty value adds one UPDATE prefixed by ';', so passing both values runs
            // two statements in one call. A field whose value is null or empty is left unchanged.
            if (!string.IsNullOrEmpty(fieldValue))
            {
                // fieldName is a column name, so it goes through QuoteIdentifier instead of
                // EscapeSqlValue.
                object[] vs = { EscapeSqlValue(typeid), QuoteIdentifier(fieldName), EscapeSqlValue(fieldValue), EscapeSqlValue(billNumberID), EscapeSqlValue(billType), EscapeSqlValue(TypeUseruuID) };
                sql = sql + string.Format(";Update XS_Purselldetail set {1}='{2}' where Cid='{3}' and BillType='{4}' and  TypeUserUUID='{5}' and PID='{0}'", vs);
            }
            if (!string.IsNullOrEmpty(fieldValue2))
            {
                object[] vs = { EscapeSqlValue(typeid), QuoteIdentifier(fieldName2), EscapeSqlValue(fieldValue2), EscapeSqlValue(billNumberID), EscapeSqlValue(billType), EscapeSqlValue(TypeUseruuID) };
                sql = sql + string.Format(";Update XS_Purselldetail set {1}='{2}' where Cid='{3}' and BillType='{4}' and  TypeUserUUID='{5}' and PID='{0}'", vs);
            }
            // If both values are empty, sql is still the empty string when it reaches this call.
            return SqliteHelper.ExecteNonQueryBySql(SqliteHelper.GetWebConSQlite(DBName), sql) > 0;
        }
        public bool DelPromoStockByID(string typeid, string billNumberID, string DBName, string billType,
         string TypeUseruuID)
        {
            string sql = "";
            object[] vs = { EscapeSqlValue(typeid), EscapeSqlValue(billNumberID), EscapeSqlValue(billType), EscapeSqlValue(TypeUseruuID) };
            // Same statement as DelPromoPtypeByID: rows matched on PID with DetailFlag above zero.
            sql = string.Format("Delete from XS_Purselldetail where PID='{0}' and Cid='{1}' and BillType='{2}' and  TypeUserUUID='{3}' and DetailFlag>0", vs);
            return SqliteHelper.ExecteNonQueryBySql(SqliteHelper.GetWebConSQlite(DBName), sql) > 0;
        }
        public bool DelPromoBtypeByID(string btypeid, string billnumberId, string DBName, string billType,
         string TypeUseruuID)
        {
            string sql = "";
            object[] vs = { EscapeSqlValue(btypeid), EscapeSqlValue(billnumberId), EscapeSqlValue(billType), EscapeSqlValue(TypeUseruuID) };
            // Matches on BID and removes only rows with DetailFlag below zero, the opposite sign
            // from the two PID deletions.
            sql = string.Format("Delete from XS_Purselldetail where BID='{0}' and Cid='{1}' and BillType='{2}' and  TypeUserUUID='{3}' and DetailFlag<0", vs);
            return SqliteHelper.ExecteNonQueryBySql(SqliteHelper.GetWebConSQlite(DBName), sql) > 0;
        }
        private static string QuoteIdentifier(string name)
        {
            // Wraps the name in double quotes and doubles any inner quote, so a"b becomes "a""b".
            // A null name stays null, which string.Format renders as empty text.
            return name == null ? null : "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
