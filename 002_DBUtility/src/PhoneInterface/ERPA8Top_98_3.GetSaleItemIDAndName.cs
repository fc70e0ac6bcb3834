/*
 * Provides one partial piece of a phone-interface class for a SQL Server backend, overriding
 * members of BasePhoneInterface. GetSaleItemIDAndName only builds query text from a
 * t_CompanyConfig row. GetBTypeBrandYSTotal and TodayExecProcedure run SQL themselves: an inline
 * aggregate query and the stored procedure "优思服装统计". GetTodaySaleInfo hands its request, together
 * with this instance, to GetSaleTopDataPhone.GetSaleTopFZData. The manufacture and pick overrides
 * return MiscellaneousHelp.DataTableNull, and the Grasp, production, cargo, track and bill-code
 * overrides throw NotSupportedException.
 */
using Model;
using Model.JsonClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {

        #region 库存报表


        /// <summary>
        /// Returns SQL text and does not run it. For example, an 调拨单 bill type with a config row
        /// holding a non-blank PropertyValue, whose column check passes, yields " Select * From
        /// &lt;PropertyValue&gt;   Where Clienttel=VW_EncodingID".
        /// </summary>
        public string GetSaleItemIDAndName(string billType, string DBName)
        {
            string SelectSql = "";
            // Every branch below assigns this again, so the initial value only matters as the name
            // of the 盘点单 column.
            string EncodingID = "PD_EncodingID";

            // billType must not be null, because Equals is called on it. Any value that matches
            // none of the three names, including an unknown one, maps to ZH_EncodingID.
            if (billType.Equals(单据类型简称_.盘点单))
                EncodingID = "PD_EncodingID";
            else if (billType.Equals(单据类型简称_.调拨单))
                EncodingID = "VW_EncodingID";
            else if (billType.Equals(单据类型简称_.拆装单))
                EncodingID = "ZD_EncodingID";
            else
            {
                EncodingID = "ZH_EncodingID";
            }
            // Doubling single quotes keeps billType inside its string literal. The lookup is
            // limited to rows whose PropertyType is '优思sql'.
            string SQltest = string.Format($@" Select * From dbo.t_CompanyConfig where PropertyName='{billType.Replace("'", "''")}' " + $@" AND PropertyType='{"优思sql"}' ");
            // Uses the FrameworkPubSqlConn connection for DBName. Only the first result table is
            // read, and below only its first row, so duplicate config rows after the first are
            // ignored.
            DataTable dtCheck = SQLHelper.Query(FrameworkPubSqlConn.GetConnectionString(DBName), SQltest).Tables[0];
            //1. dtCheck 存在
            if (dtCheck.Rows.Count > 0)
            {
                // Comparing the ternary result with 1 is the same as testing IsNOTNullOrWhiteSpace
                // directly. A blank PropertyValue leaves SelectSql empty.
                if ((dtCheck.Rows[0]["PropertyValue"].ToString().IsNOTNullOrWhiteSpace() ? 1 : 0) == 1)//存在   空判断1
                {
                    // 3. 列名存在
                    if (IsExitsCloumName(DBName, dtCheck.Rows[0]["PropertyValue"].ToString(), EncodingID))//存在  列名判断1
                    {
                        // PropertyValue is placed in the SQL unquoted, as a table name, and
                        // Clienttel is compared with the encoding column of that table or view.
                        string[] Sheet = { SelectSql, $@" Select * From {dtCheck.Rows[0]["PropertyValue"]}  ",
                        " Where Clienttel="+ EncodingID + ""  };
                        // SelectSql is still empty at this point, so the concatenation is just the
                        // FROM clause followed by the WHERE clause.
                        SelectSql = string.Concat(Sheet);
                    }
                }
            }
            // Returns an empty string whenever the row, the value or the column check fails, so
            // callers have to treat "" as "no query".
            return SelectSql;
        }
        /// <summary>
        /// This override and the four below it return MiscellaneousHelp.DataTableNull without
        /// touching the database.
        /// </summary>
        public override DataTable GetManufactureBillQueryOfBillList(GetManufactureBillQueryOfBillList Model)
        {
            return MiscellaneousHelp.DataTableNull;
        }

        public override DataTable GetManufactureBillQueryOfBillHead(GetManufactureBillQueryOfBillHead Model)
        {
            return MiscellaneousHelp.DataTableNull;
        }

        public override DataTable GetManufactureBillQueryOfBillBody(GetManufactureBillQueryOfBillBody Model)
        {
            return MiscellaneousHelp.DataTableNull;
        }

        public override DataTable SubmitPickBillData(SubmitPickBillData Model)
        {
            return MiscellaneousHelp.DataTableNull;
        }

        public override DataTable SubmitCompletionBillData(SubmitCompletionBillData Model)
        {
            return MiscellaneousHelp.DataTableNull;
        }
        #region 客户品牌余数统计报表
        /// <summary>
        /// 客户品牌余数统计报表
        /// </summary>
        public override DataTable GetBTypeBrandYSTotal(BTypeBrandYSTotal uPback)
        {
            // Stock quantity is a signed sum of per-bill-type totals. Each subquery filters on the
            // sign of Qty, and some also on nonzero Cost. A subquery with no rows yields NULL, so
            // each term in the + and - chain is wrapped in isnull. shopCost is wrapped in isnull,
            // but 出货数量 and 销售金额 are not. BillDate is the latest year of a 25352 bill, not a full
            // date. Both filter values are null-coalesced to empty strings and have quotes doubled
            // before formatting.
            string sql = string.Format(@"SELECT cstbrand.Number as 客户编号, cstbrand.BillDate, cstbrand.shopCost,
                   convert(decimal(18, 2), (select sum(Qty) from t_StockBill where t_StockBill.BillTypeID in ('25352') and t_StockBill.BTypeID = cstbrand.BTypeID and Qty < 0)) as 出货数量,
                   cstbrand.OperID,
                   convert(decimal(18, 2), (select isnull(sum(Qty), 0) from t_StockBill where t_StockBill.BillTypeID in ('25303','25306') and t_StockBill.BTypeID = cstbrand.BTypeID and Qty > 0))
                                       +
                   convert(decimal(18, 2), (select isnull(sum(Qty), 0) from t_StockBill where t_StockBill.BillTypeID in ('25308','15407','15253') and t_StockBill.BTypeID = cstbrand.BTypeID and Qty < 0))
                                       +
                   convert(decimal(18, 2), (select isnull(sum(Qty), 0) from t_StockBill where t_StockBill.BillTypeID in ('25302','15406','15252') and t_StockBill.BTypeID = cstbrand.BTypeID and Qty > 0 and Cost != 0))
                                       -
                   convert(decimal(18, 2), (select isnull(sum(Qty), 0) from t_StockBill where t_StockBill.BillTypeID in ('25305','15408','15254') and t_StockBill.BTypeID = cstbrand.BTypeID and Qty > 0))
                                       -
                   convert(decimal(18, 2), (select isnull(sum(Qty), 0) from t_StockBill where t_StockBill.BillTypeID in ('25304','15404','15250') and t_StockBill.BTypeID = cstbrand.BTypeID and Qty < 0))
                                       -
                   convert(decimal(18, 2), (select isnull(sum(Qty), 0) from t_StockBill where t_StockBill.BillTypeID in ('25310','15219') and t_StockBill.BTypeID = cstbrand.BTypeID and Qty < 0 and Cost != 0))
                                       +
                   convert(decimal(18, 2), (select isnull(sum(Qty), 0) from t_StockBill where t_StockBill.BillTypeID in ('25354') and t_StockBill.BTypeID = cstbrand.BTypeID and Qty < 0))
                    as 库存数量,
                   (select sum(FXPrice * Total) from t_StockBillExt where BillID in
                          (select InterID from t_StockBill WHERE BillTypeID = '25352' and BTypeID = cstbrand.BTypeID)) as '销售金额'
    FROM ( SELECT t_BType.BTypeID, t_BType.Number,
             (SELECT FullName FROM t_Emp WHERE t_Emp.ETypeID = t_BType.ETypeID) as OperID,
             (SELECT MAX(DATEPART(yyyy, t_StockBill.BillDate)) FROM t_StockBill WHERE t_StockBill.BillTypeID = '25352' and t_StockBill.BTypeID = t_BType.BTypeID) as BillDate,
             (SELECT isnull(sum(t_StockBillExt.Total * t_StockBillExt.FAUXPrice), 0) FROM t_StockBillExt INNER JOIN t_StockBill ON t_StockBillExt.BillID = t_StockBill.InterID WHERE t_StockBill.BillTypeID = '25352' and t_StockBill.BTypeID = t_BType.BTypeID) as shopCost
           FROM t_BType
           WHERE t_BType.ETypeID = N'{0}' AND t_BType.BTypeID = N'{1}' ) as cstbrand ",
                (uPback.GetBTypeBrandYSTotalJsonClasEx.UserIDT ?? "").Replace("'", "''"),
                (uPback.GetBTypeBrandYSTotalJsonClasEx.IDsT ?? "").Replace("'", "''"));
            // Resolves the connection from DbNameT through DbConnectiongStringHelper, which is a
            // different helper from the FrameworkPubSqlConn used in GetSaleItemIDAndName. The
            // first result table is returned unchanged: one row for each t_BType row that matches
            // both filters, and no rows when none match.
            var dt = BasePublicFangFa.cSQLHelper.Query(DbConnectiongStringHelper.GetConnectiongString(uPback.GetBTypeBrandYSTotalJsonClasEx.DbNameT), sql).Tables[0];
            return dt;
        }

        #endregion

        /// <summary>
        /// This override and those below it throw NotSupportedException, so a caller gets an
        /// exception here, not an empty table as with the manufacture and pick overrides.
        /// </summary>
        public override DataTable GetGetBillCodeFromGrasp(string DbName, string LoginID, string nWork, string BillType, string oldBillCode, string BillDate)
        {
            throw new NotSupportedException();
        }

        public override DataTable GetProductionBillDetail(string DbName, string LoginID, string BillId)
        {
            throw new NotSupportedException();
        }

        public override DataTable GetProductionBillList(string DbName, string LoginID, string BeginDate, string EndDate, string BillCode, string WTypeID_, string PTypeID_, string ScanBar, string Comment)
        {
            throw new NotSupportedException();
        }

        public override DataTable GetStockCargoReport(string DbName, string KTypeID_, string LoginID, string CargoID)
        {
            throw new NotSupportedException();
        }

        public override DataTable GetListTrack(string DbName, string KTypeid, string PTypeid, string JobNumber, string BeginDate, string EndDate, string LoginId)
        {
            throw new NotSupportedException();
        }

        public override bool ifDataTrue(string DbName, string billnumberid, string BillTypeID)
        {
            throw new NotSupportedException();
        }

        public override bool IfEXistsBillcode(string DbName, string billnumberid, string billtypeid)
        {
            throw new NotSupportedException();
        }

        #endregion


        #region 今日销售
        /// <summary>
        /// Only IntTypeT values "3" and "4" are handled. Any other value returns
        /// MiscellaneousHelp.DataTableNull, and a null IntTypeT throws on Equals.
        /// </summary>
        public override DataTable GetTodaySaleInfo(GetSaleTopDataListRootObject model)
        {
            DataTable dt = MiscellaneousHelp.DataTableNull;
            Dictionary<string, object> dic = BaseFangFa.GetKeyValue();
            if (model.TopRootObject.IntTypeT.Equals("3"))
            {
                // The "3" and "4" branches pass the same request fields and differ only in the
                // final business constant, 业务_welririx for "3" and 业务_cyvifen for "4".
                dt = BaseEncapsulationDBUtility.DataTableNull(GetSaleTopDataPhone.GetSaleTopFZData(this,
                    model.TopRootObject.DBNameT,
                    model.TopRootObject.StypeIdT,
                    model.TopRootObject.CmmodeT,
                    model.TopRootObject.LoginIDT,
                    model.TopRootObject.ETypeIDT,
                    model.TopRootObject.BeginDateT,
                    model.TopRootObject.EndDateT, 用品业务_.业务_welririx));
            }
            else if (model.TopRootObject.IntTypeT.Equals("4"))
            {
                dt = BaseEncapsulationDBUtility.DataTableNull(GetSaleTopDataPhone.GetSaleTopFZData(this,
                    model.TopRootObject.DBNameT,
                    model.TopRootObject.StypeIdT,
                    model.TopRootObject.CmmodeT,
                    model.TopRootObject.LoginIDT,
                    model.TopRootObject.ETypeIDT,
                    model.TopRootObject.BeginDateT,
                    model.TopRootObject.EndDateT, 用品业务_.业务_cyvifen));
            }

            // Holds either the wrapped result from GetSaleTopFZData or the DataTableNull set at
            // the start.
            return dt;
        }

        /// <summary>
        /// Maps its arguments onto the named parameters of "优思服装统计" and fills the rest with fixed
        /// values. Cmode, LoginID as sUserID, the date range and ETypeID pass through by name.
        /// StypeId goes to Param30 and StrWhere to Param35.
        /// </summary>
        public DataTable TodayExecProcedure(string DbName, string StypeId, string Cmode, string LoginID, string ETypeID, string BeginDate, string EndDate, string StrWhere)
        {
            DataTable dt = MiscellaneousHelp.DataTableNull;
            Dictionary<string, object> dic = BaseFangFa.GetKeyValue();
            // Dictionary.Add throws ArgumentException on a duplicate key, so any key already
            // present in the dictionary from GetKeyValue would make this method fail.
            dic.Add("Cmode", Cmode);
            dic.Add("sUserID", LoginID);
            // Empty strings fill every parameter this report does not use, so each name is still
            // supplied.
            dic.Add("top", "");
            dic.Add("BeginDate", BeginDate);
            dic.Add("EndDate", EndDate);
            dic.Add("mode", "");
            dic.Add("ParaTag", "");
            dic.Add("UseMarque", "");
            dic.Add("ItemID", "");
            dic.Add("ParameterType", "");
            dic.Add("mark", "");
            dic.Add("para", "");
            dic.Add("sortid", "");
            dic.Add("sortType", "");
            dic.Add("Param15", "");
            // reporttype "3", reportfield "Qty" and Param29 "3" are fixed for this report. Only
            // the caller's arguments change between calls.
            dic.Add("reporttype", "3");
            dic.Add("reportfield", "Qty");
            dic.Add("ETypeID", ETypeID);
            dic.Add("DepartmentTypeID", "");
            dic.Add("Grade", "");
            dic.Add("Station", "");
            dic.Add("data_type", "");
            dic.Add("videwtype", "");
            dic.Add("dateControl2", "");
            dic.Add("priceornumber", "");
            dic.Add("advsql", "");
            dic.Add("Param27", "");
            dic.Add("Param28", "");
            dic.Add("Param29", "3");
            dic.Add("Param30", StypeId);
            dic.Add("Param31", "");
            dic.Add("Param32", "");
            dic.Add("Param33", "");
            dic.Add("Param34", "");
            dic.Add("Param35", StrWhere);
            // Runs the procedure on the connection for DbName, passing dt, which at this point
            // still holds DataTableNull, together with the parameter dictionary. The returned
            // table is wrapped through BaseEncapsulationDBUtility.DataTableNull before being
            // returned.
            dt = BaseEncapsulationDBUtility.DataTableNull(cSQLHelper.RunProcedure(DbConnectiongStringHelper.GetConnectiongString(DbName), $"{"优思服装统计"}",
                                               dt, dic));
            return dt;
        }
        #endregion
    }
}
