/*
 * Builds SQL text from caller-supplied filters and runs it against the SQLite data source that
 * Common.GetDataSource picks for the given database name, returning a DataTable, a count or a
 * single value. Most methods build a WHERE or AND fragment from their arguments. Text values are
 * passed through EscapeSqlText before they are placed inside quotes. The store count method
 * instead binds parent ids as SQLite parameters. The brand methods return an empty table or zero
 * without querying, and none of the methods keeps state between calls.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using DBUtility;
using System.Data.SQLite;
namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取顶级客户列表
        /// </summary>
        /// <param name="customerid">级别代码分割</param>
        /// <param name="DBName">数据库名</param>
        /// <returns></returns>
        public override DataTable GetSimpleCustomeres(string customerid, string DBName)
        {
            // For an empty string this array has length zero, so the loop below does not run and
            // only the fallback clause set in the else branch remains.
            string[] LeAray = new string[customerid.Length];
            string str1 = string.Empty;
            if (!string.IsNullOrEmpty(customerid))
            {
                string customeridStr = customerid;
                char[] chA = new char[1];
                chA[0] = ',';
                // Each comma-separated entry must have the form code|flag, for example
                // "A01|ALL,B02|-1". An entry without a '|' makes LeArayIS[1] throw
                // IndexOutOfRangeException.
                LeAray = customeridStr.Split(chA);
            }
            else
            {
                // With no input the result trims to " VI!=654", the same clause a "-1" flag
                // produces.
                str1 = " VI!=654 OR ";
            }
            StringBuilder strSql = new StringBuilder();
            for (int i = 0; i < LeAray.Length; i += 1)
            {
                string LeArayI = LeAray[i];
                char[] chA2 = new char[1];
                chA2[0] = '|';
                string[] LeArayIS = LeArayI.Split(chA2);
                // "ALL" and any other flag except "-1" produce the same equality clause on the
                // code part. Only "-1" swaps it for the VI!=654 clause. For "A01|ALL,B02|-1" the
                // text becomes " VI=='A01' OR  VI!=654 OR ".
                if (LeArayIS[1] == "ALL")
                {
                    str1 = str1 + " VI=='" + EscapeSqlText(LeArayIS[0]) + "' OR ";
                }
                else
                {
                    if (LeArayIS[1] == "-1")
                    {
                        str1 = str1 + " VI!=654 OR ";
                    }
                    else
                    {
                        str1 = str1 + " VI=='" + EscapeSqlText(LeArayIS[0]) + "' OR ";
                    }
                }
            }
            // Cuts the final "OR " (three characters) and leaves a trailing space. At least one
            // clause is always present here, so the string is never shorter than three characters.
            str1 = str1.Substring(0, str1.Length - 3);
            strSql.Append("" + str1 + "");
            // The OR-joined conditions are executed exactly as built.
            return DBHelperSQLite.ExecuteDataTable(Common.GetDataSource(DBName), strSql.ToString());
        }

        /// <summary>
        /// 获取商品类型列表
        /// </summary>
        /// <param name="aSel"></param>
        /// <param name="aCondition"></param>
        /// <param name="parid"></param>
        /// <returns></returns>
        public override DataTable GetPtypeList(string aSel, string aCondition, string parid, string DBName)
        {
            string str1 = string.Empty;
            if (!string.IsNullOrEmpty(parid))
            {
                if (parid.Length > 0)
                {
                    // A parent code gives a prefix match on CODE. For example, parid "P01" yields
                    // the pattern '^P01.*$'.
                    str1 = " WHERE regexp('^" + EscapeSqlText(parid) + ".*$', CODE) ";
                }
            }
            else str1 = "";
            // When both aSel and aCondition are set and aSel is one of the three known values,
            // this branch replaces the parent filter instead of combining with it. Any other aSel
            // keeps the parent filter.
            if (!string.IsNullOrEmpty(aSel) && !string.IsNullOrEmpty(aCondition))
            {
                if (aSel == "ALL")
                {
                    // The pattern needs exactly one leading digit from the listed set, followed by
                    // aCondition up to the end of CODE. With aCondition "0001", "ALL" matches
                    // codes "10001" through "50001".
                    str1 = " WHERE regexp('^([1]|[2]|[3]|[4]|[5]){1}" + EscapeSqlText(aCondition) + "$', CODE) ";
                }
                else if (aSel == "CHILD")
                {
                    // CHILD accepts leading digits 1 to 4 or 7.
                    str1 = " WHERE regexp('^([1]|[2]|[3]|[4]|[7]){1}" + EscapeSqlText(aCondition) + "$', CODE) ";
                }
                else if (aSel == "FPTYPE020004")
                {
                    // FPTYPE020004 accepts leading digits 1 to 4 or 8.
                    str1 = " WHERE regexp('^([1]|[2]|[3]|[4]|[8]){1}" + EscapeSqlText(aCondition) + "$', CODE) ";
                }
            }
            StringBuilder strSql = new StringBuilder();
            strSql.Append("" + str1 + "");
            return DBHelperSQLite.ExecuteDataTable(Common.GetDataSource(DBName), strSql.ToString());
        }

        /// <summary>
        /// 简单查询父商品CODE
        /// </summary>
        /// <param name="Parid">父节点</param>
        /// <returns>返回父CODE</returns>
        public override string GetPtypeParid(string Parid, string DBName)
        {
            // Any failure returns "-1". This includes a query error and a null scalar from
            // GetSingle, whose ToString call would throw.
            try
            {
                string sqlStr = string.Format(" AND CODE='{0}' ", EscapeSqlText(Parid));
                return DBHelperSQLite.GetSingle(Common.GetDataSource(DBName), sqlStr).ToString();
            }
            catch (Exception)
            {
                return "-1";
            }
        }

        /// <summary>
        /// 获取门店列表
        /// </summary>
        /// <param name="selType">搜索类型 GLOBAL全局搜索 CHILD本级搜索</param>
        /// <param name="nameORcode">检索条件名称或编码</param>
        /// <param name="pagesize">每页显示数量</param>
        /// <param name="page">当前页码</param>
        /// <param name="parid">父节点</param>
        /// <returns>返回DataTable</returns>
        public override DataTable GetStore(string selType, string nameORcode, int pagesize, int page, string parid, string DBName)
        {
            // 正确的格式: '1,2,3'注意此处：要带单引号
            string leaf = "";
            if (parid == "")
            {
                leaf = " AND LE.LEAFLAG=1";
            }
            else
            {
                // parid is inserted as given, so it must already be a comma-separated list of
                // quoted values, as the note above shows.
                leaf = " AND LE.PARID IN (" + parid + ")";
            }
            // A non-empty search term replaces the leaf or parent filter rather than adding to it.
            // CHILD searches NAMECC, and every other selType searches NAMEALL.
            if (nameORcode != "")
            {
                if (selType == "CHILD")
                {
                    leaf = " AND INSTR(LE.NAMECC,'" + EscapeSqlText(nameORcode) + "')>0";
                }
                else
                {
                    leaf = " AND INSTR(LE.NAMEALL,'" + EscapeSqlText(nameORcode) + "')>0";
                }
            }
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat("", leaf, pagesize, page);
            return DBHelperSQLite.ExecuteDataTable(Common.GetDataSource(DBName), strSql.ToString());
        }

        /// <summary>
        /// 获取门店数量
        /// </summary>
        /// <param name="parid">父节点</param>
        /// <param name="selType">搜索类型 GLOBAL全局搜索 CHILD本级搜索</param>
        /// <param name="nameORcode">检索条件名称或编码</param>
        /// <returns>返回门店数量</returns>
        public override int GetStoreCount(string selType, string nameORcode, string parid, string DBName)
        {
            string countSql = "";
            string leaf = "";
            // The empty array is what gets passed when parid is empty, so GetSingle then receives
            // no parameters.
            SQLiteParameter[] parameters = new SQLiteParameter[0];
            if (parid == "")
            {
                leaf = " AND LE.LEAFLAG=1";
            }
            else
            {
                // Accepts the same quoted list GetStore takes. For "'A', 'B'", the trims give
                // @parid0='A' and @parid1='B', and the clause becomes " AND LE.PARID IN
                // (@parid0,@parid1)".
                string[] parids = parid.Split(',');
                string[] names = new string[parids.Length];
                parameters = new SQLiteParameter[parids.Length];
                for (int i = 0; i < parids.Length; i += 1)
                {
                    names[i] = "@parid" + i;
                    parameters[i] = new SQLiteParameter(names[i], parids[i].Trim().Trim('\''));
                }
                leaf = " AND LE.PARID IN (" + string.Join(",", names) + ")";
            }
            // Unlike GetStore, only CHILD and FPTYPE020004 replace the filter here. Other selType
            // values, such as GLOBAL, keep the leaf or parent condition.
            if (nameORcode != "")
            {
                if (selType == "CHILD")
                {
                    leaf = " AND INSTR(LE.NAMECC,'" + EscapeSqlText(nameORcode) + "')>0";
                }
                else if (selType == "FPTYPE020004")
                {
                    leaf = " AND INSTR(LE.NAMEALL,'" + EscapeSqlText(nameORcode) + "')>0";
                }
            }
            countSql = countSql + " FROM DBA.SYSTABUP LE WHERE LE.CODE IS NOT NULL " + leaf + "";
            // Convert.ToInt32 turns a null scalar into 0.
            return Convert.ToInt32(DBHelperSQLite.GetSingle(Common.GetDataSource(DBName), countSql, parameters));
        }

        /// <summary>
        /// 获取门店列表
        /// </summary>
        /// <param name="parid">父节点</param>
        /// <param name="pagesize">每页显示数量</param>
        /// <param name="page">当前页码</param>
        /// <returns>返回DataTable</returns>
        public override DataTable GetStoreBack(int pagesize, int page, string parid, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat("", pagesize, page, parid);
            return DBHelperSQLite.ExecuteDataTable(Common.GetDataSource(DBName), strSql.ToString());
        }

        /// <summary>
        /// 获取门店数量
        /// </summary>
        /// <param name="parid">父节点</param>
        /// <returns>返回门店数量</returns>
        public override int GetStoreCountBack(string parid, string DBName)
        {
            string countSql = "";
            // parid is appended after "WHERE 1=1", so the caller passes a whole condition that
            // starts with AND, such as " AND PARID='x'". With an empty string, no filter is
            // applied.
            countSql = countSql + " FROM DBA.SYSTAB  WHERE 1=1 " + parid + "";
            return Convert.ToInt32(DBHelperSQLite.GetSingle(Common.GetDataSource(DBName), countSql));
        }

        /// <summary>
        /// 获取品牌列表
        /// </summary>
        /// <param name="selType">搜索类型 GLOBAL全局搜索 CHILD本级搜索</param>
        /// <param name="nameORcode">检索条件名称或编码</param>
        /// <param name="pagesize">每页显示数量</param>
        /// <param name="page">当前页码</param>
        /// <param name="parid">父节点</param>
        /// <returns>返回DataTable</returns>
        public override DataTable GetBranch(string selType, string nameORcode, int pagesize, int page, string parid, string DBName)
        {
            // No query runs here. The caller gets a table with no columns and no rows.
            DataTable dtTable = new DataTable();
            return dtTable;
        }

        /// <summary>
        /// 获取品牌数量
        /// </summary>
        /// <param name="parid">父节点</param>
        /// <param name="selType">搜索类型 GLOBAL全局搜索 CHILD本级搜索</param>
        /// <param name="nameORcode">检索条件名称或编码</param>
        /// <returns>返回品牌数量</returns>
        public override int GetBranchCount(string selType, string nameORcode, string parid, string DBName)
        {
            // Always returns 0 without querying.
            return 0;
        }

        /// <summary>
        /// 获取品牌列表
        /// </summary>
        /// <param name="parid">父节点</param>
        /// <param name="pagesize">每页显示数量</param>
        /// <param name="page">当前页码</param>
        /// <returns>返回DataTable</returns>
        public override DataTable GetBranchBack(int pagesize, int page, string parid, string DBName)
        {
            // No query runs here. The caller gets a table with no columns and no rows.
            DataTable dtTable = new DataTable();
            return dtTable;
        }

        /// <summary>
        /// 获取品牌数量
        /// </summary>
        /// <param name="parid">父节点</param>
        /// <returns>返回品牌数量</returns>
        public override int GetBranchCountBack(string parid, string DBName)
        {
            // Always returns 0 without querying.
            return 0;
        }

        /// <summary>
        /// 导购员
        /// </summary>
        /// <param name="aSel"></param>
        /// <param name="aCondition"></param>
        /// <returns></returns>
        public override DataTable GetOriginatorSList(string aSel, string aCondition, string DBName)
        {
            string WhereFCode = string.Empty;
            // ALL and CHILD build the same condition. Any other aSel leaves WhereFCode empty, so
            // only "Select " plus nothing is executed.
            if (aSel == "ALL")
            {
                WhereFCode += " WHERE INSTR(NAMECC,LW.NAMECC)>0 AND INSTR('" + EscapeSqlText(aCondition) + "', CODE) <> -1 ";
            }
            else if (aSel == "CHILD")
            {
                WhereFCode += " WHERE INSTR(NAMECC,LW.NAMECC)>0 AND INSTR('" + EscapeSqlText(aCondition) + "', CODE) <> -1 ";
            }

            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat("Select {0}",WhereFCode);
            return DBHelperSQLite.ExecuteDataTable(Common.GetDataSource(DBName), strSql.ToString());
        }

        /// <summary>
        /// 获取门店用户
        /// </summary>
        /// <param name="aSel">级别ALL所有 CHILD末级</param>
        /// <param name="aCondition">当前节点</param>
        /// <returns>返回DataTable</returns>
        public override DataTable GetUserListMore(string aSel, string aCondition, string strWhere, string DBName)
        {
            string WhereFCode = string.Empty;
            // ALL starts the fragment with WHERE, while CHILD starts it with AND. The fragment is
            // followed by strWhere, so the caller's text has to fit whichever keyword came before
            // it.
            if (aSel == "ALL")
            {
                WhereFCode += " WHERE INSTR('" + EscapeSqlText(aCondition) + "', CODE) <> -1 ";
            }
            else if (aSel == "CHILD")
            {
                WhereFCode += " AND INSTR('" + EscapeSqlText(aCondition) + "', CODE) <> -1 ";
            }
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat("Select ALL * {0}", WhereFCode);
            // strWhere is appended verbatim after the generated fragment. Any needed leading space
            // or keyword must come from the caller.
            if (strWhere != "")
                strSql.Append(strWhere);
            return DBHelperSQLite.ExecuteDataTable(Common.GetDataSource(DBName), strSql.ToString());
        }

    }
}
