/*
 * Builds SQL text for base-data lode records and their links to customers or suppliers, runs it
 * against the database named by DBName, and returns either the first result table or the integer
 * from ExecuteSql. Each method builds its statement by joining fragments from LiteralStrings with
 * caller values. Identifiers and names pass through EscapeSqlLiteral, while strWhere arguments are
 * appended as given. No state is kept between calls, since each method asks DbHelperFactory for a
 * fresh DbHelperSQL. The two paged readers run a count query and set the ref count before fetching
 * the page, using one helper for both.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DBUtility.WEBEditionName.Lookups;
namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 公版
    /// </summary> 
    partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {

        /// <summary>
        /// Returns the first table of one query made of five pieces: a fixed head, the escaped
        /// lodeid, a middle fragment, the optional wrapped filter and a fixed tail.
        /// </summary>
        public override DataTable GetCusByLodeList(string lodeid, string where, string DBName)
        {
            string wherecus = "";
            // A null or empty where leaves wherecus empty, so the query carries no extra filter.
            // Otherwise the caller's text is placed unescaped between two fixed fragments, so it
            // must already be valid SQL for that spot.
            if (!string.IsNullOrEmpty(where))
            {
                wherecus = LiteralStrings.GetString(367558) + where + LiteralStrings.GetString(47756);
            }
            DbHelperSQL dbHelperSQL = DbHelperFactory.CreateDBHelper(DBName);
            string[] parameterString = new string[5];
            parameterString[0] = LiteralStrings.GetString(543632);
            parameterString[1] = EscapeSqlLiteral(lodeid);
            parameterString[2] = LiteralStrings.GetString(544030);
            parameterString[3] = wherecus;
            parameterString[4] = LiteralStrings.GetString(544069);
            return dbHelperSQL.Query(string.Concat(parameterString)).Tables[0];
        }

        /// <summary>
        /// 检查类型是否重复
        /// </summary>
        /// <param name="lodeName"></param>
        /// <returns></returns>
        public override int ifExistLodeName(string lodeName, string lodecode, string DBName)
        {
            string sql = "";
            // lodeName wins when both are given, and lodecode is used only when the name is blank.
            // A null argument throws on Trim before any query is made. When both are blank, sql
            // stays empty and is still sent to Query.
            if (lodeName.Trim() != "")
            {
                sql = LiteralStrings.GetString(544102) + EscapeSqlLiteral(lodeName) + LiteralStrings.GetString(1928);
            }
            else if (lodecode.Trim() != "")
            {
                sql = LiteralStrings.GetString(544223) + EscapeSqlLiteral(lodecode) + LiteralStrings.GetString(1928);
            }

            DataTable dt = DbHelperFactory.CreateDBHelper(DBName).Query(sql).Tables[0];
            // Reads the id column of the first row. An empty result throws on Rows[0], and a
            // DBNull id makes Convert.ToInt32 throw.
            return Convert.ToInt32(dt.Rows[0]["id"]);

        }
        /// <summary>
        /// 删除基础资料
        /// </summary>
        /// <param name="num"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int DeleteBtypeLode(string num, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // The escaped num goes into the statement twice, once after each of the first two
            // fragments, and the whole text runs as one ExecuteSql call.
            string[] parameterstr = new string[5];
            parameterstr[0] = LiteralStrings.GetString(544518);
            parameterstr[1] = EscapeSqlLiteral(num);
            parameterstr[2] = LiteralStrings.GetString(544605);
            parameterstr[3] = EscapeSqlLiteral(num);
            parameterstr[4] = LiteralStrings.GetString(1928);

            strSql.Append(string.Concat(parameterstr));
            DbHelperSQL dbHelperSQL = DbHelperFactory.CreateDBHelper(DBName);
            return dbHelperSQL.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 获取基础资料类型从销售管理部分的部分进销存对获取-资料类型
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public override DataTable GetTableBtypeLodeBysale(int page, int pagesize, ref int count, string strWhere, string DBName)
        {
            string sqlcount = LiteralStrings.GetString(545034) + strWhere;
            DbHelperSQL dbHelperSQL = DbHelperFactory.CreateDBHelper(DBName);
            // The count must be set before the page query. The cast unboxes the scalar, so a null
            // or non-int result throws instead of yielding zero.
            count = (int)dbHelperSQL.GetSingle(sqlcount);

            StringBuilder strSql = new StringBuilder();
            // strWhere fills format slot {0}, and the other two slots get page+1 and
            // page+pagesize. For page 20 and pagesize 10 they are 21 and 30, a span of pagesize
            // numbers starting just after page.
            strSql.Append(string.Format(LiteralStrings.GetString(545244), strWhere, (page + 1), (page + pagesize)));
            return dbHelperSQL.Query(strSql.ToString()).Tables[0];
        }
        /// <summary>
        /// 获取基础资料关联的供应商
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public override DataTable GetCustomeresByLode(string strWhere, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // The filter text is appended straight after the fixed fragment, with no escaping or
            // separator added here.
            strSql.Append(LiteralStrings.GetString(2179154) + strWhere);
            DbHelperSQL dbHelperSQL = DbHelperFactory.CreateDBHelper(DBName);
            return dbHelperSQL.Query(strSql.ToString()).Tables[0];
        }
        /// <summary>
        /// 获取供应商对应的类型
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public override DataTable Getlodecus(int page, int pagesize, ref int count, string strWhere, string DBName)
        {
            string sqlcount = LiteralStrings.GetString(547850) + strWhere;
            DbHelperSQL dbHelperSQL = DbHelperFactory.CreateDBHelper(DBName);
            count = (int)dbHelperSQL.GetSingle(sqlcount);
            // Unlike GetTableBtypeLodeBysale, the slots here are pagesize, then the raw page, then
            // strWhere, so page reaches the template unchanged.
            string sqlpage = string.Format(LiteralStrings.GetString(549036), pagesize, page, strWhere);
            return dbHelperSQL.Query(sqlpage).Tables[0];
        }

        /// <summary>
        /// 复制资料类型到供应商
        /// </summary>
        /// <param name="etypeid"></param>
        /// <param name="str"></param>
        /// <param name="linenums"></param>
        /// <returns></returns>
        public override int CopyeCustomerLodes(string etypeid, string str, string linenums, string DBName)
        {
            // Both lists split on commas without trimming or dropping empties. An empty string
            // still yields one empty element, so each list gives at least one pass.
            string[] argss = str.Split(new char[] { ',' });
            string[] arrln = linenums.Split(new char[] { ',' });
            StringBuilder strSql = new StringBuilder();
            // One 15-piece statement is appended for each pair of an entry in str and an entry in
            // linenums. For "a,b" and "1,2,3" that is six blocks, all sent in a single ExecuteSql
            // batch.
            for (int i = 0; i < argss.Length; i += 1)
            {
                for (int j = 0; j < arrln.Length; j += 1)
                {
                    string[] parameterstr = new string[15];
                    parameterstr[0] = LiteralStrings.GetString(547090);
                    parameterstr[1] = EscapeSqlLiteral(argss[i]);
                    parameterstr[2] = LiteralStrings.GetString(217084);
                    // DateTime.Now is read here and again at piece 11, so the two timestamps in
                    // one block can differ if the clock ticks between them.
                    parameterstr[3] = DateTime.Now.ToString(LiteralStrings.GetString(27576));
                    parameterstr[4] = LiteralStrings.GetString(190214);
                    parameterstr[5] = EscapeSqlLiteral(arrln[j].ToString());
                    parameterstr[6] = LiteralStrings.GetString(547368);
                    parameterstr[7] = EscapeSqlLiteral(arrln[j]);
                    parameterstr[8] = LiteralStrings.GetString(547449);
                    parameterstr[9] = EscapeSqlLiteral(argss[i]);
                    parameterstr[10] = LiteralStrings.GetString(374490);
                    parameterstr[11] = DateTime.Now.ToString(LiteralStrings.GetString(27576));
                    parameterstr[12] = LiteralStrings.GetString(547747);
                    parameterstr[13] = EscapeSqlLiteral(arrln[j]);
                    parameterstr[14] = LiteralStrings.GetString(235814);
                    strSql.Append(string.Concat(parameterstr));
                }
            }

            DbHelperSQL dbHelperSQL = DbHelperFactory.CreateDBHelper(DBName);
            return dbHelperSQL.ExecuteSql(strSql.ToString());
        }

        /// <summary>
        /// 供应商对应的资料类型置顶或者下移
        /// </summary>
        /// <param name="lodeid"></param>
        /// <param name="sort"></param>
        /// <param name="num"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int UpOrDownCustomersByLode(string lodeid, string sort, string num, string operation, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Any value other than the looked-up operation string, including null, takes the else
            // branch.
            if (operation == LiteralStrings.GetString(554124))
            {
                // Both branches fill the same 17 slots, with the escaped sort three times, lodeid
                // three times and num twice. They differ only in the fragments at slots 0, 6 and
                // 10.
                string[] parameterstr = new string[17];
                parameterstr[0] = LiteralStrings.GetString(554129);
                parameterstr[1] = EscapeSqlLiteral(sort);
                parameterstr[2] = LiteralStrings.GetString(554319);
                parameterstr[3] = EscapeSqlLiteral(lodeid);
                parameterstr[4] = LiteralStrings.GetString(554346);
                parameterstr[5] = EscapeSqlLiteral(lodeid);
                parameterstr[6] = LiteralStrings.GetString(554381);
                parameterstr[7] = EscapeSqlLiteral(num);
                parameterstr[8] = LiteralStrings.GetString(554402);
                parameterstr[9] = EscapeSqlLiteral(sort);
                parameterstr[10] = LiteralStrings.GetString(554485);
                parameterstr[11] = EscapeSqlLiteral(sort);
                parameterstr[12] = LiteralStrings.GetString(554631);
                parameterstr[13] = EscapeSqlLiteral(num);
                parameterstr[14] = LiteralStrings.GetString(554658);
                parameterstr[15] = EscapeSqlLiteral(lodeid);
                parameterstr[16] = LiteralStrings.GetString(1928);
                strSql.Append(string.Concat(parameterstr));
            }
            else
            {
                string[] parameterstr = new string[17];
                parameterstr[0] = LiteralStrings.GetString(554689);
                parameterstr[1] = EscapeSqlLiteral(sort);
                parameterstr[2] = LiteralStrings.GetString(554319);
                parameterstr[3] = EscapeSqlLiteral(lodeid);
                parameterstr[4] = LiteralStrings.GetString(554346);
                parameterstr[5] = EscapeSqlLiteral(lodeid);
                parameterstr[6] = LiteralStrings.GetString(554879);
                parameterstr[7] = EscapeSqlLiteral(num);
                parameterstr[8] = LiteralStrings.GetString(554402);
                parameterstr[9] = EscapeSqlLiteral(sort);
                parameterstr[10] = LiteralStrings.GetString(554904);
                parameterstr[11] = EscapeSqlLiteral(sort);
                parameterstr[12] = LiteralStrings.GetString(554631);
                parameterstr[13] = EscapeSqlLiteral(num);
                parameterstr[14] = LiteralStrings.GetString(554658);
                parameterstr[15] = EscapeSqlLiteral(lodeid);
                parameterstr[16] = LiteralStrings.GetString(1928);
                strSql.Append(string.Concat(parameterstr));
            }

            // Whichever branch ran, the assembled text is executed once and ExecuteSql's integer
            // is returned unchanged.
            DbHelperSQL dbHelperSQL = DbHelperFactory.CreateDBHelper(DBName);
            return dbHelperSQL.ExecuteSql(strSql.ToString());
        }

    }
}
