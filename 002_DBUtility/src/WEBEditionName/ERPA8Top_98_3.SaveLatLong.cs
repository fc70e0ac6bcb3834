/*
 * Reads and writes customer location and related records for one database edition; every method
 * builds a SQL string, runs it through SqlHelper on a new connection made from DBName, and returns
 * the row count or result table. Values from callers are put inside quoted SQL literals after
 * EscapeLiteral doubles their single quotes, and ToLiteralList builds quoted IN lists. Timestamps
 * are written as local time in yyyy-MM-dd HH:mm:ss form. The methods share no state, so they can
 * be called in any order.
 */
namespace DBUtility.WEBEditionName
{
    using System;
    using System.Data;
    using System.Text;

    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Tries an UPDATE first; only when it reports zero rows is the insert path taken, and the
        /// count from whichever statement ran last is returned.
        /// </summary>
        public override int SaveLatLong(string Lat, string Long, string typeid, string DBName)
        {
            Long = EscapeLiteral(Long);
            Lat = EscapeLiteral(Lat);
            typeid = EscapeLiteral(typeid);
            string[] textArray1 = new string[] { "UPDATE dbo.CustomerLL SET LL = '", Long, "',Lat = '", Lat, "',UDate = '", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "' WHERE BtypeID = '", typeid, "' " };
            string sqlString = string.Concat(textArray1);
            int num = SqlHelper.ExecuteNonQuery(SqlHelper.CreateConnection(DBName), sqlString);
            if (num == 0)
            {
                // Deletes any row for the type id before inserting, so the table keeps at most one
                // row for it, and marks the new row with Class '2'.
                textArray1 = new string[] { "DELETE FROM dbo.CustomerLL WHERE BtypeID = '", typeid, "' ;INSERT INTO dbo.CustomerLL(BtypeID,LL,Lat,UDate,Class)VALUES('", typeid, "', '", Long, "','", Lat, "', '", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "','2')" };
                sqlString = string.Concat(textArray1);
                num = SqlHelper.ExecuteNonQuery(SqlHelper.CreateConnection(DBName), sqlString);
            }
            return num;
        }

        public override DataTable GetWLTCustomersTreeList(string DBName, string TypeID)
        {
            StringBuilder strSql = new StringBuilder();
            // The value "0" selects only the top-level (level 1) entries; any other value is read
            // as a comma-separated list of type ids.
            if (TypeID == "0")
            {
                strSql.Append(" SELECT * from (  SELECT d.FullName, d.FFullName,d.Typeid AS Code from dbo.Sorta09 AS d   where Deleted = 0 aND CurUsed = 1 AND d.level = 1   ) t where t.FullName <> '重复的客户'  ");
            }
            else
            {
                // TypeID is converted to VARCHAR so it can be compared with the quoted strings
                // that ToLiteralList produces, and rows whose FullName equals the fixed literal
                // are left out.
                strSql.Append(" SELECT * from (  SELECT d.FullName, d.FFullName,d.Typeid AS Code from dbo.Sorta09 AS d   where  CONVERT(VARCHAR,d.TypeID) IN(" + ToLiteralList(TypeID) + ") and d.Deleted = 0 aND d.CurUsed = 1   ) t where t.FullName <> '重复的客户'  ");
            }
            return SqlHelper.ExecuteDataTable(SqlHelper.CreateConnection(DBName), strSql.ToString());
        }

        public override int GetAddressResolution(string btypeid, string Longitude, string Latitude, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            btypeid = EscapeLiteral(btypeid);
            Longitude = EscapeLiteral(Longitude);
            Latitude = EscapeLiteral(Latitude);
            // The SELECT and the INSERT go to the server as one batch, the SELECT result is not
            // read, and the insert runs whether or not a row already exists.
            strSql.Append("select 1 FROM Sorta09 AS a07 WHERE TypeID = '" + btypeid + "' ");
            strSql.Append(" ;insert into Sorta09 (TypeID,Longitude,Latitude,UpdateDate) values(");
            StringBuilder builder2 = strSql;
            string[] textArray3 = new string[] { "'", btypeid, "', '", Longitude, "', '", Latitude, "', '", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "')" };
            builder2.Append(string.Concat(textArray3));
            return SqlHelper.ExecuteNonQuery(SqlHelper.CreateConnection(DBName), strSql.ToString());
        }

        public override int UpdateResolutionAddress(string btypeid, string Longitude, string Latitude, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Sorta09 set Latitude = '" + EscapeLiteral(Latitude) + "',Longitude = '" + EscapeLiteral(Longitude) + "',UpdateDate = '" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "' where TypeID = '" + EscapeLiteral(btypeid) + "' ");
            return SqlHelper.ExecuteNonQuery(SqlHelper.CreateConnection(DBName), strSql.ToString());
        }

