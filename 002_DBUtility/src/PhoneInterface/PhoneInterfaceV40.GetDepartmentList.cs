/*
 * Overrides of the phone-interface data methods for one database generation. Most of them either
 * throw NotSupportedException or return an empty DataTable or DataSet without touching a database.
 * The rest open a new DbHelperSQL from the caller's database name and send it SQL built from
 * numbered StringTable fragments plus caller text. GetReportFormPush runs two stored procedures,
 * then calls this class's GetStockReport, and copies single cells and aggregates from the results
 * into one ReportFrmPushData.
 */
using Model.JsonClass;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    public partial class PhoneInterfaceV40 : BasePhoneInterface
    {
        /// <summary>
        /// 获取销售员列表
        /// </summary>
        public override DataTable GetDepartmentList(string  DBName,string loginid,string Parid, ref int count, int pageSize, int pageIndex)
        {
            // This empty table is handed to BTypeSql.Query along with the SQL and parameters, and
            // whatever that call returns is the method's result.
            var list = new DataTable();
            DbHelperSQL myDB=new DbHelperSQL(DBName);
            // Doubling single quotes lets Parid sit inside a quoted SQL literal, so O'Neil becomes
            // O''Neil. A null Parid stays null, and string.Concat treats a null element as an
            // empty string.
            string safeParid = Parid == null ? null : Parid.Replace("'", "''");
            // The query is three fixed fragments with the escaped Parid placed twice between them,
            // joined in this order.
            string[] sqlParts = new string[5];
            sqlParts[0] = StringTable.GetString(4282667);
            sqlParts[1] = safeParid;
            sqlParts[2] = StringTable.GetString(4280426);
            sqlParts[3] = safeParid;
            sqlParts[4] = StringTable.GetString(4282823);
            string sql = string.Concat(sqlParts);

            // The parameters are a flag that is true when the IntConstants value is non-zero, then
            // the page index and the page size. The ref count is never assigned here, so the
            // caller's value comes back unchanged.
            Dictionary<string, object> parms = new Dictionary<string, object>();
            parms.Add(StringTable.GetString(7267), IntConstants.GetInt(331912) != 0);
            parms.Add(StringTable.GetString(7292), pageIndex);
            parms.Add(StringTable.GetString(7313), pageSize);
            return BTypeSql.Query(myDB, sql, list, parms);
        }
        /// <summary>
        /// 获取客户详细信息
        /// </summary>

        public override DataTable GetBTypeDetailInfo(string DbName, string BTypeID, string LoginID)
        {
            // Returns an empty table for any arguments and issues no query.
            return new DataTable();
        }
        public override DataSet GetPtypeInfo(GetPTypeDetailInfoObject model)
        {
            // Throws for every input, so callers of this override must expect
            // NotSupportedException.
            throw new NotSupportedException();
        }
        public override DataTable GetPTypeInfoList(string DBName, string loginid, string Condition, string Parid, string KTypeID, ref int count, int pageSize, int pageIndex)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 获取商品规格列表
        /// </summary>
        /// <param name="DBName">数据库名称</param>
        /// <param name="LoginID">登录人ID</param>
        /// <param name="PTypeID">商品PTypeID</param>
        public override DataTable GetPTypeUnitList(string DBName, string LoginID, string PTypeID)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// 获取客户上次签收记录
        /// </summary>
        /// <param name="SignType">签收类型：post-送货  coll-收款  </param>
        public override DataSet GetBtypeLastUserSign(string DbName, string sqlwhere, string SignType)
        {
            // The bill-type filter stays empty for any SignType other than the exact,
            // case-sensitive "coll" or "post". In that case records of every bill type are
            // returned.
            string wheresql = "";

            if (SignType == "coll")
            {
                wheresql = " and osm.osm_BillTypeID in (103,105) ";
            }
            else if (SignType == "post")
            {
                wheresql = " and osm.osm_BillTypeID in (102,101) ";
            }

            StringBuilder sb = new StringBuilder();
            sb.Append(StringTable.GetString(8745172));
            sb.Append(StringTable.GetString(8745492));
            sb.Append(StringTable.GetString(8745896));
            // The filter text is substituted at {0} of this format template, so the template must
            // keep exactly one such placeholder.
            sb.Append(string.Format(StringTable.GetString(4256096), wheresql));
            // sqlwhere must not be null because Trim is called on it. Text that is empty or only
            // whitespace adds no where clause, and any other text is appended as given after "
            // where ".
            if (sqlwhere.Trim() != "")
            {
                sb.AppendFormat(" where {0}", sqlwhere);
            }
            sb.Append(StringTable.GetString(4256171));
            sb.Append(StringTable.GetString(8746100));
            // Rows come back newest first by ads_AddDate.
            sb.Append(" Order By ads.ads_AddDate desc");
            DbHelperSQL myDB = new DbHelperSQL(DbName);
            return myDB.Query(sb.ToString());
        }
        /// <summary>
        /// 获取附件（未签收单据）
        /// </summary>
        /// <param name="DbName">云数据库名称</param>
        /// <param name="IsBusiness">单据类型ActiveRecord=0 AssignmentSign=1</param>
        /// <param name="LoginID">登录人ID</param>
        /// <param name="BillID">单据ID</param>
        /// <param name="BillType">单据Type</param>
        /// <param name="BillTypeID">单据BillTypeID</param>
        public override DataTable GetBillFileList(string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string BillTypeID)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// 获取签收图片
        /// </summary>
        public override DataTable GetGraspBillFile(string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string BillTypeID, string FileID)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 列表报表
        /// </summary>
        public override DataTable GetCollectionTotalSumReport(GetCollectionTotalSumReportObj back)
        {
            return new DataTable();
        }

        /// <summary>
        /// 瀑布图报表接口
        /// </summary>
        public override DataSet GetCollectionTotalDetailReport(GetCollectionTotalSumReportObj back)
        {
            return new DataSet();
        }
        public override DataSet GetATypeGatherListReport(GetCollectionTotalSumReportObj back)
        {
            return new DataSet();
        }

        public override ReportFrmPushData GetReportFormPush(string DbName, string LoginID, string Date)
        {
            try
            {
                // Parsing only checks the text. Text that fails to parse, null included, is
                // replaced with today's date as yyyy-MM-dd, while text that parses is passed on in
                // its original form.
                DateTime parsedDate = DateTime.Parse(Date);
            }
            catch (Exception)
            {
                DateTime now = DateTime.Now;
                Date = now.ToString("yyyy-MM-dd");
            }
            ReportFrmPushData result = new ReportFrmPushData();

            // Date is placed inside a quoted literal of the exec statement, not bound as a
            // parameter.
            string salesSql = string.Format("exec GetSalesHomePage '{0}'", Date);
            // Only the first row of the first table is read, so a procedure that returns no rows
            // makes Rows[0] throw.
            DataTable tab1 = new DbHelperSQL(DbName).Query(salesSql).Tables[0];
            result.WorkDate = tab1.Rows[0][StringTable.GetString(4457033)].ToString();
            result.WorkYear = tab1.Rows[0][StringTable.GetString(4457048)].ToString();
            result.WorkMonth = tab1.Rows[0][StringTable.GetString(4457048)].ToString();
            result.OrderDay = tab1.Rows[0][StringTable.GetString(4457061)].ToString();
            result.OrderMonth = tab1.Rows[0][StringTable.GetString(4457074)].ToString();

            // The second procedure gets the same date and is read the same way, with a new
            // DbHelperSQL for the same database.
            string signWorkSql = string.Format("exec GetSignWorkHomePage '{0}'", Date);
            DataTable tab2 = new DbHelperSQL(DbName).Query(signWorkSql).Tables[0];
            result.WorkInDay = tab2.Rows[0][StringTable.GetString(4457033)].ToString();
            result.WordInMonth = tab2.Rows[0][StringTable.GetString(4457048)].ToString();
            result.SaleQtyDay = tab2.Rows[0][StringTable.GetString(4458949)].ToString();

            // Code and Msg start as "0" and keep that value when the stock report returns no rows.
            string Code = "0";
            string Msg = "0";
            GetStockReportRootObject stockQuery = new GetStockReportRootObject();
            stockQuery.DbName = DbName;
            stockQuery.Condition = StringTable.GetString(38968);
            stockQuery.LoginID = LoginID;
            string sumQty = "";
            string sumTotal = "";
            // The stock report is called with a fixed condition and the caller's login. Its ref
            // totals are filled by that call but not read here.
            DataTable stockData = GetStockReport(stockQuery, ref sumQty, ref sumTotal);
            if (stockData.Rows.Count > 0)
            {
                // DataTable.Compute evaluates the aggregate expression over every row because the
                // filter is empty. An aggregate over only null values yields DBNull, whose
                // ToString is empty, and the checks below turn that into "0".
                Code = stockData.Compute(StringTable.GetString(4458962), "").ToString();
                Msg = stockData.Compute(StringTable.GetString(4458979), "").ToString();
            }
            result.Code = string.IsNullOrEmpty(Code) ? "0" : Code;
            result.Msg = string.IsNullOrEmpty(Msg) ? "0" : Msg;

            // Both inputs are fixed at "0", and the second assignment to ARTotal overwrites the
            // first, so ARTotal always ends as "0".
            string arTotalDay = "0";
            string arTotalMonth = "0";
            result.ARTotal = string.IsNullOrEmpty(arTotalDay) ? "0" : arTotalDay;
            result.ARTotal = string.IsNullOrEmpty(arTotalMonth) ? "0" : arTotalMonth;
            return result;
        }
        ///<summary>判断单据是否开启审核
        /// </summary> 
        public override bool IsAudit(string DbName, string Billtype)
        {
            // Throws for every bill type, so no audit setting can be read through this class.
            throw new NotSupportedException();
        }
        public override DataTable GetEmpSaleCollectionReport(EmpSaleCollectionReportModel escrm, ref string SumSaleTotal, ref string SumCollectionTotal, ref string SumARTotal)
        {
            throw new NotSupportedException();
        }
        public override void GraspBillRedAccount(GraspBillRedAccountModel gbram, ref string Success, ref string MsgType, ref string Detail)
        {
            // A plain Exception is thrown here instead of NotSupportedException, so a handler that
            // catches only NotSupportedException will not catch it.
            throw new Exception("该功能只支持云中心10.0以下版本使用！");
        }
        public override DataTable GetPTypeStockQty(GetPTypeStockQtyObject back)
        {
            throw new NotSupportedException();
        }
        public override bool SubmitDispatchBill(DispatchBill model)
        {
            throw new NotSupportedException();
        }
        public override bool SetDispatchAssignmentFJImg(DispatchBill model, List<ImageLists> DisImgeList)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 欠款
        /// </summary>
        public override DataTable GetBTypeBrandYSArApSumTotal(BTypeBrandYSArApSumTotal uPback, ref string sumBeforeTotal, ref string sumAddTotal, ref string sumReduceTotal, ref string sumTotal, ref int count, int pageSize, int pageIndex)
        {
            throw new NotSupportedException();
        }

        public override DataTable GetCheckFillBillList(GetCheckFillBillListObject json, int pageSize, int pageIndex)
        {
            throw new NotSupportedException();
        }

        public override DataTable GetCheckFillBillDetail(GetCheckFillBillDetailObject json)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 老板一张报表
        /// </summary>
        public override DataTable GetBossOneTable(string beginDate, string endDate, string STypeID, string OperatorID, string DBName)
        {
            DbHelperSQL myDB = new DbHelperSQL(DBName);
            // The four values are bound as named SqlParameter objects, not spliced into the text.
            // Only the first result table is returned.
            string sql = @"Exec usp_PageViewForBossOne @beginDate,@endDate,@STypeID,@OperatorID";
            SqlParameter[] parms = new SqlParameter[]
            {
                new SqlParameter("@beginDate", beginDate),
                new SqlParameter("@endDate", endDate),
                new SqlParameter("@STypeID", STypeID),
                new SqlParameter("@OperatorID", OperatorID)
            };
            return myDB.Query(sql, parms).Tables[0];
        }


        public override DataTable GetBTypeBrandArApTotalDetail(BTypeBrandYSArApTotalDetail uPback, ref string beforeTotal, ref int count, int pageSize, int pageIndex)
        {
            // Returns an empty table and leaves beforeTotal and count as the caller passed them.
            return new DataTable();
        }
        public override DataTable GetBTypeBrandArApTotal(BTypeBrandYSArApSumTotal uPback, ref string SumBeforeTotal, ref string SumAddTotal, ref string SumReduceTotal, ref string SumTotal, ref int count, int pageSize, int pageIndex)
        {
            // Returns an empty table, and every ref total and count keeps the caller's value.
            return new DataTable();
        }
        public override DataTable GetBTypeBrandArApSumTotal(BTypeBrandYSArApSumTotal uPback, ref string sumBeforeTotal, ref string sumAddTotal, ref string sumReduceTotal, ref string sumTotal, ref int count, int pageSize, int pageIndex)
        {
            return new DataTable();
        }
        public override DataSet GetPTypeOnlineColligateData(GetPTypeImageRootListObject model)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// 库存货区查询
        /// </summary>
        public override DataTable GetStockCargoAreaReport(GetStockCargoAreaReportObject back, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            // Returns an empty table, and SumQty and SumTotal are left unchanged.
            return new DataTable();
        }

        public override DataTable GetCargoPTypeReport(GetCargoPTypeReportObject back, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            return new DataTable();
        }

        public override DataTable GetStockKWTypeAreaReport(GetStockKWTypeAreaReport back, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            // Throws for every input, like the other unsupported report overrides here.
            throw new NotSupportedException();
        }
    }
}
