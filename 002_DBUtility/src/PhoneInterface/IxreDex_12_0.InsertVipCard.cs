/*
 * Creates a member card and pages business-trip records against the database named by DbName.
 * InsertVipCard fills a copy of the shared insertVipCard parameter set from the InsertVip fields
 * and runs a command. If that yields no usable row, it runs a second query built from back's
 * formatted date and number, and returns the value found or a fixed fallback string.
 * GetBusinessTripData appends an optional login restriction, fixed query fragments, an escaped
 * date range and optional type filters into one StringBuilder. It then hands the text and paging
 * parameters to DataQueryExecutor.QueryPage.
 */
using Model;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// 惠惠1.1创建会员卡
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="back">服务器返回到第三方应用系统的订单信息</param>
        /// <returns>返回会员信息</returns>
        public override string InsertVipCard(string DbName, InsertVip back)
        {
            try
            {
                // The copy constructor gives this call its own dictionary, so the Add calls below
                // never change insertVipCard, which later calls reuse. If insertVipCard already
                // holds one of the added keys, Add throws and the outer catch returns the fallback
                // string.
                Dictionary<string, object> parameter = new Dictionary<string, object>(insertVipCard);
                Dictionary<string, object> vipCards = new Dictionary<string, object>();
                DataTable vipTable = new DataTable();
                parameter.Add(StringTable.GetString(8085516), StringTable.GetString(14169));
                parameter.Add(StringTable.GetString(8085533), "");
                // The same DateValueFormatter and NumberValueFormatter values of back are used
                // again to build the fallback query, so both lookups work from the same inputs.
                parameter.Add(StringTable.GetString(8085546), DateValueFormatter.Format(back));
                parameter.Add(StringTable.GetString(8085559), SentinelPrimary128.GetValue(back));
                parameter.Add(StringTable.GetString(8085582), back.Mobile);
                parameter.Add(StringTable.GetString(8085601), SingletonHolder1065.ConvertValue(SentinelPrimary015.GetValue(back)));
                parameter.Add(StringTable.GetString(8085622), StringTable.GetString(70850));
                parameter.Add(StringTable.GetString(8085641), NumberValueFormatter.Format(back));
                parameter.Add(StringTable.GetString(8085662), SelfHolder053.GetValue(back));
                parameter.Add(StringTable.GetString(8085679), ProtectedHolder093.GetValue(back));
                parameter.Add(StringTable.GetString(8085698), InstanceHolder0363.GetValue(back));
                parameter.Add(StringTable.GetString(8085721), SingletonHolder1094.GetValue(back));
                parameter.Add(StringTable.GetString(229778), InstanceHolder021.GetValue(back));
                parameter.Add(StringTable.GetString(497446), WillowForge.GetValue(back));
                parameter.Add(StringTable.GetString(8085740), StringTable.GetString(70850));
                parameter.Add(StringTable.GetString(8085757), StringTable.GetString(70850));
                parameter.Add(StringTable.GetString(8085772), "");
                parameter.Add(StringTable.GetString(8085793), StringTable.GetString(70850));
                parameter.Add(StringTable.GetString(8085822), StringTable.GetString(70850));

                #region 调用
                // A failing command is swallowed here, which leaves vipTable as the empty table
                // created above, so the row-count test below then decides the path on zero rows.
                try
                {
                    vipTable = SelfHolder047.LoadTable(SingletonHolder012.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), StringTable.GetString(8085841), vipTable, parameter));
                }
                catch { }
                #endregion
                string result = "";
                // The row count is compared with a looked-up threshold. When the count is above
                // it, the result is read from one looked-up cell and trimmed.
                if (vipTable.Rows.Count > IntConstants.GetInt(318132))
                {
                    result = vipTable.Rows[IntConstants.GetInt(318136)][IntConstants.GetInt(318140)].ToString().Trim();
                }
                else
                {
                    // The query text is a string array whose slots hold fixed fragments
                    // alternating with back's formatted date and number. string.Concat treats any
                    // slot left null as empty text.
                    string[] sqlList = StringArrayFactory.CreateArray(IntConstants.GetInt(318144));
                    sqlList[IntConstants.GetInt(318148)] = StringTable.GetString(8085886);
                    sqlList[IntConstants.GetInt(318152)] = DateValueFormatter.Format(back);
                    sqlList[IntConstants.GetInt(318156)] = StringTable.GetString(8085985);
                    sqlList[IntConstants.GetInt(318160)] = NumberValueFormatter.Format(back);
                    sqlList[IntConstants.GetInt(318164)] = StringTable.GetString(496610);
                    string sqlStr = string.Concat(sqlList);
                    // Only one looked-up table of the returned DataSet is read, and its row count
                    // picks between a cell value and the empty string.
                    DataTable resultTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sqlStr).Tables[IntConstants.GetInt(318168)];
                    if (resultTable.Rows.Count > IntConstants.GetInt(318172))
                    {
                        // Unlike the first branch, this value is not trimmed. The Trim in the test
                        // below affects only the check, so the returned string keeps any
                        // surrounding spaces.
                        result = resultTable.Rows[IntConstants.GetInt(318176)][IntConstants.GetInt(318180)].ToString();
                    }
                    else
                    {
                        result = "";
                    }
                }
                // A result of only whitespace counts as empty, so it gets the fixed string instead
                // of being returned.
                if (string.Equals(result.Trim(), ""))
                {
                    return StringTable.GetString(4257342);
                }
                else
                {
                    // The result string has already been copied out of the table, so clearing the
                    // rows does not change what is returned.
                    vipTable.Clear();
                    return result;
                }
            }
            catch
            {
                // Any exception not caught by the inner try, such as one from a formatter, a
                // holder lookup or the fallback query, ends here with this fixed string.
                return StringTable.GetString(7212);
            }
        }

        /// <summary>
        /// 1.14查询出差单
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="BeginTime">单据申请开始时间</param>
        /// <param name="EndTime">单据申请结束时间</param>
        /// <param name="EtypeId">预申报类型</param>
        /// <param name="BtypeId">费用申请类型</param>
        /// <param name="loginid">登录工号</param>
        /// <param name="count">总记录数</param>
        /// <param name="pageSize">分页标准</param>
        /// <param name="pageIndex">页码</param>
        /// <returns>出差单分页数据</returns>
        public override DataTable GetBusinessTripData(string DbName, string BeginTime, string EndTime, string EtypeId,
                                                  string BtypeId, string loginid, ref int count, int pageSize, int pageIndex)
        {
            DataTable dt = new DataTable();

            StringBuilder stb = new StringBuilder();

            string strColumn = "";

            string sWhere = string.Empty;
            #region 员工权限
            // Starts from a looked-up constant compared with zero. It keeps that value unless the
            // login branch below runs the job-number check.
            bool isJobNumber = IntConstants.GetInt(318184) != 0;
            // The emptiness of loginid, written as 1 or 0, is compared with a looked-up constant.
            // Only on a match does CheckJobNumber run and set isJobNumber.
            if ((string.IsNullOrEmpty(loginid) ? 1 : 0) == IntConstants.GetInt(318188))
            {
                // When the check returns true, no restriction is added. When it returns false,
                // sWhere is formatted with the escaped login id so that the query is limited to
                // that login.
                isJobNumber = SelfHolder0162.CheckJobNumber(this, DbName, loginid);
                bool ret = isJobNumber;
                if (ret)
                { }
                else
                    sWhere = string.Format(StringTable.GetString(4257355), EscapeSqlValue(loginid));
            }
            #endregion
            // Any restriction goes into stb before every other fragment, so it leads the final
            // query text.
            if ((string.IsNullOrEmpty(sWhere) ? 1 : 0) == IntConstants.GetInt(318192))
            {
                stb.Append(sWhere);
            }
            if (string.Equals(BtypeId, ""))
            {
                strColumn = SingletonHolder0104.Concat(strColumn, string.Format(StringTable.GetString(8086022), EscapeSqlValue(BtypeId)));
            }
            if ((string.IsNullOrEmpty(EtypeId) ? 1 : 0) == IntConstants.GetInt(318196))
            {
                strColumn = SingletonHolder0104.Concat(strColumn, string.Format(StringTable.GetString(4257982), EscapeSqlValue(EtypeId)));
            }

            // StringBuilder.Append returns the same instance, so sb, and, cmd and the other locals
            // all point to stb. The query is simply these fragments in the order they are
            // appended, and reordering the lines changes the SQL.
            StringBuilder sb = stb.Append(StringTable.GetString(4258023));
            StringBuilder and = stb.Append(StringTable.GetString(4258211));
               
            #region SQL
            StringBuilder cmd = stb.Append(StringTable.GetString(5689674));
            StringBuilder doc = stb.Append(StringTable.GetString(4258619));
            StringBuilder drw = stb.Append(StringTable.GetString(4258797));
            // This fragment and the one added near the end depend on the same isJobNumber test. A
            // change to one of them may need a matching change to the other for the query to stay
            // consistent.
            if ((isJobNumber ? 1 : 0) == IntConstants.GetInt(318200))
            {
                StringBuilder drz = stb.Append(StringTable.GetString(4258850));
            }
            StringBuilder dsc = stb.Append(StringTable.GetString(4258947));
            #endregion
            #region SQL where
            StringBuilder dsf = stb.Append(StringTable.GetString(4258972));
            StringBuilder dsi = stb.Append(StringTable.GetString(4259142));
            StringBuilder dsl = stb.Append(StringTable.GetString(4259225));
            StringBuilder dso = stb.Append(StringTable.GetString(8086063));
            StringBuilder dsr = stb.Append(StringTable.GetString(4259603));
            StringBuilder dsu = stb.Append(StringTable.GetString(4259739));
            StringBuilder dsx = stb.Append(StringTable.GetString(8086283));
            StringBuilder dta = stb.Append(StringTable.GetString(8086376));
            StringBuilder dtd = stb.Append(StringTable.GetString(4260079));
            StringBuilder dte = stb;
            // BeginTime and EndTime go through EscapeSqlValue before they sit between the fixed
            // fragments of the date range. Any slot left unset adds no text.
            string[] dtf = StringArrayFactory.CreateArray(IntConstants.GetInt(318204));
            dtf[IntConstants.GetInt(318208)] = StringTable.GetString(4260186);
            dtf[IntConstants.GetInt(318212)] = EscapeSqlValue(BeginTime);
            dtf[IntConstants.GetInt(318216)] = StringTable.GetString(4260261);
            dtf[IntConstants.GetInt(318220)] = EscapeSqlValue(EndTime);
            dtf[IntConstants.GetInt(318224)] = StringTable.GetString(4112387);
            StringBuilder dtq = dte.Append(string.Concat(dtf));

            // strColumn stays empty unless a type filter was set above. Its text is passed with a
            // fixed fragment to SingletonHolder0104.Concat, and the returned text is appended.
            StringBuilder dtu = stb.Append(SingletonHolder0104.Concat(StringTable.GetString(14143), strColumn));
            StringBuilder dtx = stb.Append(StringTable.GetString(4260332));
           
            StringBuilder dua = stb.Append(StringTable.GetString(4260393));
            StringBuilder dud = stb.Append(StringTable.GetString(4260402));
            StringBuilder dug = stb.Append(StringTable.GetString(4260453));

            StringBuilder duj = stb.Append(StringTable.GetString(4260530));
            StringBuilder dum = stb.Append(StringTable.GetString(4260880));
            if ((isJobNumber ? 1 : 0) == IntConstants.GetInt(318228))
            {
                StringBuilder dup = stb.Append(StringTable.GetString(4260923));
            }

            #endregion
            // Paging settings are keyed by looked-up names: a flag from a constant compared with
            // zero, then pageIndex and pageSize exactly as the caller passed them.
            Dictionary<string, object> duq = new Dictionary<string, object>();
            duq.Add(StringTable.GetString(7267), IntConstants.GetInt(318232) != 0);
            duq.Add(StringTable.GetString(7292), pageIndex);
            duq.Add(StringTable.GetString(7313), pageSize);
            Dictionary<string, object> parameter = duq;
            // The empty dt and the built query go to QueryPage. Its returned table becomes the
            // result, and the count argument is not passed on in this call.
            return DataQueryExecutor.QueryPage(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), stb.ToString(), dt, parameter);
        }
    }
}
