/*
 * Looks up and adds Stype_Two rows scoped by a lodeid, and returns a paged, date-filtered list of
 * WebFundList entries. Each method builds SQL text by joining literal fragments with caller values
 * passed through SqlText. It then runs that text through DBHelperOleDb against the database named
 * by DBName. The insert paths first count the lode's existing rows and derive the new id from that
 * count. The methods share no instance state; each call stands alone.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {

        /// <summary>
        /// 新增区域时的插入
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="loginid"></param>
        /// <returns></returns>
        public override int GetOneAreaSelectByLode(string strWhere, string loginid, string BtypeLode, string DBName)
        {
            // count starts at 50 and is replaced by the lode's row count only when that exceeds
            // 50. For example, 30 rows keeps 50, while 80 rows gives 80.
            int count = 50;
            StringBuilder strSql = new StringBuilder();
            // All columns are fetched, but only the number of rows returned is used.
            strSql.Append(string.Concat("select a.id,a.name,a.ename,a.area,a.standard from Stype_Two as a where a.lodeid='", SqlText(BtypeLode), "'"));
            DataTable dt = DBHelperOleDb.Query(DBHelperOleDb.GetSqlStringCommand(DBName, strSql.ToString()), CommandType.Text).Tables[0];
            if (dt.Rows.Count > 50)
            {
                count = dt.Rows.Count;
            }
            StringBuilder ss = new StringBuilder();
            string[] Stype_TwoStr = new string[5];
            Stype_TwoStr[0] = "select a.id from Stype_Two as a where (a.ename='";
            Stype_TwoStr[1] = SqlText(strWhere);
            Stype_TwoStr[2] = "') and a.lodeid='";
            Stype_TwoStr[3] = SqlText(BtypeLode);
            Stype_TwoStr[4] = "'";
            ss.Append(string.Concat(Stype_TwoStr));
            // This checks whether the given ename already exists inside the same lode.
            DataTable dt1 = DBHelperOleDb.Query(DBHelperOleDb.GetSqlStringCommand(DBName, ss.ToString()), CommandType.Text).Tables[0];
            int result = 0;
            // The insert runs only when no match is found; otherwise nothing is written and result
            // stays 0.
            if (dt1.Rows.Count <= 0)
            {
                // The new id is count plus one: 51 when the lode has 30 rows, 81 when it has 80.
                count += 1;
                StringBuilder sr = new StringBuilder();
                string[] strTwo = new string[11];
                strTwo[0] = "insert into Stype_Two(ename,lodeid,loginid,Times,id) values('";
                strTwo[1] = SqlText(strWhere);
                strTwo[2] = "','";
                strTwo[3] = SqlText(BtypeLode);
                strTwo[4] = "','";
                strTwo[5] = SqlText(loginid);
                strTwo[6] = "','";
                // Times is written with DateTime.Now.ToString(), so its text format follows the
                // current thread culture.
                strTwo[7] = DateTime.Now.ToString();
                strTwo[8] = "','";
                strTwo[9] = count.ToString();
                strTwo[10] = "')";
                sr.Append(string.Concat(strTwo));
                result = DBHelperOleDb.ExecuteSql(DBName, sr.ToString());
            }
            return result;
        }

        /// <summary>
        /// 自动搜索
        /// </summary>
        /// <param name="strWhere"></param>
        /// <param name="loginid"></param>
        /// <returns></returns>
        public override int GetAreaSelectoneByLode(string strWhere, string loginid, string BtypeLode, string DBName)
        {
            StringBuilder str = new StringBuilder();
            string strwhere = "";
            // The comparison uses the trimmed input. This literal placeholder adds only the Types
            // filter, an exact ename adds an ename match as well, and empty input adds no filter,
            // so every row of the lode is selected.
            if (strWhere.ToString().Trim() == "-列表内搜索-")
            {
                strwhere = " and (a.Types!=@Types or a.Types is null)";
            }
            else if (strWhere.ToString().Trim() != "")
            {
                strwhere = " and ((a.ename='" + SqlText(strWhere) + "')) and (a.Types!=@Types or a.Types is null)";
            }
            string[] strSelect = new string[5];
            strSelect[0] = "select a.id,a.name,a.ename,a.area,a.standard from Stype_Two as a where 1=1 ";
            strSelect[1] = strwhere;
            strSelect[2] = " and a.lodeid='";
            strSelect[3] = SqlText(BtypeLode);
            strSelect[4] = "' ";
            str.Append(string.Concat(strSelect));
            DataTable dt = DBHelperOleDb.Query(DBHelperOleDb.GetSqlStringCommand(DBName, str.ToString()), CommandType.Text).Tables[0];
            // 50 is returned unchanged whenever 200 or fewer rows match, because nothing is
            // inserted in that case.
            int count = 50;
            if (dt.Rows.Count > 200)
            {
                // v starts at 200 and is replaced by the lode's total row count when that count is
                // nonzero. It is the base for the ids assigned below.
                int v = 200;
                StringBuilder sr = new StringBuilder();
                sr.Append(string.Concat("select a.id,a.name,a.ename,a.area,a.standard from Stype_Two as a where a.lodeid='", SqlText(BtypeLode), "'"));
                DataTable dty = DBHelperOleDb.Query(DBHelperOleDb.GetSqlStringCommand(DBName, sr.ToString()), CommandType.Text).Tables[0];
                if (dty.Rows.Count > 0)
                {
                    v = dty.Rows.Count;
                }
                // The loop steps by 10, so it visits rows 0, 10, 20 and so on. With 205 matches it
                // runs 21 times; if the lode holds 300 rows, the new ids run from 301 to 321.
                for (int i = 0; i < dt.Rows.Count; i=(i+10))
                {
                    v = (v + 1);
                    string[] strTwo = new string[11];
                    strTwo[0] = "insert into Stype_Two(ename,lodeid,loginid,Times,id) values('";
                    strTwo[1] = SqlText(dt.Rows[i][0].ToString());
                    strTwo[2] = "','";
                    strTwo[3] = SqlText(BtypeLode);
                    strTwo[4] = "','";
                    strTwo[5] = SqlText(loginid);
                    strTwo[6] = "','";
                    strTwo[7] = DateTime.Now.ToString();
                    strTwo[8] = "','";
                    strTwo[9] = v.ToString();
                    strTwo[10] = "')";
                    // strwhere is reused here to hold the insert statement text.
                    strwhere = string.Concat(strTwo);
                    // count is overwritten on every pass, so the method returns only the result of
                    // the last insert.
                    count = DBHelperOleDb.ExecuteSql(DBName, strwhere);
                }
            }
            return count;
        }

        /// <summary>
        /// 删除关联关系表
        /// </summary>
        /// <returns></returns>
        public override int DelCusLode(string num, string lodeid, string DBName)
        {
            // Both statements are sent as one batch. The update is limited to the given lode,
            // while the trailing count spans that ename across all lodes. The method returns
            // ExecuteSql's result for the whole batch.
            StringBuilder strSql = new StringBuilder();
            string[] StockIn1strings = new string[7];
            StockIn1strings[0] = "update Stype_Two set Types=@Types where ename='";
            StockIn1strings[1] = SqlText(num);
            StockIn1strings[2] = "' and lodeid='";
            StockIn1strings[3] = SqlText(lodeid);
            StockIn1strings[4] = "';select count(ID) from Stype_Two where ename='";
            StockIn1strings[5] = SqlText(num);
            StockIn1strings[6] = "'";
            strSql.Append(string.Concat(StockIn1strings));
            return DBHelperOleDb.ExecuteSql(DBName, strSql.ToString());
        }

        /// <summary>
        /// Fetches one page of fund rows joined to their user. The total number of matching rows
        /// comes back through the ref count, and the page itself is the return value.
        /// </summary>
        public override DataTable GetViewCusBaiFangList(int page, int pagesize, ref int count, string userid, string begindate, string enddate, string DBName)
        {
            string str2 = string.Empty;
            // Only a userid that decrypts to admin sees every row. Any other user is limited to
            // departments listed for it in U_user_department, matched on the userid exactly as
            // passed in.
            if (DataEncryption.Decrypt(userid).ToString() != "admin")
            {
                str2 = str2 + " and (ne.ein in(select BigID from U_user_department where LoginID ='" + SqlText(userid) + "'))";
            }
            // 返回总记录
            string sqlCount = string.Concat(new object[] { "select count(a.ID) from WebFundList as a left join WebUser as b on a.PID=b.ID where ((a.Year+'-'+a.Months+'-'+'01') between '", SqlText(begindate), "' and '", SqlText(enddate), "')" + str2 });
            // The total is read as a single scalar before the page query runs, so count reflects
            // the filter rather than the page size.
            count = Convert.ToInt32(DBHelperOleDb.GetSingle(DBHelperOleDb.GetSqlStringCommand(DBName, sqlCount)));
            string storedProcFromClause = "[WebFundList] as fl left join WebUser as wu on fl.PID=wu.ID";
            string[] str = { "*,fl.ID as eid,wu.Name as tname,wu.Types as tTypes" };
            string storedProcSelectList = string.Concat(str);
            string storedProcOrderClause = "ID ASC";
            string storedProcWhereClause = "((fl.Year+'-'+fl.Months+'-'+'01') between '" + SqlText(begindate) + "' and '" + SqlText(enddate) + "')" + str2;
            object ReturnCount = "0";
            OleDbParameter[] pras = new OleDbParameter[] {
                new OleDbParameter("@Tables", storedProcFromClause),
                new OleDbParameter("@PrimaryKey","ID"),
                new OleDbParameter("@PageSize", pagesize),
                new OleDbParameter("@PageIndex",page),
                new OleDbParameter("@IsReCount", "0"),
                new OleDbParameter("@OrderType", "1"),
                new OleDbParameter("@strGetFields", storedProcSelectList),
                new OleDbParameter("@FldName",storedProcOrderClause),
                new OleDbParameter("@DoCount", 0),
                new OleDbParameter("@OrderType",0),
                new OleDbParameter("@strWhere", storedProcWhereClause)
            };
            // The stored procedure receives the table, field, order and filter text as parameters.
            // The first table of the returned DataSet is the requested page.
            var ds = DBHelperOleDb.RunProcedure(DBName, "proc_viw_GetRecordByPage", pras, "tablename");
            return ds.Tables[0];
        }
    }
}
