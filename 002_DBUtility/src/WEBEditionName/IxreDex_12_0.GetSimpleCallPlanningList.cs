/*
 * Queries and deletes simple call plans and their customer rows in the database named by DBName.
 * Each method builds command text by joining fixed pieces from Lookups.LiteralStrings with the
 * caller's values, then passes it to Lookups.DbCommandFactory for reads or Lookups.DbExecutor for
 * writes. Each read returns one table from the result's Tables, picked by an index from
 * Lookups.IntLookup. No state is kept between calls, and every call fetches its helper with
 * Lookups.ConnectionFactory.GetDbHelper(DBName). DelNewSimpleCallPlanning chains a delete, a query
 * and a second delete, while GetSelectCustomersToSimple parses a delimited customer list into a
 * condition before querying.
 */
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web.UI;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        #region 呼叫计划
        /// <summary>
        /// 根据搜索条件查询简单呼叫计划
        /// </summary>
        /// <param name="begindate"></param>
        /// <param name="enddate"></param>
        /// <param name="etypeid"></param>
        /// <param name="customerid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetSimpleCallPlanningList(string begindate, string enddate, string etypeid, string customerid, string DBName)
        {
            // where starts empty, so when none of the four tests below passes, the query is built
            // with an empty condition between its fixed head and tail.
            string where = string.Empty;
            // Each test turns its argument into a flag, 1 when null or empty and 0 otherwise, and
            // compares it with a looked-up integer. That argument goes into the condition only
            // when the two match. This first one uses ConditionBuilder.Build without passing where
            // in, so its output takes the place of where.
            if ((string.IsNullOrEmpty(customerid) ? 1 : 0) == Lookups.IntLookup.GetInt(189108))
                where = Lookups.ConditionBuilder.Build(Lookups.LiteralStrings.GetString(588372), customerid, Lookups.LiteralStrings.GetString(7386));//客户
            // The later filters pass the current where to FilterAppender.Append, so each test that
            // passes adds to what the earlier ones built, in customer, type, begin date, end date
            // order.
            if ((string.IsNullOrEmpty(etypeid) ? 1 : 0) == Lookups.IntLookup.GetInt(189112))
                where = Lookups.FilterAppender.Append(where, Lookups.LiteralStrings.GetString(588415), etypeid, Lookups.LiteralStrings.GetString(7386));//客户类型
            if ((string.IsNullOrEmpty(begindate) ? 1 : 0) == Lookups.IntLookup.GetInt(189116))
                where = Lookups.FilterAppender.Append(where, Lookups.LiteralStrings.GetString(588452), begindate, Lookups.LiteralStrings.GetString(7386));//开始时间
            if ((string.IsNullOrEmpty(enddate) ? 1 : 0) == Lookups.IntLookup.GetInt(189120))
                where = Lookups.FilterAppender.Append(where, Lookups.LiteralStrings.GetString(588489), enddate, Lookups.LiteralStrings.GetString(7386));//结束时间

            // The finished condition, which may be empty, is wrapped between two fixed pieces of
            // text to form the full command.
            string cmdText = Lookups.ConditionBuilder.Build(Lookups.LiteralStrings.GetString(2910245), where, Lookups.LiteralStrings.GetString(589908));

            // Only one table of the returned set is given back, picked by a looked-up index.
            return Lookups.DbCommandFactory.CreateCommand(Lookups.ConnectionFactory.GetDbHelper(DBName), cmdText).Tables[Lookups.IntLookup.GetInt(189124)];
        }
        /// <summary>
        /// 根据条件查询简单呼叫计划
        /// </summary>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetSimpleCallPlannings(string DBName)
        {
            // The command is a single fixed text with no caller input, so every call with the same
            // DBName runs the same query.
            StringBuilder sb = new StringBuilder();
            sb.Append(Lookups.LiteralStrings.GetString(589967));
            return Lookups.DbCommandFactory.CreateCommand(Lookups.ConnectionFactory.GetDbHelper(DBName), sb.ToString()).Tables[Lookups.IntLookup.GetInt(189128)];
        }

        /// <summary>
        /// 删除简单拜访计划
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int DelSimpleCallPlanning(string billid, string DBName)
        {
            StringBuilder sb = new StringBuilder();
            // The command is assembled from a string array whose size and slot positions come from
            // IntLookup. billid fills two slots separated by fixed text, so the command names the
            // same bill in two places.
            string[] parts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(189132));
            parts[Lookups.IntLookup.GetInt(189136)] = Lookups.LiteralStrings.GetString(591003);
            parts[Lookups.IntLookup.GetInt(189140)] = billid;
            parts[Lookups.IntLookup.GetInt(189144)] = Lookups.LiteralStrings.GetString(591100);
            parts[Lookups.IntLookup.GetInt(189148)] = billid;
            parts[Lookups.IntLookup.GetInt(189152)] = Lookups.LiteralStrings.GetString(1928);
            sb.Append(string.Concat(parts));

            // The integer from DbExecutor.ExecuteNonQuery is returned to the caller unchanged.
            return Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), sb.ToString());
        }

        /// <summary>
        /// 查询简单呼叫计划客户信息
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetSimpleCallPlanningDetailList(string billid, string DBName)
        {
            StringBuilder sb = new StringBuilder();
            // billid is placed between two fixed pieces, and the result is read like the other
            // queries, taking one table by looked-up index.
            sb.Append(Lookups.ConditionBuilder.Build(Lookups.LiteralStrings.GetString(2911551), billid, Lookups.LiteralStrings.GetString(592251)));
            return Lookups.DbCommandFactory.CreateCommand(Lookups.ConnectionFactory.GetDbHelper(DBName), sb.ToString()).Tables[Lookups.IntLookup.GetInt(189156)];
        }

        #endregion

        #region 创建拜访计划


        /// <summary>
        /// 查询当前创建的拜访计划
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetNewSimpleCallPlanningList(string billid, string DBName)
        {
            StringBuilder sb = new StringBuilder();
            // Same shape as the detail query, using different fixed pieces around billid.
            sb.Append(Lookups.ConditionBuilder.Build(Lookups.LiteralStrings.GetString(2912597), billid, Lookups.LiteralStrings.GetString(593240)));
            return Lookups.DbCommandFactory.CreateCommand(Lookups.ConnectionFactory.GetDbHelper(DBName), sb.ToString()).Tables[Lookups.IntLookup.GetInt(189160)];
        }

        /// <summary>
        /// 删除新创建的拜访计划
        /// </summary>
        /// <param name="billid"></param>
        /// <param name="customerid"></param>
        /// <param name="num"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int DelNewSimpleCallPlanning(string billid, string customerid, string num, string DBName)
        {
            StringBuilder sb = new StringBuilder();

            // billid, customerid and num go into slots in that order, each between fixed pieces,
            // so all three values shape this first delete command.
            string[] parts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(189164));
            parts[Lookups.IntLookup.GetInt(189168)] = Lookups.LiteralStrings.GetString(584953);
            parts[Lookups.IntLookup.GetInt(189172)] = billid;
            parts[Lookups.IntLookup.GetInt(189176)] = Lookups.LiteralStrings.GetString(585066);
            parts[Lookups.IntLookup.GetInt(189180)] = customerid;
            parts[Lookups.IntLookup.GetInt(189184)] = Lookups.LiteralStrings.GetString(585105);
            parts[Lookups.IntLookup.GetInt(189188)] = num;
            parts[Lookups.IntLookup.GetInt(189192)] = Lookups.LiteralStrings.GetString(7386);
            sb.Append(string.Concat(parts));

            // result is the method's return value whatever the later steps do. The follow-up work
            // below runs only when result exceeds a looked-up integer.
            int result = Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), sb.ToString());
            if (result > Lookups.IntLookup.GetInt(189196))
            {
                // sb is replaced rather than reused, so the second command does not carry the
                // first command's text.
                sb = new StringBuilder();
                // The second command joins billid and num with fixed pieces. A further
                // billid-based piece is then appended to the same builder, so one command text
                // holds both parts.
                string[] parts2 = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(189200));
                parts2[Lookups.IntLookup.GetInt(189204)] = Lookups.LiteralStrings.GetString(585126);
                parts2[Lookups.IntLookup.GetInt(189208)] = billid;
                parts2[Lookups.IntLookup.GetInt(189212)] = Lookups.LiteralStrings.GetString(585258);
                parts2[Lookups.IntLookup.GetInt(189216)] = num;
                parts2[Lookups.IntLookup.GetInt(189220)] = Lookups.LiteralStrings.GetString(585279);
                sb.Append(string.Concat(parts2));
                sb.Append(Lookups.ConditionBuilder.Build(Lookups.LiteralStrings.GetString(585284), billid, Lookups.LiteralStrings.GetString(1928)));
                //查询出主表数量
                DataTable dt = Lookups.DbCommandFactory.CreateCommand(Lookups.ConnectionFactory.GetDbHelper(DBName), sb.ToString()).Tables[Lookups.IntLookup.GetInt(189224)];
                // The row count becomes a flag, 1 when it exceeds a looked-up integer. The third
                // command runs only when that flag equals another looked-up integer.
                if ((dt.Rows.Count > Lookups.IntLookup.GetInt(189228) ? 1 : 0) == Lookups.IntLookup.GetInt(189232))
                {

                    // The third command is built from billid alone in its own builder and runs
                    // against the same DBName.
                    StringBuilder sb3 = new StringBuilder();
                    sb3.Append(Lookups.ConditionBuilder.Build(Lookups.LiteralStrings.GetString(585399), billid, Lookups.LiteralStrings.GetString(1928)));
                    int result2 = Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), sb3.ToString());

                }

            }

            // Only the first command's result is returned, so the outcomes of the query and the
            // third command are not reported to the caller.
            return result;
        }

        /// <summary>
        /// 查询关联客户列表
        /// </summary>
        /// <param name="where"></param>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetLodeCusListByLodeid(string where, string billid, string DBName)
        {
            StringBuilder sb = new StringBuilder();
            // where is placed in the command exactly as passed, ahead of billid, so the caller
            // supplies a text fragment that must fit between the fixed pieces around it.
            string[] parts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(189236));
            parts[Lookups.IntLookup.GetInt(189240)] = Lookups.LiteralStrings.GetString(2913501);
            parts[Lookups.IntLookup.GetInt(189244)] = where;
            parts[Lookups.IntLookup.GetInt(189248)] = Lookups.LiteralStrings.GetString(2913833);
            parts[Lookups.IntLookup.GetInt(189252)] = billid;
            parts[Lookups.IntLookup.GetInt(189256)] = Lookups.LiteralStrings.GetString(1720002);
            sb.Append(string.Concat(parts));
            return Lookups.DbCommandFactory.CreateCommand(Lookups.ConnectionFactory.GetDbHelper(DBName), sb.ToString()).Tables[Lookups.IntLookup.GetInt(189260)];
        }

        /// <summary>
        /// 查询选择的客户
        /// </summary>
        /// <param name="customerid"></param>
        /// <param name="billid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetSelectCustomersToSimple(string customerid, string billid, string DBName)
        {
            // strArrayIDS is first created with customerid.Length as its size, so customerid must
            // not be null here. It keeps this first value only when the test below does not pass.
            string[] strArrayIDS = Lookups.StringArrayFactory.CreateArray(customerid.Length);

            string containWhere = string.Empty;

            // The same flag-versus-looked-up-integer test chooses between two paths: splitting
            // customerid on one looked-up character, or starting containWhere from a fixed piece.
            if ((string.IsNullOrEmpty(customerid) ? 1 : 0) == Lookups.IntLookup.GetInt(189264))
            {
                string strcustomers = customerid;
                char[] splitstr = Support.CharArrayFactory.CreateArray(Lookups.IntLookup.GetInt(189268));
                splitstr[Lookups.IntLookup.GetInt(189272)] = (char)Lookups.IntLookup.GetInt(189276);
                // The separator is a looked-up integer cast to char, and each element of the split
                // becomes one entry for the loop.
                strArrayIDS = strcustomers.Split(splitstr);
            }
            else
            {
                containWhere = Lookups.LiteralStrings.GetString(593954);
            }
            StringBuilder strbuild = new StringBuilder();

            // The loop's start index and step both come from IntLookup.
            for (int i = Lookups.IntLookup.GetInt(189280); i < strArrayIDS.Length; i = i + Lookups.IntLookup.GetInt(189312))
            {
                string str = strArrayIDS[i];
                char[] splitstr2 = Support.CharArrayFactory.CreateArray(Lookups.IntLookup.GetInt(189284));
                splitstr2[Lookups.IntLookup.GetInt(189288)] = (char)Lookups.IntLookup.GetInt(189292);
                // Each entry is split again on a second looked-up character. If an entry has fewer
                // fields than a looked-up index used below, indexing throws
                // IndexOutOfRangeException.
                string[] strArrayDemo = str.Split(splitstr2);

                // There are three cases. When the chosen field equals one fixed text, another
                // field is appended with one closing piece. When it equals a second fixed text, a
                // fixed fragment with no value is added. For any other value, the field is
                // appended with a different closing piece.
                if (string.Equals(strArrayDemo[Lookups.IntLookup.GetInt(189296)], Lookups.LiteralStrings.GetString(70850)))
                {
                    containWhere = Lookups.FilterAppender.Append(containWhere, Lookups.LiteralStrings.GetString(2914083), strArrayDemo[Lookups.IntLookup.GetInt(189300)], Lookups.LiteralStrings.GetString(594002));
                }
                else
                {
                    if (string.Equals(strArrayDemo[Lookups.IntLookup.GetInt(189304)], Lookups.LiteralStrings.GetString(38968)))
                    {
                        containWhere = string.Concat(containWhere, Lookups.LiteralStrings.GetString(2914118));
                    }
                    else
                    {
                        containWhere = Lookups.FilterAppender.Append(containWhere, Lookups.LiteralStrings.GetString(2914083), strArrayDemo[Lookups.IntLookup.GetInt(189308)], Lookups.LiteralStrings.GetString(594064));
                    }

                }
            }
            // A looked-up number of characters is cut from a looked-up distance before the end of
            // containWhere. If containWhere is shorter than that distance, the start index is
            // negative and Remove throws ArgumentOutOfRangeException.
            containWhere = containWhere.Remove(containWhere.Length - Lookups.IntLookup.GetInt(189316), Lookups.IntLookup.GetInt(189320));

            // containWhere and billid are set between three fixed pieces to form the final query.
            string[] parts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(189324));
            parts[Lookups.IntLookup.GetInt(189328)] = Lookups.LiteralStrings.GetString(2914171);
            parts[Lookups.IntLookup.GetInt(189332)] = containWhere;
            parts[Lookups.IntLookup.GetInt(189336)] = Lookups.LiteralStrings.GetString(2914975);
            parts[Lookups.IntLookup.GetInt(189340)] = billid;
            parts[Lookups.IntLookup.GetInt(189344)] = Lookups.LiteralStrings.GetString(90400);
            strbuild.Append(string.Concat(parts));
            return Lookups.DbCommandFactory.CreateCommand(Lookups.ConnectionFactory.GetDbHelper(DBName), strbuild.ToString()).Tables[Lookups.IntLookup.GetInt(189348)];
        }

        /// <summary>
        /// 删除没有保存的
        /// </summary>
        /// <param name="count"></param>
        /// <param name="issave"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override int DelNoSaveSimpleCallPlanning(string count, string issave, string DBName)
        {
            StringBuilder sb = new StringBuilder();

            // issave is compared with one fixed text. Both branches use the same head and count
            // but different tails, so issave changes only the end of the command.
            if (string.Equals(issave, Lookups.LiteralStrings.GetString(595045)))
            {
                sb.Append(Lookups.ConditionBuilder.Build(Lookups.LiteralStrings.GetString(595050), count, Lookups.LiteralStrings.GetString(595169)));
            }
            else
            {
                sb.Append(Lookups.ConditionBuilder.Build(Lookups.LiteralStrings.GetString(595050), count, Lookups.LiteralStrings.GetString(595276)));
            }

            // The ExecuteNonQuery result for whichever branch ran is returned unchanged.
            return Lookups.DbExecutor.ExecuteNonQuery(Lookups.ConnectionFactory.GetDbHelper(DBName), sb.ToString());
        }
        #endregion
    }
}
