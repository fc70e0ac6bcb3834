/*
 * Reads promotion rule data, a rule-member check and paged employee and stock lists from a SQL
 * Server database chosen by name on each call. Each method makes its own DbHelperSQL for that
 * database, runs one parameterized query or stored procedure, and turns the result into a
 * DataTable through WebOtherSQLData.GetWebOtherSQLData.ReturnDt. The promotion methods all filter
 * on BillNumberID, so one key reads a promotion's header rows and its PType, BType, stock and
 * employee condition rows. The two Belrator methods call their procedure twice: first for a total
 * count, returned through the ref parameter, then for one page of rows. No state is kept between
 * calls.
 */
using static Model.Web_Query;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        public DraviDexV40()
        {

        }
        /// <summary>
        /// Maps a web_Rule_Member lookup to one of three codes: 28 when the first matching row's
        /// RuleMark is "913", 20 when a row exists with any other RuleMark, and 32 when nothing
        /// matches. limit is matched against UTypeID and loginid against ruleID, and a null
        /// argument becomes an empty string. Only the first row is read, and the query has no ORDER
        /// BY, so with several matches the result depends on the order the server returns them.
        /// </summary>
        public override int Permissions(string limit, string loginid, string DBname)
        {
            int ruleid = 24;
            DbHelperSQL sqldb = new DbHelperSQL(DBname);
            StringBuilder ruleBuilder = new StringBuilder();
            ruleBuilder.Append(""
                + "select * from web_Rule_Member where UTypeID = @UTypeID "
                + "and ruleID = @ruleID"
                + "");
            SqlParameter[] Para = {
                                      new SqlParameter("@UTypeID", limit ?? ""),
                                      new SqlParameter("@ruleID", loginid ?? ""),
                                  };
            // ExecuteSqlReaderString runs the query with Para, and ReturnDt builds the DataTable
            // from its result. Each method here passes its own number as the second argument,
            // unchanged.
            DataTable da7 = DBUtility.WEBEditionName.WebOtherSQLData.GetWebOtherSQLData.ReturnDt(sqldb.ExecuteSqlReaderString(ruleBuilder.ToString(), Para), 18);
            if (da7.Rows.Count > 0)
            {
                // ToString lets a numeric or text RuleMark compare with "913" in the same way. A
                // DBNull value gives an empty string, so it leads to 20.
                if (da7.Rows[0]["RuleMark"].ToString() == "913")
                {
                    ruleid = 28;
                }
                else
                {
                    ruleid = 20;
                }
            }
            else
            {
                ruleid = 32;
            }

            return ruleid;
        }


        /// <summary>
        /// 返回促销规则列表
        /// </summary>
        /// <param name="BillNumberID">参数</param>
        /// <param name="DBName">要查哪个库</param>
        /// <returns></returns>
        public override System.Data.DataTable GetPromoRule_List(string BillNumberID, string DBName)
        {
            // Returns at most the 100 rows with the highest ID for the bill. OperateTime is
            // renamed PromotionTime, so callers must read the column under that name.
            DbHelperSQL sqldb = new DbHelperSQL(DBName);
            string Sql = @"  
                            SELECT top 100 
[ID],[BillNumberID],[PType],[BType],[OperationType],[FinalSQL],[Status],[Auditors],[AuditorsTime],[SStockID],[AStockID],[Remarks],[CreateUser],[CreateTime],[LastUser],[LastTime]
,[OperateTime] as PromotionTime,[OperateType]
 FROM web_PromoRule
WHERE BillNumberID=@BillNumberID
Order by ID desc";
            SqlParameter[] Para = {
                                      new SqlParameter("@BillNumberID",BillNumberID),

                                  };
            DataTable dt = WebOtherSQLData.GetWebOtherSQLData.ReturnDt(sqldb.ExecuteSqlReaderString(Sql, Para), 31);
            return dt;
        }


        /// <summary>
        /// 返回促销商品条件
        /// </summary>
        /// <param name="BillNumberID">参数</param>
        /// <param name="DBName">要查哪个库</param>
        /// <returns></returns>
        public override System.Data.DataTable GetPromoRulePtype(string BillNumberID, string DBName)
        {
            DbHelperSQL sqldb = new DbHelperSQL(DBName);
            // Unlike GetPromoRule_List, the condition queries have no row limit and return every
            // column, with the highest ID first.
            string Sql = @" 
                            SELECT * FROM web_PromoPType
                            WHERE BillNumberID=@BillNumberID 
                            Order by ID desc";
            SqlParameter[] Para = {
                                      new SqlParameter("@BillNumberID",BillNumberID),

                                  };
            DataTable dt = WebOtherSQLData.GetWebOtherSQLData.ReturnDt(sqldb.ExecuteSqlReaderString(Sql, Para), 32);
            return dt;
        }

        /// <summary>
        /// 返回促销品牌条件
        /// </summary>
        /// <param name="BillNumberID">参数</param>
        /// <param name="DBName">要查哪个库</param>
        /// <returns></returns>
        public override System.Data.DataTable GetPromoRuleBtype(string BillNumberID, string DBName)
        {
            DbHelperSQL sqldb = new DbHelperSQL(DBName);
            // Same shape as GetPromoRulePtype, but it reads web_PromoBType for the same
            // BillNumberID.
            string Sql = @" 
                            SELECT * FROM web_PromoBType
                            WHERE BillNumberID=@BillNumberID 
                            Order by ID desc";
            SqlParameter[] Para = {
                                      new SqlParameter("@BillNumberID",BillNumberID),

                                  };
            DataTable dt = WebOtherSQLData.GetWebOtherSQLData.ReturnDt(sqldb.ExecuteSqlReaderString(Sql, Para), 33);
            return dt;
        }

        /// <summary>
        /// 返回促销分店条件
        /// </summary>
        /// <param name="BillNumberID">参数</param>
        /// <param name="DBName">要查哪个库</param>
        /// <returns></returns>
        public override System.Data.DataTable GetPromoRuleStock(string BillNumberID, string DBName)
        {
            DbHelperSQL sqldb = new DbHelperSQL(DBName);
            // Stock conditions for the bill come from web_PromoStock, in the same descending ID
            // order as the other condition tables.
            string Sql = @" 
                            SELECT * FROM web_PromoStock
                            WHERE BillNumberID=@BillNumberID 
                            Order by ID desc";
            SqlParameter[] Para = {
                                      new SqlParameter("@BillNumberID",BillNumberID),

                                  };
            DataTable dt = WebOtherSQLData.GetWebOtherSQLData.ReturnDt(sqldb.ExecuteSqlReaderString(Sql, Para), 34);
            return dt;
        }

        /// <summary>
        /// 返回促销员条件
        /// </summary>
        /// <param name="BillNumberID">参数</param>
        /// <param name="DBName">要查哪个库</param>
        /// <returns></returns>
        public override System.Data.DataTable GetPromoRuleEmployee(string BillNumberID, string DBName)
        {
            DbHelperSQL sqldb = new DbHelperSQL(DBName);
            // Employee conditions are read from web_PromoEmployee with the same key and order as
            // the other condition tables.
            string Sql = @" 
                            SELECT * FROM web_PromoEmployee
                            WHERE BillNumberID=@BillNumberID 
                            Order by ID desc";
            SqlParameter[] Para = {
                                      new SqlParameter("@BillNumberID",BillNumberID),

                                  };
            DataTable dt = WebOtherSQLData.GetWebOtherSQLData.ReturnDt(sqldb.ExecuteSqlReaderString(Sql, Para), 35);
            return dt;
        }


        /// <summary>
        /// 视频图片专用 查找职员资料
        /// </summary>
        /// <returns></returns>
        public override DataTable GetBelratorEmployeeTable(BelratorSelector model, ref int count, string DBName)
        {
            // sqlwhere stays empty, so the procedure gets an empty Strwhere and filtering rests on
            // @Aux_IsWEB, @Str and @Code. Str is checked only for null, so an empty Str still goes
            // through FilterSQLInjection. An empty Code is replaced by "" without being filtered.
            string sqlwhere = "";
            //Aux_IsWEB=1
            SqlParameter[] spr = {
                                 new SqlParameter("@Aux_IsWEB", 1),
                                 new SqlParameter("@Str", model.Str==null?"": DBUtility.csSqlConnHelper.FilterSQLInjection(model.Str)),
                                 new SqlParameter("@Code", string.IsNullOrEmpty(model.Code)?"": DBUtility.csSqlConnHelper.FilterSQLInjection(model.Code)),
                                 
                             };
            // Mode defaults to 0. A ModeSQLCorr of "2" becomes 2 and is sent back as the text "2".
            // A non-numeric value makes Convert.ToInt32 throw FormatException before either query
            // runs.
            int mode = 0;
            if (!string.IsNullOrEmpty(model.ModeSQLCorr))
            {
                mode = Convert.ToInt32(model.ModeSQLCorr);
            }
            // The count comes from the first column of the first row that the procedure returns
            // when CountMark is "1". StartIndex 0 and EndIndex 1000 go with that call, and the
            // page bounds do not. This call passes the parameters in spr too, so @Str and
            // @Code filter the count as they filter the page.
            count = Convert.ToInt32(WebOtherSQLData.GetWebOtherSQLData.ReturnDt(DBName, "QP_GetBelratorEmployeeTable",
                new string[] { "Strwhere", "OrderString", "StartIndex", "EndIndex", "Mode", "CountMark" },
                new string[] { "" + sqlwhere + "", "", "0", "1000", "" + mode + "", "1" },
                spr).Rows[0][0]);
            // This second call has an empty CountMark and passes model.Page and model.Rows as
            // StartIndex and EndIndex. It passes the same parameters, which DbHelperSQL frees after each call.
            return WebOtherSQLData.GetWebOtherSQLData.ReturnDt(DBName, "QP_GetBelratorEmployeeTable",
                new string[] { "Strwhere", "OrderString", "StartIndex", "EndIndex", "Mode", "CountMark" },
                new string[] { "" + sqlwhere + "", "", "" + model.Page + "", "" + model.Rows + "", "" + mode + "", "" }, spr);
        }


        /// <summary>
        /// 视频图片专用 查找库存
        /// </summary>
        /// <returns></returns>
        public override DataTable GetBelratorStockTable(BelratorSelector model, ref int count, string DBName)
        {
            // Builds the same three parameters as the employee lookup, with the same null and
            // empty handling for Str and Code.
            string sqlwhere = "";
            //Aux_IsWEB=1
            SqlParameter[] spr = {
                                  new SqlParameter("@Aux_IsWEB", 1),

                                  new SqlParameter("@Str", model.Str==null?"": DBUtility.csSqlConnHelper.FilterSQLInjection(model.Str)),
                                 new SqlParameter("@Code", string.IsNullOrEmpty(model.Code)?"": DBUtility.csSqlConnHelper.FilterSQLInjection(model.Code)),
                             };
            // Mode is parsed before the count call, so a bad ModeSQLCorr stops both calls. The
            // count call must return at least one row, because Rows[0] is read directly.
            int mode = 0;
            if (!string.IsNullOrEmpty(model.ModeSQLCorr))
            {
                mode = Convert.ToInt32(model.ModeSQLCorr);
            }
            // The count is read from the first column of the first row of the CountMark "1" call,
            // with bounds 0 to 1000 and the parameters in spr, so it is filtered as the page is.
            count = Convert.ToInt32(WebOtherSQLData.GetWebOtherSQLData.ReturnDt(DBName, "QP_GetBelratorStockTable",
                new string[] { "Strwhere", "OrderString", "StartIndex", "EndIndex", "Mode", "CountMark" },
                new string[] { "" + sqlwhere + "", "", "0", "1000", "" + mode + "", "1" },
                spr).Rows[0][0]);
            // The same procedure with an empty CountMark returns the rows themselves. Page and
            // Rows fill StartIndex and EndIndex, and Strwhere and Mode match the count call, so
            // the count and the page use the same filter.
            return WebOtherSQLData.GetWebOtherSQLData.ReturnDt(DBName, "QP_GetBelratorStockTable",
                new string[] { "Strwhere", "OrderString", "StartIndex", "EndIndex", "Mode", "CountMark" },
                new string[] { "" + sqlwhere + "", "", "" + model.Page + "", "" + model.Rows + "", "" + mode + "", "" }, spr);
        }

    }
}
