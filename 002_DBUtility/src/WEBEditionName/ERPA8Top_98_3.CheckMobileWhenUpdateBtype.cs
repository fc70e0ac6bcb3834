/*
 * Runs per-database queries for trading units and their accounts, stock and employees. Each method
 * gets the helper for the database named by DBName from DbHelperSQL.GetDbHelperSQLInstance. It
 * builds SQL text from templates in SQLString.CP9Template, with indexes, thresholds and flags from
 * SQLNumber.CP9Template. It runs the SQL with ExecuteDataset, passes the result through
 * DbHelperOleDb.Query and returns one table. Most caller text goes through SqlQuote before it is
 * joined into the SQL. The paged list methods run two queries: one for the total, then one for the
 * requested page.
 */
using System.Data;
using DBUtility;
using System.Data.SqlClient;
using System.Data.OleDb;
using Model;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        #region 往来单位

        /// <summary>
        /// 修改往来单位时 验证电话号码是否已被其他单位使用
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="mobile"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override bool CheckMobileWhenUpdateBtype(string btypeid, string mobile, string DBName)
        {
            // A blank or whitespace-only mobile skips the query and falls through to the
            // FLAG_1_FALSE result.
            if (!string.IsNullOrWhiteSpace(mobile))
            {
                DbHelperSQL sqldb = DbHelperSQL.GetDbHelperSQLInstance(DBName);
                // The eight pieces are joined with no separator, so each template must carry its
                // own spacing and syntax. The quoted mobile fills three slots, one after each of
                // the three phone templates.
                string[] chksql = new string[8];
                chksql[0] = SQLString.CP9Template["P_Btype_CheckMobilePhone"];
                chksql[1] = SqlQuote(mobile);
                chksql[2] = SQLString.CP9Template["P_Btype_ccmobile"];
                chksql[3] = SqlQuote(mobile);
                chksql[4] = SQLString.CP9Template["P_Btype_memobile"];
                chksql[5] = SqlQuote(mobile);
                chksql[6] = SQLString.CP9Template["P_Btype_typeid"];
                // The unit-exclusion clause is added only when btypeid is non-blank. With a blank
                // btypeid the slot is an empty string, so the search runs over every unit.
                chksql[7] = !string.IsNullOrWhiteSpace(btypeid) ? SQLString.CP9Template["P_Btype_typeidcon"] + SqlQuote(btypeid) + SQLString.CP9Template["P_Btype_DiffBypid"] : "";//往来单位
                // The FLAG_0 template value picks which table of the returned set is read.
                DataTable dt = DbHelperOleDb.Query(sqldb.ExecuteDataset(string.Join("", chksql))).Tables[SQLNumber.CP9Template["FLAG_0"]];
                // Any row count above the NUM_0 threshold counts as a match.
                if (dt.Rows.Count > SQLNumber.CP9Template["NUM_0"])
                {
                    //存在相同电话号码的单位
                    return SQLNumber.CP9Template["FLAG_1_TRUE"] != 0;
                }
            }
            // The returned bool comes from comparing a template number with 0, so the template
            // values decide true and false.
            return SQLNumber.CP9Template["FLAG_1_FALSE"] != 0;

        }

        #endregion

        #region 同步更新 5.0

        public void UpdateBtypeUpdateTag(string DbName, string typeid)
        {
            // The update statement comes from a template that SQLDouble.Format fills with typeid,
            // after ObjectToStr turns it into a string.
            string tmp = SQLString.CP9Template["UpdateGYSBtypeBySyncUpdate"];
            string sql = SQLDouble.Format(tmp, StringUtil.ObjectToStr(typeid));
            int flag = DbHelperSQL.GetDbHelperSQLInstance(DbName).ExecuteSql(sql);
        }
        #endregion

        #region 单位往来
        /// <summary>
        /// 获取业务员往来账
        /// </summary>
        /// <returns></returns>
        public override DataTable GetBtypeidToSelect(string DBName)
        {
            string sql = SQLString.CP9Template["P_GetBtypeidToSelect"];
            return DbHelperOleDb.Query(DbHelperSQL.GetDbHelperSQLInstance(DBName).ExecuteDataset(sql)).Tables[SQLNumber.CP9Template["FLAG_0"]];
        }
        #endregion

        #region 单位结算
        /// <summary>
        /// 获取单位结算成品表格数据
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <returns></returns>
        public override DataTable GetBtypeFinishTableList(int page, int pagesize, ref DataTable count, string begindate, string enddate, string loginid, string lode, string DBName)
        {
            // A first query reads an option row, and that row decides the value of top.
            string optionSql = string.Format(SQLString.CP9Template["P_GetBtypeFinishTableList_add"]);
            DataTable option = DbHelperOleDb.Query(DbHelperSQL.GetDbHelperSQLInstance(DBName).ExecuteDataset(optionSql)).Tables[SQLNumber.CP9Template["FLAG_0"]];

            // top starts at NUM_30. It changes to NUM_30_REPLACE_0 only when rows exist and the
            // option field of the row at index FLAG_0 equals the configured option value.
            int top = SQLNumber.CP9Template["NUM_30"];
            if (option.Rows.Count > SQLNumber.CP9Template["NUM_0"])
            {
                if (StringUtil.ObjectToStr(option.Rows[SQLNumber.CP9Template["FLAG_0"]][SQLString.CP9Template["P_GetBtypeFinishTableList_optionField"]]) == SQLString.CP9Template["P_GetBtypeFinishTableList_optionValue"])
                {
                    top = SQLNumber.CP9Template["NUM_30_REPLACE_0"];
                }
            }

            string VarD1 = "";
            string strwhere = "";
            string VarD2 = "";
            // Date filters are added only when both dates are non-blank. With only one date, no
            // date condition is added and VarD1 and VarD2 stay empty.
            if (string.IsNullOrWhiteSpace(begindate) == false && string.IsNullOrWhiteSpace(enddate) == false)
            {
                // Each date is quoted once here and then reused in all three date fragments below.
                begindate = SqlQuote(begindate);
                enddate = SqlQuote(enddate);
                // The value of top decides which date-condition template is used.
                if (top == SQLNumber.CP9Template["NUM_TOP_CHECK"])
                {
                    strwhere += string.Format(SQLString.CP9Template["P_GetBtypeFinishTableList_strwhereLode_3Procedure"], begindate, enddate);
                }
                else
                {
                    strwhere += string.Format(SQLString.CP9Template["P_GetBtypeFinishTableList_strwhereLode"], begindate, enddate);
                }
                VarD1 += string.Format(SQLString.CP9Template["P_GetBtypeFinishTableList_varDate1Format"], begindate, enddate);
                VarD2 += string.Format(SQLString.CP9Template["P_GetBtypeFinishTableList_varDate2Format"], begindate, enddate);
            }
            // The login and lode conditions are added after any date condition, and each one is
            // closed by P_ConditionEnd.
            if (string.IsNullOrWhiteSpace(loginid) == false)
            {
                strwhere += SQLString.CP9Template["P_GetBtypeFinishTableList_strwhereLoginid"] + SqlQuote(loginid) + SQLString.CP9Template["P_ConditionEnd"];
            }
            if (string.IsNullOrWhiteSpace(lode) == false)
            {
                strwhere += SQLString.CP9Template["P_GetBtypeFinishTableList_strwherelode1"] + SqlQuote(lode) + SQLString.CP9Template["P_ConditionEnd"];
            }

            // Placeholders {0}, {1} and {2} receive strwhere, VarD1 and VarD2. These may be empty
            // strings when their filters are absent.
            string sqlString = string.Format(SQLString.CP9Template["P_GetBtypeFinishTableList_sqlString"], strwhere, VarD1, VarD2);
            // The count table is handed back through the ref parameter, replacing whatever table
            // the caller passed in.
            count = DbHelperOleDb.Query(DbHelperSQL.GetDbHelperSQLInstance(DBName).ExecuteDataset(sqlString)).Tables[0];

            // The page query uses the same three fragments, with pagesize at {3} and page at {4}.
            string tempSql = string.Format(SQLString.CP9Template["P_GetBtypeFinishTableList_end"], strwhere, VarD1, VarD2, pagesize, page);
            return DbHelperOleDb.Query(DbHelperSQL.GetDbHelperSQLInstance(DBName).ExecuteDataset(tempSql)).Tables[0];

        }
        #endregion

        /// <summary>
        /// 获取WEB接口用，返回全部库存数据
        /// </summary>
        /// <returns></returns>
        public override DataTable GetStockAll(string DBName)
        {
            // Returns every stock row, with no filter or paging.
            return DbHelperOleDb.Query(DbHelperSQL.GetDbHelperSQLInstance(DBName).ExecuteDataset(SQLString.CP9Template["P_GetStockAll"])).Tables[SQLNumber.CP9Template["FLAG_0"]];
        }

        /// <summary>
        /// 获取WEB接口用
        /// </summary>
        /// <returns></returns>
        public override DataTable GetEmployeeAll(string DBName)
        {
            // Returns every employee row, with no filter or paging.
            return DbHelperOleDb.Query(DbHelperSQL.GetDbHelperSQLInstance(DBName).ExecuteDataset(SQLString.CP9Template["P_GetEmployeeAll"])).Tables[SQLNumber.CP9Template["FLAG_0"]];
        }

        #region 往来帐
        /// <summary>
        /// 多功能查询 往来账通用
        /// </summary>
        /// <param name="beginbilldate"></param>
        /// <param name="endbilldate"></param>
        /// <param name="beginusedate"></param>
        /// <param name="endusedate"></param>
        /// <param name="loginid"></param>
        /// <param name="btypeid"></param>
        /// <param name="moneyname"></param>
        /// <param name="ExplainName"></param>
        /// <param name="billtypeid"></param>
        /// <param name="state"></param>
        /// <param name="atypeid">科目ID</param>
        /// <param name="accountid">账套ID</param>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <returns></returns>
        public override DataTable GetMoneyBillTableList(string beginbilldate, string endbilldate, string beginusedate, string endusedate, string loginid, string btypeid, string moneyname, string ExplainName, string billtypeid, string state, string atypeid, string accountid, int page, int pagesize, ref int count, string DBName)
        {
            string strWhere = "";
            // As with the other date ranges, a range filter applies only when both ends are
            // non-blank. A single date is ignored.
            if (string.IsNullOrWhiteSpace(beginbilldate) == false && string.IsNullOrWhiteSpace(endbilldate) == false)
            {
                strWhere += SQLString.CP9Template["ABeginbilldateEndbilldateSqlStrinG"] + SqlQuote(beginbilldate) + SQLString.CP9Template["P_DateRangeSeparator"] + SqlQuote(endbilldate) + SQLString.CP9Template["P_ConditionEnd"];
            }
            if (string.IsNullOrWhiteSpace(beginusedate) == false && string.IsNullOrWhiteSpace(endusedate) == false)
            {
                strWhere += SQLString.CP9Template["DFABeginusedateEndusedateSqlStrinG"] + SqlQuote(beginusedate) + SQLString.CP9Template["P_DateRangeSeparator"] + SqlQuote(endusedate) + SQLString.CP9Template["P_ConditionEnd"];
            }
            if (string.IsNullOrWhiteSpace(loginid) == false)
            {
                strWhere += SQLString.CP9Template["CPAloginidSqlStrinG"] + SqlQuote(loginid) + SQLString.CP9Template["P_ConditionEnd"];
            }
            if (string.IsNullOrWhiteSpace(btypeid) == false)
            {
                strWhere += SQLString.CP9Template["CPAbtypeidSqlStrinG"] + SqlQuote(btypeid) + SQLString.CP9Template["P_ConditionEnd"];
            }
            if (string.IsNullOrWhiteSpace(moneyname) == false)
            {
                // The document number and the explanation end with P_LikeConditionEnd, not
                // P_ConditionEnd.
                strWhere += SQLString.CP9Template["CPAVchnoSqlStrinG"] + SqlQuote(moneyname) + SQLString.CP9Template["P_LikeConditionEnd"];
            }
            if (string.IsNullOrWhiteSpace(ExplainName) == false)
            {
                strWhere += SQLString.CP9Template["CPAexplainNameSqlStrinG"] + SqlQuote(ExplainName) + SQLString.CP9Template["P_LikeConditionEnd"];
            }
            if (string.IsNullOrWhiteSpace(billtypeid) == false)
            {
                strWhere += SQLString.CP9Template["CPAbilltypeidSqlStrinG"] + SqlQuote(billtypeid) + SQLString.CP9Template["P_ConditionEnd"];
            }
            if (string.IsNullOrWhiteSpace(state) == false)
            {
                strWhere += SQLString.CP9Template["CPAstateSqlStrinG"] + SqlQuote(state) + SQLString.CP9Template["P_ConditionEnd"];
            }
            if (string.IsNullOrWhiteSpace(atypeid) == false)
            {
                // atypeid and accountid are placed into the SQL as given, without SqlQuote, and
                // closed with P_InConditionEnd. Callers must pass text already in the form that
                // this template expects.
                strWhere += SQLString.CP9Template["CPAatypeidSqlStrinG"] + atypeid + SQLString.CP9Template["P_InConditionEnd"];
            }
            if (string.IsNullOrWhiteSpace(accountid) == false)
            {
                strWhere += SQLString.CP9Template["CPAaccountIDSqlStrinG"] + accountid + SQLString.CP9Template["P_InConditionEnd"];
            }
            // The total is the row count of the full unpaged query, so every matching row is
            // fetched just to count it.
            count = DbHelperOleDb.Query(DbHelperSQL.GetDbHelperSQLInstance(DBName).ExecuteDataset(SQLString.CP9Template["DbHelperSQLInstanCEE"] + strWhere)).Tables[0].Rows.Count;
            // This template takes pagesize at {0}, the conditions at {1} and page at {2}. That
            // order differs from the one used by GetBtypeFinishTableList.
            return DbHelperOleDb.Query(DbHelperSQL.GetDbHelperSQLInstance(DBName).ExecuteDataset(string.Format(SQLString.CP9Template["DbHelperOleDbQueryALL"], pagesize, strWhere, page))).Tables[0];
        }
        #endregion

        #region 移动开单
        /// <summary>
        /// 根据移动开单的账号获取typeid
        /// </summary>
        /// <param name="usercode"></param>
        /// <returns></returns>
        public override string GetTypeIDByUserCode(string usercode, string DBName)
        {
            // The single scalar result is turned into a string by ObjectToStr.
            return StringUtil.ObjectToStr(DbHelperSQL.GetDbHelperSQLInstance(DBName).GetSingle(SQLString.CP9Template["P_GetTypeIDByUserCode"] + SqlQuote(usercode) + SQLString.CP9Template["P_GetTypeIDByUserCode_end"]));
        }
        #endregion


        public override int GetNumByBUserCode(string busercode, string DBName)
        {
            // busercode is formatted into the template without SqlQuote, and the scalar result is
            // turned into an int by ObjectToInt.
            return StringUtil.ObjectToInt(DbHelperSQL.GetDbHelperSQLInstance(DBName).GetSingle(SQLDouble.Format(SQLString.CP9Template["P_GetNumByBUserCode"], busercode)));
        }

        public override int GetTypeIDByUserCode(string busercode, string logincode, string fullname, string DBName)
        {
            // The arguments are passed as busercode, fullname, logincode, so placeholder {1} gets
            // fullname and {2} gets logincode, not the parameter order.
            return StringUtil.ObjectToInt(DbHelperSQL.GetDbHelperSQLInstance(DBName).GetSingle(SQLDouble.Format(SQLString.CP9Template["P_GetTypeIDByUserCodeProcedure"], busercode, fullname, logincode)));
        }
    }
}
