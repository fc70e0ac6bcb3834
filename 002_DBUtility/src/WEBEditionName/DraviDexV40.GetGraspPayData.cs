/*
 * Runs paged SQL Server queries and returns the results as DataTables: pay records, grouped
 * share-account summaries with their totals, and rows from RalmevelPtype_Yw. Each query method
 * follows the same path. An optional filter is appended to a WHERE or HAVING string only when its
 * input is non-empty. A COUNT query with those filters fills the ref total. A second query with
 * the same filters returns one page of rows. Every call gets its connection string from
 * WebDBAccess.GetConSTR(DBName) and runs plain text commands through SqlHelper, and the methods
 * share no state.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取收款账号
        /// </summary>
        /// <param name="Business_ID"></param>
        /// <param name="STypeID"></param>
        /// <param name="ATypeID"></param>
        /// <param name="UserID"></param>
        /// <param name="total">条数</param>
        /// <returns></returns>
        public override DataTable GetGraspPayData(string Business_ID, string STypeID, string ATypeID, string UserID, int page, int pageSize, ref int total, string DBName, string EditionName)
        {
            // Each filter below adds " and " plus a fragment only when its input is non-empty, so
            // with no inputs strWhere stays empty and only the RecType condition applies.
            string strWhere = "";

            if (!string.IsNullOrEmpty(Business_ID))
            {
                strWhere += " and " + getStrWhere("1044260", Business_ID, "0");
            }

            if (!string.IsNullOrEmpty(STypeID))
            {
                // STypeID, ATypeID and UserID first pass through WebSelect.BtpyeGetTreeType before
                // getStrWhere, while Business_ID goes to getStrWhere as given.
                strWhere += " and " + getStrWhere("1044307", WebSelect.BtpyeGetTreeType(STypeID, "1044876", "7386"), "1044508");
            }
            if (!string.IsNullOrEmpty(ATypeID))
            {
                strWhere += " and " + getStrWhere("1044609", WebSelect.BtpyeGetTreeType(ATypeID, "1044876", "7386"), "71976");
            }
            if (!string.IsNullOrEmpty(UserID))
            {
                strWhere += " and " + getStrWhere("1044642", WebSelect.BtpyeGetTreeType(UserID, "1044876", "7386"), "1044688");
            }

            // The count query and the page query both use this one table name and the same WHERE
            // text, so total matches the set being paged.
            string tblName = DBNameClass.GetTbl_GraspPayInUse("1150409");
            string strCon = $@"SELECT COUNT(B.PayID) FROM {tblName} AS B
                                 WHERE (RecType=1 OR RecType=3) " + strWhere;


            // COUNT always returns one integer row, so the boxed result can be unboxed straight to
            // int.
            total = (int)SqlHelper.ExecuteScalar(WebDBAccess.GetConSTR(DBName), CommandType.Text, strCon);

            // ROW_NUMBER()-1 makes N zero-based. For example, page=3 and pageSize=20 give N<60 and
            // N>=40, which is rows 40–59, the 41st to 60th records. page=1 gives rows 0 to
            // pageSize-1.
            string strSQL = $@"select C.BTypeID,ETypeName,Balance,PayID,
                                Date,RecType,Vchtype,BillCode,CoRemark,C.Remark,AuditorID,AuditDate,
                                C.Operator,C.MadeDate,Receivables,EditionName,BTypeName from
                                (select B.*,ROW_NUMBER() OVER (ORDER BY B.Date DESC,len(B.BillCode) DESC,B.BillCode DESC,B.PayID ASC)-1 AS N
                                 from {tblName} AS B
                                WHERE (RecType=1 OR RecType=3) " + strWhere + $@" ) C 
                                LEFT JOIN {DBNameClass.GetTblName_ETypeSet("1150730")} AS E 
                                ON C.UserID=E.ETypeID 
                                LEFT JOIN {DBNameClass.GetTblName_Rec_Vch_Type("1150870")} AS V 
                                ON C.VchType=V.AutoID
                                LEFT JOIN {DBNameClass.GetTblName_BTypeSet("1151010")} AS S ON C.BTypeID=S.BTypeID  
                                WHERE 1=1 AND N<" + (page * pageSize) + @" and N>=" + ((page - 1) * pageSize) + @"                               
                                ORDER BY C.Date DESC,len(c.BillCode) DESC,c.BillCode DESC,c.PayID ASC";

            DataTable dt = SqlHelper.ExecuteDataTable(WebDBAccess.GetConSTR(DBName), CommandType.Text, strSQL);
            return dt;
        }



        /// <summary>
        /// 分享任务
        /// </summary>
        /// <param name="Business_ID">(string )可不传</param>
        /// <param name="BeginDate">(string )可不传</param>
        /// <param name="EndDate">(string )可不传</param>
        /// <param name="ShareUser">(string )</param>
        /// <param name="BtypeID">(string )可不传</param>
        /// <param name="PayStatus">(string )可不传</param>
        /// <param name="total">条数</param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public override DataTable GetShareAccountData(string Business_ID, string BeginDate, string EndDate, string ShareUser, string BtypeID, string PayStatus, ref int total, ref DataTable dtSum,
                                               int page, int pageSize, string DBName)
        {
            // Filters on BillMain joined to its detail rows go into strWhere, and conditions on
            // the per-bill aggregates go into strHaving. The count, sum and page queries all reuse
            // both strings.
            string strWhere = "";
            if (!string.IsNullOrEmpty(Business_ID))
            {
                strWhere += " and " + getStrWhere("1046622", WebSelect.GetBtypeTreeType(Business_ID, 1046622), "1044508");
            }

            // The date range applies only when both ends are given, and single quotes in each date
            // are doubled. Only one bound adds no date filter at all.
            if (!string.IsNullOrEmpty(BeginDate) && !string.IsNullOrEmpty(EndDate))
            {
                string[] arrStr = { strWhere, " and Date BetWeen '", BeginDate.Replace("'", "''"), "' And '", EndDate.Replace("'", "''"), "'" };
                strWhere = string.Concat(arrStr);
            }

            if (!string.IsNullOrEmpty(ShareUser))
            {
                strWhere += " and " + getStrWhere("1046762", WebSelect.BtpyeGetTreeType(ShareUser, "1044876", "7386"), "71976");


            }

            if (!string.IsNullOrEmpty(BtypeID))
            {
                strWhere += " and " + getStrWhere("1046566", BtypeID, "1046682");

            }
            // strHaving starts empty and gains a condition only for the three PayStatus values
            // checked below. Any other value, or an empty one, leaves the aggregates unfiltered.
            string strHaving = "";
            if (!string.IsNullOrEmpty(PayStatus))
            {
                // These conditions test Max(Balance) and SUM(TQty) per grouped bill, so they
                // belong after GROUP BY as HAVING and cannot go into the WHERE filter.
                if (PayStatus == "66558")
                {
                    strHaving += " and  Max(Balance)>0 ";
                }
                else if (PayStatus == "67080")
                {
                    strHaving += " and  Max(Balance)=0 ";
                }
                else if (PayStatus == "498496")
                {
                    strHaving += " and Max(Balance) >0 and SUM(TQty) >0 ";
                }
            }

            // The grouped query is wrapped as a derived table, so count(1) counts bills that
            // survive the HAVING filter, not detail rows.
            string strCon = @"select count(1) from (select Business_ID, Business_Num as TradeNo,Business_Name as BtypeName,[Date],Max(Balance) AS Balance, SUM(TQty) AS TQty, SUM(TMoney) AS TMoney, SUM(PaidMoney) AS PaidMoney,Business_NO as Domain,Business_ShareNO as ShareWith from RalmevelVip_Business AS BillMain
                            join RalmevelVip_Business_DTl AS RalmevelVip_Business_DTl
                            ON BillMain.Business_ID=RalmevelVip_Business_DTl.BeMadeBillID Where 1=1 " + strWhere + @"
                            group by Business_ID, Business_Num,Business_Name,[Date],Business_NO,Business_ShareNO having 1=1 " + strHaving + @") as tshare";
            total = (int)SqlHelper.ExecuteScalar(WebDBAccess.GetConSTR(DBName), CommandType.Text, strCon);


            //开始计算金额
            string strConSum = @"select sum(Balance) AS Balance, SUM(TQty) AS TQty, SUM(TMoney) AS TMoney, SUM(PaidMoney) AS PaidMoney from (select Business_ID, Business_Num as TradeNo,Business_Name as BtypeName,[Date],Max(Balance) AS Balance, SUM(TQty) AS TQty, SUM(TMoney) AS TMoney, SUM(PaidMoney) AS PaidMoney,Business_NO as Domain,Business_ShareNO as ShareWith from RalmevelVip_Business AS BillMain
                            join RalmevelVip_Business_DTl AS RalmevelVip_Business_DTl
                            ON BillMain.Business_ID=RalmevelVip_Business_DTl.BeMadeBillID Where 1=1 " + strWhere + @"
                            group by Business_ID, Business_Num,Business_Name,[Date],Business_NO,Business_ShareNO having 1=1 " + strHaving + @") as tshare";
            // dtSum gets a single row of totals over every filtered group, not just the current
            // page. Its Balance is the sum of each bill's Max(Balance), not of every detail line.
            dtSum = SqlHelper.ExecuteDataTable(WebDBAccess.GetConSTR(DBName), CommandType.Text, strConSum);

            // Paging uses TOP with NOT IN. The subquery selects the Business_ID values of all
            // earlier pages in the same Date DESC order, and the outer query takes the next
            // pageSize groups. For example, page=3 and pageSize=20 skip the first 40 IDs and
            // return the next 20. On page=1 the subquery is TOP 0, so nothing is excluded.
            string strSQL = string.Format(
            @"select top {1} Business_ID, Business_Num as TradeNo,Business_Name as BtypeName,[Date],Max(Balance) AS Balance, SUM(TQty) AS TQty, SUM(TMoney) AS TMoney, SUM(PaidMoney) AS PaidMoney,Business_NO as Domain,Business_ShareNO as ShareWith from RalmevelVip_Business AS BillMain
                            join RalmevelVip_Business_DTl AS RalmevelVip_Business_DTl
                            ON BillMain.Business_ID=RalmevelVip_Business_DTl.BeMadeBillID Where Business_ID not in
                            (select top {2} Business_ID from RalmevelVip_Business AS BillMain
                            join RalmevelVip_Business_DTl AS RalmevelVip_Business_DTl
                            ON BillMain.Business_ID=RalmevelVip_Business_DTl.BeMadeBillID Where 1=1 {0}
                            group by Business_ID, Business_Num,Business_Name,[Date],Business_NO,Business_ShareNO having 1=1 {3} order by Date Desc)  {0}
                            group by Business_ID, Business_Num,Business_Name,[Date],Business_NO,Business_ShareNO having 1=1 {3} order by Date Desc", strWhere, pageSize, pageSize * (page - 1), strHaving);

            // Rows come back in Date DESC order. Bills sharing a date have no further tie-breaker
            // in the shown SQL.
            DataTable dt = SqlHelper.ExecuteDataTable(WebDBAccess.GetConSTR(DBName), CommandType.Text, strSQL);
            return dt;
        }

        /// <summary>
        /// 获取详细派货单中的单据列表
        /// </summary>
        /// <param name="dispatchDate_begin">(null or string)</param>
        /// <param name="dispatchDate_end">(null or string)</param>
        /// <param name="userid">司机</param>
        /// <param name="dispatchState">(66558:未装车 67080:已装车未返回 66590:已返回(可不传))</param>
        /// <param name="dispatchUnCom">(1:未完成(1可不传))</param>
        /// <param name="total">条数</param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public override DataTable GetDetailDispatchBillList(string dispatchDate_begin, string dispatchDate_end, string userid, string dispatchState, string dispatchUnCom, ref int total,
                                             int page, int pageSize, string DBName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 获取详细派货单中的商品列表
        /// </summary>
        /// <param name="dispatchDate_begin">发货日期</param>
        /// <param name="dispatchDate_end">发货日期</param>
        /// <param name="userid">司机</param>
        /// <param name="dispatchState">(66558:未装车 67080:已装车未返回 66590:已返回)</param>
        /// <param name="dispatchUnCom">(1:未完成)</param>
        /// <param name="total">条数</param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public override DataTable GetDetailDispatchPtypeList(string dispatchDate_begin, string dispatchDate_end, string userid, string dispatchState, string dispatchUnCom, ref int total,
                                             int page, int pageSize, string DBName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 获取单据详情(销售出库单扩展数据)
        /// </summary>
        /// <param name="Vchcode">单据号</param>
        /// <param name="BillCode">单据号</param>
        /// <param name="BillTypeID">单据类型</param>
        /// <param name="total">条数</param>
        /// <returns></returns>
        public override DataTable GetBillDetailDataList(string Vchcode,string BillCode,string BillTypeID,ref int total,int page, int pageSize, string DBName)
        {
            throw new NotSupportedException();
        }



        /// <summary>
        /// 往来单位获取往来单位ptype
        /// </summary>
        /// <param name="model"></param>
        /// <param name="Total">总条数</param>
        /// <returns></returns>
        public override DataTable GetZENMEFENPtype(Model.RalmevelZenmefenModel.GetZENMEFENPtypeModel model, ref int Total, string DBName)
        {
            string strSql = "";
            string strCon = "";

            // An empty or null EditionName is replaced on the model itself before use, so both
            // queries filter on the same value.
            if (string.IsNullOrEmpty(model.EditionName))
            {
                model.EditionName = "QPAPP";
            }

            // The edition value is quoted with single quotes doubled, in both the count and the
            // page query.
            strCon = @"SELECT COUNT(pkid) FROM RalmevelPtype_Yw WHERE 1=1 AND EditionName='" + model.EditionName.Replace("'", "''") + @"'";

            // Paging is done with OFFSET/FETCH. Format slot {2} is the skip count and {1} is the
            // page size. For example, Page=2 and Rows=10 give OFFSET 10 ROW FETCH NEXT 10 ROW
            // ONLY, the 11th to 20th rows ordered by InterID. Every row also carries a constant
            // WebIsStock column.
            strSql = string.Format(@"SELECT *,1153904 AS WebIsStock FROM RalmevelPtype_Yw WHERE 1=1 AND EditionName='{0}' ORDER BY InterID ASC OFFSET {2} ROW FETCH NEXT {1} ROW ONLY ",
                model.EditionName.Replace("'", "''"),
                model.Rows,
                ((model.Page - 1) * model.Rows));

            // The count runs after the page SQL is built but before it executes. The count uses
            // only the EditionName filter, matching the page query.
            Total = (int)SqlHelper.ExecuteScalar(WebDBAccess.GetConSTR(DBName), CommandType.Text, strCon);

            return SqlHelper.ExecuteDataTable(WebDBAccess.GetConSTR(DBName), CommandType.Text, strSql);
        }

        public override DataTable GetZENMEFENUser(string StypeId, string KtypeId, string Mobile, string Person, ref int Total,
            int Page, int PageSize, string DBName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 往来单位查询是否可用
        /// </summary>
        /// <param name="ParID">账套ID</param>
        /// <param name="From"></param>
        /// <returns></returns>
        public override string BoolZENMEFENPtypeHaveSon(string ParID,string From, string DBName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 往来单位上架表查询
        /// </summary>
        /// <param name="model"></param>
        /// <param name="Total">总条数</param>
        /// <returns></returns>
        public override DataTable GetZENMEFENUserPtype(Model.RalmevelZenmefenModel.GetZENMEFENUserPtypeModel model, ref int Total, string DBName)
        {
            // A first count of RalmevelZenmefenUserPtype rows matching
            // GetZENMEFENUserPtypeWhere(model) decides whether the RalmevelPtype_Yw queries run at
            // all.
            string strSql = string.Format(
                "SELECT COUNT(pkid) FROM RalmevelZenmefenUserPtype WHERE 1=1{0}", GetZENMEFENUserPtypeWhere(model));

            int TempTotal = (int)SqlHelper.ExecuteScalar(WebDBAccess.GetConSTR(DBName), CommandType.Text, strSql);
            DataTable dt = new DataTable();

            // When the first count is zero, the method returns an empty DataTable with no columns
            // and sets Total to 0 without querying RalmevelPtype_Yw.
            if (TempTotal > 0)
            {
                string _TypeName = "";
                // A non-empty Typename becomes an exact-match condition, with single quotes
                // doubled.
                if (!string.IsNullOrEmpty(model.Typename))
                {
                    _TypeName = " AND Typename='" + model.Typename.Replace("'", "''") + "' ";
                }
                else
                {
                    _TypeName = " AND Typename not like '%'+CONVERT(NVARCHAR(" + TempTotal.ToString() + "),InterID)+'%' ";
                }


                // Total counts RalmevelPtype_Yw rows using the same GetZENMEFENPtypeWhere fragment
                // and the same _TypeName condition as the page query. Total therefore describes
                // the paged set, not the first count.
                string strCon = @"SELECT COUNT(pkid) FROM RalmevelPtype_Yw WHERE 1=1 " + GetZENMEFENPtypeWhere(model) + _TypeName;
                Total = (int)SqlHelper.ExecuteScalar(WebDBAccess.GetConSTR(DBName), CommandType.Text, strCon);

                // Offset and fetch follow the same formula as GetZENMEFENPtype. For example,
                // Page=1 gives OFFSET 0 and the first model.Rows rows ordered by InterID.
                string strSql2 = string.Format(@"SELECT *,1154023 AS WebIsStock FROM RalmevelPtype_Yw WHERE 1=1{0} {2}
ORDER BY InterID ASC OFFSET {3} ROW FETCH NEXT {1} ROW ONLY",
                    GetZENMEFENPtypeWhere(model), model.Rows, _TypeName, ((model.Page - 1) * model.Rows));

                dt = SqlHelper.ExecuteDataTable(WebDBAccess.GetConSTR(DBName), CommandType.Text, strSql2);
            }
            else
            {
                // Total is set explicitly here because, as a ref parameter, it would otherwise
                // keep whatever value the caller passed in.
                Total = 0;
            }

            return dt;
        }

        /// <summary>
        /// 往来单位添加上架数据
        /// </summary>
        /// <param name="BtypeID">往来单位ID</param>
        /// <param name="sameMobile">已有上架数据的手机号</param>
        /// <param name="Registcode">上架人ID</param>
        /// <returns></returns>
        public override string ImportZENMEFENUser(string BtypeID, ref string sameMobile, string Registcode, string ZTCode, string DBName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 登录查询用户名称
        /// </summary>
        /// <param name="searchUserName">查询条件</param>
        /// <param name="page">页数</param>
        /// <param name="pageSize">每页条数</param>
        /// <param name="total">总条数</param>
        /// <returns></returns>
        public override DataTable GetLoginData(string searchUserName, int page, int pageSize, ref int total, string DBName)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        ///   往来单位列表基础
        /// </summary>
        /// <param name="total">总条数</param>
        /// <returns></returns>
        public override DataTable GetBtypeList(Model.Belrator_Select_Model.BtypeListModel data, ref int Total, string DBName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        ///   职员列表基础
        /// </summary>
        /// <param name="total">总条数</param>
        /// <returns></returns>
        public override DataTable GetEmployeeList(Model.Belrator_Select_Model.EmployeeListModel data, ref int Total, string DBName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        ///   仓库列表基础
        /// </summary>
        /// <param name="total">总条数</param>
        /// <returns></returns>
        public override DataTable GetStockList(Model.Belrator_Select_Model.StockListModel data, ref int Total, string DBName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 派送单商品统计
        /// </summary>
        /// <param name="total">总条数</param>
        /// <returns></returns>
        public override DataTable GetDispatchBillSetData(Model.Web_Query.GetDispatchBillSetDataModel data, ref int Total, string DBName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 商品销售统计
        /// </summary>
        /// <param name="total">总条数</param>
        /// <returns></returns>
        public override DataTable GetPtypeSaleData(Model.Web_Query.GetPtypeSaleDataModel data, ref int Total, ref DataTable dtSum, string DBName)
        {
            throw new NotSupportedException();
        }

    }
}
