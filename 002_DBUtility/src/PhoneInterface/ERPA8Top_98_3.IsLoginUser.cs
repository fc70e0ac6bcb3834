/*
 * Answers mobile-client requests against the ERP database by formatting SQL text from looked-up
 * templates and request values, running it on the helper chosen by database name, and returning
 * one table of the result set. The login check returns a fixed flag and never touches the
 * database. Both send-message queries follow one flow: choose the date and status text by bill
 * type, then query only when the bill-ID emptiness test matches a table value, otherwise return an
 * empty table. The receivable/payable summary runs a totals query first, copies its row into four
 * ref outputs, then passes that table with paging options to the pager.
 */
using System.Collections.Generic;
using System.Data;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 线上版本
    /// </summary>
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 验证登录用户是否可以登录手机端
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public override bool IsLoginUser(Model.JsonClass.RootObject mode)
        {
            // The answer does not depend on mode: it is true exactly when the looked-up integer is
            // nonzero, so every user gets the same result.
            return Support.IntConstants.GetInt(257420) != 0;
        }

        /// <summary>
        /// 获取单据信息
        /// </summary>
        /// <param name="BillTypeID"></param>
        /// <param name="BillID"></param>
        /// <param name="DBName">数据库名称</param>
        /// <returns></returns>
        public override DataTable GetBillInfo(string BillTypeID, string BillID, string DBName)
        {
            // Starts empty, but both branches below overwrite it, so the query text is always one
            // of two templates.
            string TabName = "";
            // An exact, case-sensitive match on the bill type selects the first template; any
            // other type, including null, falls to the second. Both templates get the escaped bill
            // ID as {0} and the escaped bill type as {1}.
            if (string.Equals(BillTypeID, Support.StringTable.GetString(4939)))
                TabName = string.Format(Support.StringTable.GetString(4860840), EscapeSqlText(BillID), EscapeSqlText(BillTypeID));
            else
                TabName = string.Format(Support.StringTable.GetString(4861022), EscapeSqlText(BillID), EscapeSqlText(BillTypeID));
            // The database name only selects the helper; the table is picked from the returned
            // data set by a looked-up index, and the call throws if that table does not exist.
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), TabName).Tables[Support.IntConstants.GetInt(257424)];
        }


        /// <summary>
        /// 作废的订单
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable GetSendMessageEtypeInfo(Model.JsonClass.DispatchUserGetBillObject model)
        {
            // Defaults for the date and status pieces; they are replaced as a pair only when the
            // request's bill type equals one specific looked-up string.
            string sqlDate = Support.StringTable.GetString(83812);
            string statusText = Support.StringTable.GetString(4010);
            if (string.Equals(Support.SingletonHolder09.GetBillType(model), Support.StringTable.GetString(89603)))
            {
                sqlDate = Support.StringTable.GetString(83958);
                statusText = Support.StringTable.GetString(4078);
            }

            // Returned as-is, with no columns or rows, when the query below is skipped, so callers
            // must handle an empty table rather than null.
            DataTable billInfoTable = new DataTable();


            // The emptiness of the bill ID is turned into 1 or 0 and compared with a table value,
            // which decides whether the query runs at all.
            if ((string.IsNullOrEmpty(Support.InstanceHolder16.GetBillID(model)) ? 1 : 0) == Support.IntConstants.GetInt(257428))
            {
                //需要获取 订单数据
                string sql = Support.StringTable.GetString(4861202);

                // The array size and each slot index come from the integer table. The slot order
                // must match the placeholders in the template, because string.Format fills {n}
                // from slot n.
                object[] sqlParams = Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(257432));
                sqlParams[Support.IntConstants.GetInt(257436)] = Support.InstanceHolder16.GetBillID(model);
                sqlParams[Support.IntConstants.GetInt(257440)] = Support.SingletonHolder09.GetBillType(model);
                sqlParams[Support.IntConstants.GetInt(257444)] = statusText;
                sqlParams[Support.IntConstants.GetInt(257448)] = Support.SingletonHolder0183.GetUserCode(model);
                sqlParams[Support.IntConstants.GetInt(257452)] = Support.Marker058.GetActionUserName(model);
                sqlParams[Support.IntConstants.GetInt(257456)] = sqlDate;

                // Request values are formatted straight into the text here and are not passed
                // through EscapeSqlText as they are in GetBillInfo.
                string text = string.Format(sql, sqlParams);

                // The target database is taken from the request model, not passed in as a
                // parameter.
                billInfoTable = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Support.SingletonHolder1074.GetDBName(model)), text).Tables[Support.IntConstants.GetInt(257460)];

            }

            return billInfoTable;
        }

        /// <summary>
        /// 作废的订单
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable GetSendMessageDispatchInfo(Model.JsonClass.DispatchUserGetBillObject model)
        {
            // Same date and status defaults and the same bill-type override as
            // GetSendMessageEtypeInfo; only the SQL template differs.
            string sqlDate = Support.StringTable.GetString(83812);
            string statusText = Support.StringTable.GetString(4010);
            if (string.Equals(Support.SingletonHolder09.GetBillType(model), Support.StringTable.GetString(89603)))
            {
                sqlDate = Support.StringTable.GetString(83958);
                statusText = Support.StringTable.GetString(4078);
            }

            DataTable billInfoTable = new DataTable();


            // The same emptiness test on the bill ID, compared with its own table value, decides
            // whether the query runs.
            if ((string.IsNullOrEmpty(Support.InstanceHolder16.GetBillID(model)) ? 1 : 0) == Support.IntConstants.GetInt(257464))
            {
                //需要获取 订单数据
                string sql = Support.StringTable.GetString(4864728);

                // The six values fill slots in the same order as in GetSendMessageEtypeInfo, so
                // the two templates must use matching placeholder positions.
                object[] sqlParams = Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(257468));
                sqlParams[Support.IntConstants.GetInt(257472)] = Support.InstanceHolder16.GetBillID(model);
                sqlParams[Support.IntConstants.GetInt(257476)] = Support.SingletonHolder09.GetBillType(model);
                sqlParams[Support.IntConstants.GetInt(257480)] = statusText;
                sqlParams[Support.IntConstants.GetInt(257484)] = Support.SingletonHolder0183.GetUserCode(model);
                sqlParams[Support.IntConstants.GetInt(257488)] = Support.Marker058.GetActionUserName(model);
                sqlParams[Support.IntConstants.GetInt(257492)] = sqlDate;

                string text = string.Format(sql, sqlParams);

                billInfoTable = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Support.SingletonHolder1074.GetDBName(model)), text).Tables[Support.IntConstants.GetInt(257496)];

            }

            // As in GetSendMessageEtypeInfo, this is an empty table when the bill-ID test skips
            // the query.
            return billInfoTable;
        }

        /// <summary>
        /// 获取客户应收应付合计分页数据
        /// </summary> 
        /// <param name="uPback">获取客户应收应付合计</param>
        /// <param name="sumBeforeTotal">期初余额合计（应收）</param>
        /// <param name="sumAddTotal">增加合计(应付）</param>
        /// <param name="sumReduceTotal">减少合计（应收）</param>
        /// <param name="sumTotal">结余合计</param>
        /// <param name="count">查询条数</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="pageIndex">第几页</param>
        /// <returns></returns>
        public override DataTable GetBTypeBrandYSArApSumTotal(
            Model.JsonClass.BTypeBrandYSArApSumTotal uPback,
            ref string sumBeforeTotal,
            ref string sumAddTotal,
            ref string sumReduceTotal,
            ref string sumTotal,
            ref int count, int pageSize, int pageIndex)
        {
            // Permission filter for the current user, appended to an empty string; it later fills
            // placeholder {2} of the combined single-query text.
            string GetDispatchWherePower = string.Empty;
            GetDispatchWherePower = Support.SingletonHolder0104.Concat(GetDispatchWherePower, Support.SingletonHolder0865.BeDispatchWherePower(this, Support.StringTable.GetString(4194065), Support.Holder072.GetUserCode(uPback)));
            // 获取 单据来源
            if ((string.IsNullOrEmpty(Support.SelfHolder105.GetSource(uPback)) ? 1 : 0) == Support.IntConstants.GetInt(257612))
            {
                // When the source test matches, a source condition is appended to the permission
                // filter, so it reaches every query built from that filter.
                GetDispatchWherePower = Support.SingletonHolder28.AppendCondition(GetDispatchWherePower, Support.StringTable.GetString(4872252), Support.SelfHolder105.GetSource(uPback), Support.StringTable.GetString(1928));
            }

            string redt = string.Empty;
            if (string.Equals(Support.Marker078.GetOverdue(uPback), Support.StringTable.GetString(913)))
            {
                // Stays empty unless the overdue flag equals one looked-up string; it is passed
                // into both the page query and the totals query.
                redt = Support.StringTable.GetString(4872305);    //红色预期付款日（已过天）
            }
            string andSName = ""; //客户 模糊查询
            string andBName = ""; //供应商 模糊查询
            // Customer and supplier name filters are built only when the keyword equals one
            // looked-up string, and that keyword is also logged; otherwise both filters stay
            // empty.
            if (string.Equals(Support.SingletonHolder0125.GetKeyword(uPback), Support.StringTable.GetString(139170)))
            {
                Support.SingletonHolder0344.ReportLogger(this, Support.InstanceHolder0673.GetDBName(uPback), Support.SingletonHolder0125.GetKeyword(uPback));
                andSName = Support.SingletonHolder0104.Concat(andSName, Support.SingletonHolder1294.AndName(this, SNum, Support.StringTable.GetString(3813733), Support.StringTable.GetString(4872362), Support.SingletonHolder0125.GetKeyword(uPback)));
                andBName = Support.SingletonHolder0104.Concat(andBName, Support.SingletonHolder1294.AndName(this, BNum, Support.StringTable.GetString(3813691), Support.StringTable.GetString(4649550), Support.SingletonHolder0125.GetKeyword(uPback)));
            }
            // One date-range clause, built once and placed twice in the fragment list so both
            // halves of the single query use the same range.
            string btwege = Support.InstanceHolder0643.BetweenDate(this, Support.InstanceHolder0673.GetDBName(uPback), Support.StringTable.GetString(5032), Support.StringTable.GetString(4872387), Support.StringTable.GetString(4872398), Support.StringTable.GetString(4872398));
            // 查询全部
            string[] sqlSingleArrSup = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(257616));
            // The fragments are joined in slot order; btwege and andSName each appear twice, so
            // the customer filter applies in both places the date range does.
            sqlSingleArrSup[Support.IntConstants.GetInt(257620)] = Support.StringTable.GetString(4872425);
            sqlSingleArrSup[Support.IntConstants.GetInt(257624)] = btwege;
            sqlSingleArrSup[Support.IntConstants.GetInt(257628)] = Support.StringTable.GetString(4876287);
            sqlSingleArrSup[Support.IntConstants.GetInt(257632)] = andSName;
            sqlSingleArrSup[Support.IntConstants.GetInt(257636)] = Support.StringTable.GetString(4877153);
            sqlSingleArrSup[Support.IntConstants.GetInt(257640)] = btwege;
            sqlSingleArrSup[Support.IntConstants.GetInt(257644)] = Support.StringTable.GetString(4881641);
            sqlSingleArrSup[Support.IntConstants.GetInt(257648)] = andSName;
            sqlSingleArrSup[Support.IntConstants.GetInt(257652)] = Support.StringTable.GetString(4882487);

            // The joined text is itself a format template: {0} is the ERP type, {1} the supplier
            // filter, and {2} the permission filter.
            string sqlSingleSup = string.Format(string.Concat(sqlSingleArrSup), Support.SingletonHolder78.GetERPType(uPback), andBName, GetDispatchWherePower);

            string sqlSFASup = string.Format(Support.StringTable.GetString(4882981), sqlSingleSup, Support.StaticHolder015.GetWhere(uPback));

            string sql01 = string.Format(Support.StringTable.GetString(4883921), sqlSingleSup, Support.StaticHolder015.GetWhere(uPback), Support.SingletonHolder78.GetERPType(uPback));

            // Two variants of the same single query, each given the request's where clause, are
            // combined into one text that feeds both the page query and the totals query.
            string sqlUnion = string.Format(Support.StringTable.GetString(4884963), sqlSFASup, sql01);
            int Temcount = Support.IntConstants.GetInt(257656);
            // A missing row number is replaced by a marker value, so the comparison below always
            // sees a non-empty string.
            if (string.IsNullOrEmpty(Support.InstanceHolder0422.GetRowNum(uPback)))
            {
                Support.ZephyrAtlas.SetRowNum(uPback, Support.StringTable.GetString(38968));
            }
            if (string.Equals(Support.InstanceHolder0422.GetRowNum(uPback), Support.StringTable.GetString(38968)))
            {
                //0获取数据总数量
                Temcount = Support.IntConstants.GetInt(257660);
            }
            else
            {
                // For any other row number, the count is its string length plus a table value; for
                // example, a row number of "15" gives 2 plus that value.
                Temcount = Support.InstanceHolder0422.GetRowNum(uPback).Length + Support.IntConstants.GetInt(257664);
            }
            string sqlAll = Support.StringTable.GetString(4886229);

            object[] sqlAllParams = Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(257668));
            sqlAllParams[Support.IntConstants.GetInt(257672)] = sqlUnion;
            sqlAllParams[Support.IntConstants.GetInt(257676)] = Temcount;
            sqlAllParams[Support.IntConstants.GetInt(257680)] = Support.InstanceHolder0422.GetRowNum(uPback);
            sqlAllParams[Support.IntConstants.GetInt(257684)] = redt;
            // In the supplier filter, the column argument given to AndName is swapped for another
            // looked-up string so the filter fits the outer page query.
            sqlAllParams[Support.IntConstants.GetInt(257688)] = andBName.Replace(Support.StringTable.GetString(4649550), Support.StringTable.GetString(4888007));
            string DamFilePathsql = string.Format(sqlAll, sqlAllParams);
            // 金额汇总字段
            string sqlSum = Support.StringTable.GetString(4888024);

            // The totals query reuses the union, count, row number and overdue text, but not the
            // supplier filter, so its placeholders must stop at index 3.
            object[] sqlSumParams = Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(257692));
            sqlSumParams[Support.IntConstants.GetInt(257696)] = sqlUnion;
            sqlSumParams[Support.IntConstants.GetInt(257700)] = Temcount;
            sqlSumParams[Support.IntConstants.GetInt(257704)] = Support.InstanceHolder0422.GetRowNum(uPback);
            sqlSumParams[Support.IntConstants.GetInt(257708)] = redt;
            string sqlSumText = string.Format(sqlSum, sqlSumParams);
            DataTable dtGoods = new DataTable();
            // The totals run first because their table is also passed to the pager below.
            dtGoods = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Support.InstanceHolder0673.GetDBName(uPback)), sqlSumText).Tables[Support.IntConstants.GetInt(257712)];
            // All four totals are read from one row index and converted with ToString, so a DBNull
            // value becomes an empty string. If the totals query returns no row at that index, the
            // indexer throws before paging starts.
            sumBeforeTotal = dtGoods.Rows[Support.IntConstants.GetInt(257716)][Support.StringTable.GetString(4889648)].ToString();
            sumAddTotal = dtGoods.Rows[Support.IntConstants.GetInt(257720)][Support.StringTable.GetString(4889677)].ToString();
            sumReduceTotal = dtGoods.Rows[Support.IntConstants.GetInt(257724)][Support.StringTable.GetString(4889700)].ToString();
            sumTotal = dtGoods.Rows[Support.IntConstants.GetInt(257728)][Support.StringTable.GetString(4889729)].ToString();

            Dictionary<string, object> pagerParam = new Dictionary<string, object>();
            // The pager options are keyed by looked-up names: a flag that is true when the table
            // value is nonzero, followed by the page index and page size as received.
            pagerParam.Add(Support.StringTable.GetString(7267), Support.IntConstants.GetInt(257732) != 0);
            pagerParam.Add(Support.StringTable.GetString(7292), pageIndex);
            pagerParam.Add(Support.StringTable.GetString(7313), pageSize);

            // The pager gets the full page SQL, the totals table and the options, and its table is
            // returned as the method's result.
            DataTable dt = Support.DataQueryExecutor.ExecutePager(DBUtility.DBManager.SQLDBManger.getDbHelper(Support.InstanceHolder0673.GetDBName(uPback)), DamFilePathsql, dtGoods, pagerParam);
            return dt;
        }
    }
}
