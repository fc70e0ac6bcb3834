/*
 * Builds SQL text for report boards from string-table fragments, runs it through
 * SingletonHolder022.ExecuteDataSet on the helper that getDbHelper returns for
 * SingletonHolder1074.GetUserName(model), and hands back the resulting tables.
 * GetStatsBoardOfInstantSumReports first has StaticHolder088.LoadModuleFlags write the instance
 * fields PNum, BNum, KNum, ANum, SNum and ENum by ref. Then, flag by flag, it splices in an
 * optional fragment built around Marker058.GetUserPwd(model). GetStatsBoardOfBuyReport runs one
 * query with an optional time clause taken from BeginTime and EndTime.
 * GetStatsBoardOfBuyTrendReport runs two queries: the first yields a single value and the second a
 * table, and its fragments depend on Type and on the module flag from InstanceHolder0973.
 */
#region 命名空间引用
using Model;
using Model.JsonClass;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
#endregion

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        public override Dictionary<string, object> GetStatsBoardOfInstantSumReports(GetStatsBoardOfInstantSumReportsObject model)
        {
            #region 变量声明
            // Each of these four fragments stays an empty string unless its flag matches, so an
            // unmatched flag adds nothing where the fragment is appended below.
            string salemoney = "";
            string purchasemoney = "";
            string billnum = "";
            string billmoney = "";
            DataSet ds = new DataSet();
            StringBuilder strWhere = new StringBuilder();
            Dictionary<string, object> dic = new Dictionary<string, object>();
            #endregion
            // The flag checks below read the fields this call fills, so it must run first; the
            // fields keep their new values after this method returns.
            StaticHolder088.LoadModuleFlags(this, SingletonHolder1074.GetUserName(model), Marker058.GetUserPwd(model), ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);
            // The same entry 913 serves as the test for all four flags. Example: when only ANum
            // equals it, salemoney is filled and the other three stay empty.
            if (string.Equals(ANum, StringTable.GetString(913)))
            {
                salemoney = string.Concat(StringTable.GetString(8291160), Marker058.GetUserPwd(model), StringTable.GetString(4553409));
            }
            if (string.Equals(BNum, StringTable.GetString(913)))
            {
                purchasemoney = string.Concat(StringTable.GetString(8291344), Marker058.GetUserPwd(model), StringTable.GetString(4553640));
            }
            if (string.Equals(PNum, StringTable.GetString(913)))
            {
                billmoney = string.Concat(StringTable.GetString(8291528), Marker058.GetUserPwd(model), StringTable.GetString(4553871));
            }
            if (string.Equals(KNum, StringTable.GetString(913)))
            {
                billnum = string.Concat(StringTable.GetString(4553920), Marker058.GetUserPwd(model), StringTable.GetString(8291712));
            }
            strWhere.Append(StringTable.GetString(8291761));
            strWhere.Append(StringTable.GetString(8292207));
            strWhere.Append(StringTable.GetString(8292294));
            // salemoney is spliced in here and twice more below, so a single flag changes three
            // separate parts of the query.
            strWhere.Append(SingletonHolder0104.Concat(StringTable.GetString(8292484), salemoney));
            strWhere.Append(StringTable.GetString(8292525));
            strWhere.Append(StringTable.GetString(8293021));
            strWhere.Append(StringTable.GetString(8293259));
            // purchasemoney is used here and in two later fragments, each time wrapped in
            // different fixed text.
            strWhere.Append(SingletonHolder0104.Concat(StringTable.GetString(8293433), purchasemoney));
            strWhere.Append(StringTable.GetString(8293464));
            strWhere.Append(StringTable.GetString(8293828));
            strWhere.Append(StringTable.GetString(8294028));
            strWhere.Append(StringTable.GetString(8294111));
            strWhere.Append(SingletonHolder0104.Concat(StringTable.GetString(8294285), salemoney));
            strWhere.Append(StringTable.GetString(8294485));
            strWhere.Append(StringTable.GetString(8294913));
            strWhere.Append(SingletonHolder0104.Concat(StringTable.GetString(8295071), salemoney));
            strWhere.Append(StringTable.GetString(8295271));
            strWhere.Append(StringTable.GetString(8295699));
            strWhere.Append(StringTable.GetString(8295859));
            // billnum sits between two fixed fragments, while billmoney is appended bare right
            // after them.
            strWhere.Append(string.Concat(StringTable.GetString(8296117), billnum, StringTable.GetString(8296321)));
            strWhere.Append(billmoney);
            strWhere.Append(StringTable.GetString(8296418));
            strWhere.Append(string.Concat(StringTable.GetString(8296525), purchasemoney, StringTable.GetString(8296636)));
            strWhere.Append(StringTable.GetString(8296707));
            strWhere.Append(string.Concat(StringTable.GetString(8296957), purchasemoney, StringTable.GetString(8297649)));
            strWhere.Append(StringTable.GetString(8297738));
            strWhere.Append(StringTable.GetString(5884465));
            strWhere.Append(StringTable.GetString(4561535));
            strWhere.Append(StringTable.GetString(8297992));
            // All the fragments run as one batch. Tables[index] throws if the batch returns fewer
            // result sets than the highest index read below.
            ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetUserName(model)), strWhere.ToString());
            // Dictionary.Add throws if two of these four keys resolve to the same string.
            dic.Add(StringTable.GetString(4561969), ds.Tables[IntConstants.GetInt(322988)]);
            dic.Add(StringTable.GetString(4561990), ds.Tables[IntConstants.GetInt(322992)]);
            dic.Add(StringTable.GetString(4562017), ds.Tables[IntConstants.GetInt(322996)]);
            dic.Add(StringTable.GetString(4562048), ds.Tables[IntConstants.GetInt(323000)]);
            return dic;
        }

        public override DataTable GetStatsBoardOfBuyReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            #region 变量声明
            string strWhere = "";
            string oidandiv = "";
            DataTable dt = new DataTable();
            #endregion
            // Maps "flag is null or empty" to 1 or 0 and compares that with an IntConstants entry.
            // Only on a match is the time clause built; otherwise oidandiv stays empty and the
            // query is formatted without it.
            if ((string.IsNullOrEmpty(InstanceHolder0973.GetModuleFlag(model)) ? 1 : 0) == IntConstants.GetInt(323004))
            {
                // Five slots are filled: fixed text, EndTime, fixed text, BeginTime, fixed text.
                // The dates go in as given, as text, and string.Concat treats any null slot as
                // empty.
                string[] Fields = StringArrayFactory.CreateStringArray(IntConstants.GetInt(323008));
                Fields[IntConstants.GetInt(323012)] = StringTable.GetString(5884643);
                Fields[IntConstants.GetInt(323016)] = EndTime;
                Fields[IntConstants.GetInt(323020)] = StringTable.GetString(5884678);
                Fields[IntConstants.GetInt(323024)] = BeginTime;
                Fields[IntConstants.GetInt(323028)] = StringTable.GetString(7386);
                oidandiv = string.Concat(Fields);
            }
            // The template receives oidandiv as its only format argument.
            strWhere = string.Format(StringTable.GetString(8298238), oidandiv);
            // Only one table of the returned DataSet is kept.
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetUserName(model)), strWhere).Tables[IntConstants.GetInt(323032)];
            return dt;
        }

        public override Dictionary<string, object> GetStatsBoardOfBuyTrendReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime, string Type)
        {
            #region 变量声明
            string strWhere = "";
            // times keeps this string-table default unless the first query returns at least one
            // row.
            string times = StringTable.GetString(70850);
            string time = "";
            string oidandiv = "";
            DataTable dt = new DataTable();
            Dictionary<string, object> dic = new Dictionary<string, object>();
            #endregion
            // Type chooses both the time and oidandiv fragments together. Any other value, null
            // included, takes the else branch.
            if (string.Equals(Type, StringTable.GetString(4564091)))
            {
                time = StringTable.GetString(8299012);
                oidandiv = StringTable.GetString(5441724);
            }
            else
            {
                time = StringTable.GetString(8299041);
                oidandiv = StringTable.GetString(5820970);
            }
            // The first query interleaves fixed fragments with oidandiv, time, BeginTime and
            // EndTime, in that order.
            string[] Fields = StringArrayFactory.CreateStringArray(IntConstants.GetInt(323036));
            Fields[IntConstants.GetInt(323040)] = StringTable.GetString(5885525);
            Fields[IntConstants.GetInt(323044)] = oidandiv;
            Fields[IntConstants.GetInt(323048)] = StringTable.GetString(8299104);
            Fields[IntConstants.GetInt(323052)] = time;
            Fields[IntConstants.GetInt(323056)] = StringTable.GetString(5886063);
            Fields[IntConstants.GetInt(323060)] = BeginTime;
            Fields[IntConstants.GetInt(323064)] = StringTable.GetString(5886100);
            Fields[IntConstants.GetInt(323068)] = EndTime;
            Fields[IntConstants.GetInt(323072)] = StringTable.GetString(1928);
            strWhere = string.Concat(Fields);
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetUserName(model)), strWhere).Tables[IntConstants.GetInt(323076)];
            if (dt.Rows.Count > IntConstants.GetInt(323080))
            {
                // Only the first cell of the first row is read. A DBNull cell becomes an empty
                // string through ToString.
                times = dt.Rows[IntConstants.GetInt(323084)][IntConstants.GetInt(323088)].ToString();
            }
            // The module flag picks the template for the second query. This branch passes four
            // positional arguments, while the else branch passes three and leaves EndTime out.
            if (string.Equals(InstanceHolder0973.GetModuleFlag(model), StringTable.GetString(4565938)))
            {
                string sql = StringTable.GetString(8299358);
                // Positions matter: the template's placeholders 0 to 3 take BeginTime, EndTime,
                // oidandiv and time.
                object[] args = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(323092));
                args[IntConstants.GetInt(323096)] = BeginTime;
                args[IntConstants.GetInt(323100)] = EndTime;
                args[IntConstants.GetInt(323104)] = oidandiv;
                args[IntConstants.GetInt(323108)] = time;
                strWhere = string.Format(sql, args);
            }
            else
            {
                strWhere = string.Format(StringTable.GetString(8301448), BeginTime, oidandiv, time);
            }
            // The same trailing fragment is appended whichever template was formatted.
            strWhere = SingletonHolder0104.Concat(strWhere, StringTable.GetString(8303668));
            // dt is overwritten here, so the first query's table is dropped once times has been
            // read from it.
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetUserName(model)), strWhere).Tables[IntConstants.GetInt(323112)];
            // The result pairs the single value from the first query with the table from the
            // second.
            dic.Add(StringTable.GetString(4200007), times);
            dic.Add(StringTable.GetString(4569375), dt);
            return dic;
        }
    }
}