        public override int isResolutionAddress(string btypeid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // The number of rows found is returned, so 0 means no row has this type id.
            strSql.Append("select 1 FROM Sorta09 AS a07 WHERE TypeID = '" + EscapeLiteral(btypeid) + "'");
            DataTable table = SqlHelper.ExecuteDataTable(SqlHelper.CreateConnection(DBName), strSql.ToString());
            return table.Rows.Count;
        }

        public override int RemoveResolution(string btypeid, ref int count, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            string[] array = btypeid.Split(new char[] { ',' });
            // With more than one part, only the even-indexed parts are kept: "1,x,2,y" gives
            // indexes 0 and 2, and since 2 equals Length-2 no separator follows, giving IN
            // ('1','2').
            if (array.Length > 1)
            {
                btypeid = string.Empty;
                for (int i = 0; i < array.Length; i += 2)
                {
                    if (i == (array.Length - 2))
                    {
                        btypeid = btypeid + "" + EscapeLiteral(array[i]) + "";
                    }
                    else
                    {
                        btypeid = btypeid + "" + EscapeLiteral(array[i]) + "','";
                    }
                }
            }
            else
            {
                string str = btypeid;
                btypeid = "" + EscapeLiteral(str) + "";
            }
            strSql.Append("delete Sorta09 WHERE TypeID IN ('" + btypeid + "')");
            count = SqlHelper.ExecuteNonQuery(SqlHelper.CreateConnection(DBName), strSql.ToString());
            return count;
        }

        public override DataTable GetAllLinesForSelect(string DBName)
        {
            // Returns the rows whose Classcode is either of the two fixed codes.
            StringBuilder strSql = new StringBuilder("select * from Order03MDA where Classcode = '0020' or Classcode='0016' ");
            return SqlHelper.ExecuteDataTable(SqlHelper.CreateConnection(DBName), strSql.ToString());
        }

        public override int ExistBtypeExtendInfo(string btypeid, string DBName)
        {
            StringBuilder strSql = new StringBuilder("select count(*) from Sorta09 a02  where a02.TypeID = '" + EscapeLiteral(btypeid) + "'");
            return SqlHelper.ExecuteDataTable(SqlHelper.CreateConnection(DBName), strSql.ToString()).Rows.Count;
        }

        public override int SetCustomerEmployee(string employeeid, string customerids, string DBName)
        {
            // The customer-id string is stored whole in one row and is not split.
            string[] textArray1 = new string[] { "insert into Sorta09QD(employeeid,CustomerIds)values('", EscapeLiteral(employeeid), "','", EscapeLiteral(customerids), "')" };
            StringBuilder strSql = new StringBuilder(string.Concat(textArray1));
            return SqlHelper.ExecuteNonQuery(SqlHelper.CreateConnection(DBName), strSql.ToString());
        }

        public override DataTable GetLastThreeTimes(string btypeid, string DBName)
        {
            DataTable table = SqlHelper.ExecuteDataTable(SqlHelper.CreateConnection(DBName), "select op.SumQtyChecked,cd.Name CKName,op.BKDate from OrderMstP op left join Order03MDA cd on op.CKTypeID=cd.TypeID where btypeid='" + EscapeLiteral(btypeid) + "' order by op.BKDate desc limit(0,3)");
            return table;
        }

        /// <summary>
        /// Doubling each single quote keeps the value inside its quoted literal, so O'Neil becomes
        /// O''Neil; null stays null, and string concatenation then adds nothing.
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private static string ToLiteralList(string values)
        {
            // A null list is treated as empty, so the result is a single empty literal ''.
            string[] parts = (values ?? string.Empty).Split(new char[] { ',' });
            for (int i = 0; i < parts.Length; i++)
            {
                // Each part is trimmed of spaces and then of quotes before it is escaped and
                // quoted again, so "12, '34'" becomes '12','34'.
                parts[i] = "'" + EscapeLiteral(parts[i].Trim().Trim(new char[] { '\'' })) + "'";
            }
            return string.Join(",", parts);
        }

        public override DataTable GetOverdueVisitList(int page, int pagesize, ref int count, string DBName)
        {
            // The total count of matching rows is stored in count before the page is fetched, so
            // callers get both from one call.
            count = (int) SqlHelper.ExecuteScalar(SqlHelper.CreateConnection(DBName), "select COUNT(*) FROM dbo.View_OverdueVisitTop98 WHERE State IN ('进入','未签退')");
            // Pages start at 1: with page 3 and pagesize 10 the subquery picks the first 20 IDs by
            // Outtime descending, and TOP 10 then returns the next ten; page 1 gives TOP (0), so
            // nothing is excluded.
            DataTable table = SqlHelper.ExecuteDataTable(SqlHelper.CreateConnection(DBName), string.Format("SELECT TOP {0} * from View_OverdueVisitTop98 WHERE State IN('进入','未签退') AND ID not in (SELECT TOP ({0}*({1}-1)) ID from View_OverdueVisitTop98 WHERE State IN('进入','未签退') order By Outtime Desc ) order By Outtime Desc", pagesize, page));
            return table;
        }
    }
}
