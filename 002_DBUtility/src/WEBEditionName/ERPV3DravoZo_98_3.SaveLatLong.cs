/*
 * Methods that read and write customer coordinates, the customer tree, employee assignment and
 * visit records by building SQL text and running it through SqlHelper on the connection for
 * DBName. Caller values go through EscapeSqlLiteral before being placed inside quoted literals.
 * RemoveResolution and QuoteIdList turn comma-separated ids into quoted lists for IN clauses.
 * SaveLatLong is an update-then-insert pair. No state is kept between calls, and each statement
 * gets its connection from GetEasyAccountsConnection.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Tries an update keyed on typeid first and inserts only when no row was affected,
        /// returning the count from whichever statement ran last; for a customer with no address
        /// row the update gives 0, the insert gives 1, and 1 is returned.
        /// </summary>
        public override int SaveLatLong(string Lat, string Long, string typeid, string DBName)
        {
            string updateHead = "update T_CustomerAddress set Longitude='";
            string text = EscapeSqlLiteral(Long);
            string text2 = "',Latitude='";
            string text3 = EscapeSqlLiteral(Lat);
            string text4 = "', Updatetime='";
            // Timestamps are written as text in the server's local time, in the same format used
            // by every method here.
            string text5 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string text6 = "' where customerid = '";
            string text7 = EscapeSqlLiteral(typeid);
            string text8 = "'";
            string sql = updateHead + text + text2 + text3 + text4 + text5 + text6 + text7 + text8;
            int num = SqlHelper.ExecuteNonQuery(SqlHelper.GetEasyAccountsConnection(DBName), sql);
            if (num == 0)
            {
                // The insert has no column list, so its values bind by position and depend on the
                // table's column order; the first value is typeid prefixed with P, so typeid 00012
                // becomes 'P00012', followed by typeid, Long, Lat, the time and 'sys'.
                string insertHead = "insert into t_customeraddress values(";
                string text14 = "'";
                string text15 = "P";
                string text16 = EscapeSqlLiteral(typeid);
                string text18 = "','";
                string text19 = EscapeSqlLiteral(typeid);
                string text20 = "','";
                string text21 = EscapeSqlLiteral(Long);
                string text22 = "','";
                string text23 = EscapeSqlLiteral(Lat);
                string text24 = "','";
                string text25 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                string text26 = "','";
                string text27 = "sys";
                string text28 = "','";
                string text30 = "')";
                sql = insertHead + text14 + text15 + text16 + text18 + text19 + text20 + text21 + text22 + text23 + text24 + text25 + text26 + text27 + text28 + text30;
                num = SqlHelper.ExecuteNonQuery(SqlHelper.GetEasyAccountsConnection(DBName), sql);
            }
            return num;
        }

        /// <summary>
        /// With a TypeID it returns that single node plus whether any node names it as parent;
        /// without one it returns every root node, where the exists subquery is not tied to each
        /// row and so has the same value on every returned row.
        /// </summary>
        public override DataTable GetWLTCustomersTreeList(string DBName, string TypeID)
        {
            StringBuilder sql = new StringBuilder();
            bool flag = !string.IsNullOrEmpty(TypeID);
            if (flag)
            {
                sql.Append("select exists(select 1 from t_btypetree where pbtypeid='" + EscapeSqlLiteral(TypeID) + "') hasChildren,numbertype,typeid,fullname,typeid code,fullname name,1 as datatype 1 from t_btypetree where typeid='" + EscapeSqlLiteral(TypeID) + "'");
            }
            else
            {
                sql.Append("select exists(select 1 from t_btypetree where pbtypeid is null) hasChildren,numbertype,typeid,fullname,typeid code,fullname name,1 as datatype 1 from t_btypetree where pbtypeid is null");
            }
            DataTable dt = SqlHelper.GetDataTable(SqlHelper.GetEasyAccountsConnection(DBName), sql.ToString());
            return dt;
        }

        /// <summary>
        /// Sends a count and an insert as one batch; the insert runs whatever the count finds, and
        /// the result is whatever ExecuteNonQuery reports for the whole batch.
        /// </summary>
        public override int GetAddressResolution(string btypeid, string Longitude, string Latitude, string DBName)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select count(id) from t_customeraddress where customerid='" + EscapeSqlLiteral(btypeid) + "'");
            sql.Append(";");
            sql.Append("insert into t_customeraddress(customerid,longitude,latitude,Updatetime,Creator) values('" + EscapeSqlLiteral(btypeid) + "','" + EscapeSqlLiteral(Longitude) + "','" + EscapeSqlLiteral(Latitude) + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','sys')");
            return SqlHelper.ExecuteNonQuery(SqlHelper.GetEasyAccountsConnection(DBName), sql.ToString());
        }

        /// <summary>
        /// Updates every address row for the customer and returns the affected count, which is 0
        /// when the customer has no address row.
        /// </summary>
        public override int UpdateResolutionAddress(string btypeid, string Longitude, string Latitude, string DBName)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("update t_customeraddress set");
            sql.Append(" Latitude='" + EscapeSqlLiteral(Latitude) + "',");
            sql.Append(" Longitude='" + EscapeSqlLiteral(Longitude) + "',");
            sql.Append(" Updatetime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'");
            sql.Append(" where customerid='" + EscapeSqlLiteral(btypeid) + "'");
            return SqlHelper.ExecuteNonQuery(SqlHelper.GetEasyAccountsConnection(DBName), sql.ToString());
        }

        /// <summary>
        /// The where clause filters on the address table's customerid, so only tree entries with a
        /// matching address row are counted; a result of 0 means the customer has no stored
        /// address.
        /// </summary>
        public override int isResolutionAddress(string btypeid, string DBName)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select bp.fullname,ca.id from t_btypetree bp left join t_customeraddress ca on bp.typeid=ca.customerid where customerid='" + EscapeSqlLiteral(btypeid) + "'");
            DataTable dataTable = SqlHelper.GetDataTable(SqlHelper.GetEasyAccountsConnection(DBName), sql.ToString());
            return dataTable.Rows.Count;
        }

        /// <summary>
        /// Accepts one id or a comma-separated list and deletes matching address rows; the deleted
        /// count is both written to count and returned, and a null btypeid makes Split throw.
        /// </summary>
        public override int RemoveResolution(string btypeid, ref int count, string DBName)
        {
            StringBuilder sql = new StringBuilder();
            string[] sArray = btypeid.Split(new char[]
            {
                ','
            });
            bool flag = sArray.Length > 1;
            if (flag)
            {
                // The parameter is reused as the output buffer, so it is cleared before the quoted
                // list is built.
                btypeid = string.Empty;
                for (int i = 0; i < sArray.Length; i++)
                {
                    // Only the last element is left without a trailing comma, so input "a,b"
                    // becomes 'a','b'.
                    bool flag2 = i == sArray.Length - 1;
                    if (flag2)
                    {
                        btypeid = btypeid + "'" + EscapeSqlLiteral(sArray[i]) + "'";
                    }
                    else
                    {
                        btypeid = btypeid + "'" + EscapeSqlLiteral(sArray[i]) + "',";
                    }
                }
            }
            else
            {
                // Elements are not trimmed here, unlike QuoteIdList, so spaces around ids stay
                // inside the quotes.
                string s = btypeid;
                btypeid = "'" + EscapeSqlLiteral(s) + "'";
            }
            sql.Append(" delete from t_customeraddress where customerid in (" + btypeid + ")");
            count = SqlHelper.ExecuteNonQuery(SqlHelper.GetEasyAccountsConnection(DBName), sql.ToString());
            return count;
        }

        public override DataTable GetAllLinesForSelect(string DBName)
        {
            // Only lines with deleted=0 are listed, with fname_l2 returned under the alias name.
            StringBuilder sql = new StringBuilder("select id,fname_l2 name from t_customlinename where deleted=0");
            return SqlHelper.GetDataTable(SqlHelper.GetEasyAccountsConnection(DBName), sql.ToString());
        }

        public override int ExistBtypeExtendInfo(string btypeid, string DBName)
        {
            // All columns are fetched, but only the row count is used, as an existence check.
            StringBuilder sql = new StringBuilder("select * from t_btypeextendinfo where typeid='" + EscapeSqlLiteral(btypeid) + "'");
            return SqlHelper.GetDataTable(SqlHelper.GetEasyAccountsConnection(DBName), sql.ToString()).Rows.Count;
        }

        public override int SetCustomerEmployee(string employeeid, string customerids, string DBName)
        {
            // customerids goes through QuoteIdList, so both bare and already-quoted ids end up as
            // one quoted IN list.
            string[] sArray = new string[]
            {
                "update t_btypetree set EmployeeId='",
                EscapeSqlLiteral(employeeid),
                "' where typeid in (",
                QuoteIdList(customerids),
                ")"
            };
            string strSql = string.Concat(sArray);
            StringBuilder sql = new StringBuilder(strSql);
            return SqlHelper.ExecuteNonQuery(SqlHelper.GetEasyAccountsConnection(DBName), sql.ToString());
        }

        /// <summary>
        /// Rows are ordered by visittime descending with limit 3, so at most three are returned.
        /// </summary>
        public override DataTable GetLastThreeTimes(string btypeid, string DBName)
        {
            string sqlHead = "select datatime from t_CustomerVisitInfo where btypeid='";
            string text = EscapeSqlLiteral(btypeid);
            string text2 = "'and visittype 1 ";
            string text3 = "'and visittype = 0' order by visittime desc limit 3";
            string text4 = sqlHead + text + text2 + text3;
            return SqlHelper.GetDataTable(SqlHelper.GetEasyAccountsConnection(DBName), text4);
        }

        public override DataTable GetOverdueVisitList(int page, int pagesize, ref int count, string DBName)
        {
            // Counts visits with visittype 0 older than 30 days, for customers still in
            // t_btypetree and not marked with callback='是' in t_btypeextendinfo; count is filled
            // before the page is fetched.
            count = (int)SqlHelper.ExecuteScalar(SqlHelper.GetEasyAccountsConnection(DBName), "select count(btypeid) from t_customervisitinfo where btypeid not in (select typeid from t_btypeextendinfo where callback='是')and visittype=0 and t_customervisitinfo.visittime<sysdate()-interval '30' day and btypeid in(select typeid from t_btypetree)");
            // page is used directly as the offset, so it counts rows rather than pages: page=20
            // with pagesize=10 returns rows 21 to 30.
            return SqlHelper.GetDataTable(SqlHelper.GetEasyAccountsConnection(DBName), string.Format("select btypeid from(select * from t_customervisitinfo where btypeid not in(select typeid from t_btypeextendinfo where callback='是')and  visittype=0 and visittime<sysdate()-interval '30' day and t_customervisitinfo.btypeid in(select typeid from t_btypetree))c where btypeid in(select typeid from t_btypetree) limit {0} offset {1}", pagesize, page));
        }


        /// <summary>
        /// Normalises a comma-separated id list by trimming each part, stripping one surrounding
        /// pair of quotes, then escaping and re-quoting it, so " 'a', b" becomes 'a','b' without
        /// doubled quotes; null input returns null.
        /// </summary>
        private static string QuoteIdList(string ids)
        {
            if (ids == null)
            {
                return null;
            }
            string[] parts = ids.Split(',');
            for (int i = 0; i < parts.Length; i++)
            {
                string part = parts[i].Trim();
                // The length check keeps a lone quote from being treated as an opening and closing
                // pair.
                if (part.Length >= 2 && part.StartsWith("'") && part.EndsWith("'"))
                {
                    // Doubled quotes are reduced to one before escaping, so they are not escaped
                    // twice.
                    part = part.Substring(1, part.Length - 2).Replace("''", "'");
                }
                parts[i] = "'" + EscapeSqlLiteral(part) + "'";
            }
            return string.Join(",", parts);
        }
    }
}
