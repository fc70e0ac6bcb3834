/*
 * Runs dealer maintenance SQL against the Customers and RelevanceAreaDB_Rights tables, building
 * each statement as text and executing it through dbHelperSQLP on the database named by DBName.
 * Text values are embedded as quoted literals after SqlText doubles their single quotes, and sort
 * or level values pass through SqlNumber first. One method exchanges a dealer's Sort with a
 * neighbouring row. The other two add area rows for a dealer, numbering area5 from the count of
 * that dealer's Customers rows.
 */
using System;
using System.Text;
using System.Data;
using System.Globalization;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 经销商排序上移或下移
        /// </summary>
        /// <param name="lodeid">键值</param>
        /// <param name="sort">存排序值</param>
        /// <param name="num">存编号</param>
        /// <param name="operation">操作（上移，下移）</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>受影响的行数</returns>
        public override int UpOrDownCustomersByLode(string lodeid, string sort, string num, string operation, string DBName)
        {
            StringBuilder sb = new StringBuilder();
            sort = SqlNumber(sort);
            num = SqlNumber(num);
            // Only the exact string 上移 moves a dealer up; any other operation value, including
            // null, takes the +1 branch.
            if (operation == "上移")
            {
                // Two updates run in one batch. The first gives sort to the neighbour whose Sort
                // is one below the dealer's and equals num. The second moves the dealer's own row
                // from sort to sort-1 unless sort equals num. The neighbour update must come first
                // because its subquery reads the dealer's Sort before that value changes. Example:
                // dealer at 5, neighbour at 4, sort=5 and num=4 leave the neighbour at 5 and the
                // dealer at 4.
                sb.Append(string.Concat(new string[] { 
            "update Customers set Sort=", sort, " where Keyword<>'", SqlText(lodeid), "' and Sort=(select Sort from Customers where Keyword='", SqlText(lodeid), "')-1 and Sort=", num, " update Customers set Sort=", sort, "-1 where Sort=", sort, " and Sort<>", num, " and Keyword='", SqlText(lodeid), "'" }));
            }
            else
            {
                // This mirrors the up case with +1: the neighbour one above takes sort, and the
                // dealer moves to sort+1.
                sb.Append(string.Concat(new string[] { 
            "update Customers set Sort=", sort, " where Keyword<>'", SqlText(lodeid), "' and Sort=(select Sort from Customers where Keyword='", SqlText(lodeid), "')+1 and Sort=", num, " update Customers set Sort=", sort, "+1 where Sort=", sort, " and Sort<>", num, " and Keyword='", SqlText(lodeid), "'" }));
            }
            return dbHelperSQLP.ExecuteSql(DBName,sb.ToString());
        }

        /// <summary>
        /// 区域不存在时为经销商新增区域
        /// </summary>
        /// <param name="strWhere">区域名称</param>
        /// <param name="loginid">登录账号</param>
        /// <param name="BtypeLode">经销商键值</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>受影响的行数</returns>
        public override int GetOneAreaSelectByLode(string strWhere, string loginid, string BtypeLode, string DBName)
        {
            // num starts at 1, so a dealer with no Customers rows gets area5 2, the same as a
            // dealer with exactly one row.
            int num = 1;
            StringBuilder strSql = new StringBuilder();
            strSql.Append(" select area5 from Customers where Keyword='" + SqlText(BtypeLode) + "'");
            DataTable dt = dbHelperSQLP.Query(DBName,strSql.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // The base is the number of rows returned, not any area5 value read from them.
                num = dt.Rows.Count;
            }
            StringBuilder strSql3 = new StringBuilder();
            strSql3.Append(" select area5 from RelevanceAreaDB_Rights where AreaName='" + SqlText(strWhere) + "' and Keyword='" + SqlText(BtypeLode) + "'");
            DataTable dt2 = dbHelperSQLP.Query(DBName,strSql3.ToString()).Tables[0];
            int result = 0;
            // The insert happens only when this area name is not yet linked to the dealer;
            // otherwise nothing is written and 0 is returned.
            if (Convert.ToInt16((dt2.Rows.Count)) <= 0)
            {
                num = num + 1;
                StringBuilder sb1 = new StringBuilder();
                // NewTime is written as text in the current culture's date format.
                sb1.Append("Insert into [RelevanceAreaDB_Rights](AreaName,Keyword,Editor,NewTime,area5) values('" + SqlText(strWhere) + "','" + SqlText(BtypeLode) + "','" + SqlText(loginid) + "','" + DateTime.Now.ToString() + "','" + num.ToString() + "')");
                result = dbHelperSQLP.ExecuteSql(DBName,sb1.ToString());
            }
            return result;
        }

        /// <summary>
        /// 按区域级别为经销商补充区域
        /// </summary>
        /// <param name="strWhere">区域级别</param>
        /// <param name="loginid">登录账号</param>
        /// <param name="BtypeLode">经销商键值</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>受影响的行数</returns>
        public override int GetAreaSelectoneByLode(string strWhere, string loginid, string BtypeLode, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            string StrWhere = "";
            // A value of -1 selects every level above 1, and any other non-empty text selects that
            // single level. A null strWhere throws on Trim.
            if (strWhere.Trim() == "-1")
            {
                StrWhere = "area5>1";
            }
            else if (!"".Equals(strWhere.Trim()))
            {
                StrWhere = "area5=" + SqlNumber(strWhere) + " ";
            }
            strSql.Append("select AreaName from RelevanceAreaDB_Rights where " + StrWhere + " and Keyword='" + SqlText(BtypeLode) + "' order by area5");
            DataTable dt = dbHelperSQLP.Query(DBName,strSql.ToString()).Tables[0];
            int result = 0;
            if (dt.Rows.Count > 0)
            {
                int AreaNum = 0;
                StringBuilder strSql2 = new StringBuilder();
                strSql2.Append(" select area5 from Customers where Keyword='" + SqlText(BtypeLode) + "'");
                DataTable ds = dbHelperSQLP.Query(DBName,strSql2.ToString()).Tables[0];
                if (ds.Rows.Count > 0)
                {
                    // AreaNum starts at the dealer's Customers row count, or 0 when there are
                    // none.
                    AreaNum = ds.Rows.Count;
                }
                // Each selected area is inserted again for the dealer with the next area5 number,
                // in ascending area5 order. Example: with one Customers row and two matching
                // areas, the new rows get area5 values 2 and 3. result keeps only the return value
                // of the last insert.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    AreaNum = AreaNum + 1;
                    StrWhere = "Insert into [RelevanceAreaDB_Rights](AreaName,Keyword,Editor,NewTime,area5) values('" + SqlText(dt.Rows[i][0].ToString()) + "','" + SqlText(BtypeLode) + "','" + SqlText(loginid) + "','" + DateTime.Now.ToString() + "','" + AreaNum.ToString() + "')";
                    result = dbHelperSQLP.ExecuteSql(DBName, StrWhere);
                }
            }
            return result;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: a'b becomes
        /// a''b. A null value comes back as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
