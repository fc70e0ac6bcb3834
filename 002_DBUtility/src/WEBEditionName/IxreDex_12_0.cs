/*
 * Implements one database edition's overrides for login permission checks, promotion-rule lookups
 * and paged selection lists. Each method resolves a connection from the given database name
 * through DbHelperSQL.OpenConm, runs one query and returns its first table or a derived value. All
 * five promotion lookups filter on the same OperationFormNo value, so one bill number fetches a
 * rule's header rows and its item-category, customer-type, warehouse and employee sub-lists. The
 * employee and warehouse selectors build the same where clause for two queries: a row count
 * returned through the ref argument, then a page of rows.
 */
using Model;
using static Model.Web_Query;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using System.Data.SqlTypes;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 新全国版本12.0
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        public IxreDex_12_0()
        {

        }

        //重写判断登陆权限
        public override int Permissions(string limit, string loginid, string DBname)
        {
            int logincodes = 0;
            StringBuilder strsql = new StringBuilder();
            // The permission query text comes from Limit_Global_MainBuilder in the base type; this
            // method only reads the first row of the result.
            strsql.Append(Limit_Global_MainBuilder(limit, loginid));
            //获取权限
            DataTable dt = DbHelperSQLP.Query(DbHelperSQL.OpenConm(DBname), strsql.ToString()).Tables[0];
            if (dt.Rows.Count > 0)
            {
                // A null Remark becomes DBNull, whose ToString is empty, so it gives code 7 just
                // like an empty string. Any non-empty Remark gives 9.
                if (!string.IsNullOrEmpty(dt.Rows[0]["Remark"].ToString()))
                {
                    logincodes = 9;// 权限正常，这里默认写9，方便前面有登陆失败原因
                }
                else
                {
                    logincodes = 7;//业务员已离职或客户限制，禁止使用此系统。
                }
            }
            else
            {
                logincodes = 8;//没有系统权限
            }
            // Outcomes: no rows gives 8, a first row with an empty Remark gives 7, and a non-empty
            // Remark gives 9. A code of 0 never leaves this method.
            return logincodes;
        }

        #region 促销规则
        //促销规则
        public override DataTable GetPromoRule_List(string BillNumberID, string DBName)
        {
            DbHelperSQL dbc = DbHelperSQL.OpenConm(DBName);
            // The header query returns every matching promotion row, including rows flagged by
            // IsDelete, because no other filter is applied.
            string StrSql = @"select  a.GiftInputType,a.FID,a.BillNumberID,a.OperationFormName,a.PromotionWayName,a.PromotionWayValue,a.IsFlagName,a.StartDate,			 
			 a.EndDate,a.Remark,a.IsDelete,a.CreateDate,a.Creator,a.ModifyDate,a.Modifier from t_pro_Promotion a(nolock) where a.OperationFormNo=@OperationFormNo";
            // The bill number is bound as a parameter rather than concatenated into the SQL, and
            // the same pattern is repeated in each lookup below.
            SqlParameter[] Parameters = { new SqlParameter("OperationFormNo", BillNumberID) };
            return DbHelperSQLP.Query(dbc, StrSql, Parameters).Tables[0];
        }
        //促销规则商品品类
        public override DataTable GetPromoRulePtype(string BillNumberID, string DBName)
        {
            DbHelperSQL dbc = DbHelperSQL.OpenConm(DBName);
            string StrSql = @"select a.FID,a.IType,a.FLevel,a.FName,a.FNumber from t_pro_Promotion_IType a(nolock) where a.OperationFormNo=@OperationFormNo";
            SqlParameter[] Parameters = { new SqlParameter("OperationFormNo", BillNumberID) };
            return DbHelperSQLP.Query(dbc, StrSql, Parameters).Tables[0];
        }
        //促销规则经销商类别类型
        public override DataTable GetPromoRuleBtype(string BillNumberID, string DBName)
        {
            DbHelperSQL dbc = DbHelperSQL.OpenConm(DBName);
            string StrSql = @"select a.FID,a.BType,a.FNumber,a.FName from t_pro_Promotion_BType a(nolock) where a.OperationFormNo=@OperationFormNo";
            SqlParameter[] Parameters = { new SqlParameter("OperationFormNo", BillNumberID) };
            return DbHelperSQLP.Query(dbc, StrSql, Parameters).Tables[0];
        }
        //促销规则经销商仓库
        public override DataTable GetPromoRuleStock(string BillNumberID, string DBName)
        {
            DbHelperSQL dbc = DbHelperSQL.OpenConm(DBName);
            string StrSql = @"select a.FID,a.StockFID, a.FName,a.FNumber from t_pro_Promotion_Stock a(nolock) where a.OperationFormNo=@OperationFormNo";
            SqlParameter[] Parameters = { new SqlParameter("OperationFormNo", BillNumberID) };
            return DbHelperSQLP.Query(dbc, StrSql, Parameters).Tables[0];
        }
        //促销规则制单人
        public override DataTable GetPromoRuleEmployee(string BillNumberID, string DBName)
        {
            DbHelperSQL dbc = DbHelperSQL.OpenConm(DBName);
            string StrSql = @"select a.FID,a.EMP, a.FName,a.FNumber from t_pro_Promotion_Employee a(nolock) where a.OperationFormNo=@OperationFormNo";
            SqlParameter[] Parameters = { new SqlParameter("OperationFormNo", BillNumberID) };
            return DbHelperSQLP.Query(dbc, StrSql, Parameters).Tables[0];
        }
        #endregion

        #region 选择列表
        //职员选择
        public override DataTable GetBelratorEmployeeTable(BelratorSelector model, ref int count, string DBName)
        {
            string where = "";
            // Blank filter values become null parameters. Name and Keyword are passed through
            // DataConvert.ChangeStr first.
            SqlParameter[] parameters = {
                new SqlParameter("@Number",!string.IsNullOrWhiteSpace(model.Number)?model.Number:null),
                   new SqlParameter("@Name", !string.IsNullOrWhiteSpace(model.Name)?DataConvert.ChangeStr(model.Name):null),
                   new SqlParameter("@Auxiliary",!string.IsNullOrWhiteSpace(model.Keyword)?DataConvert.ChangeStr(model.Keyword):null)
                  };
            where = StringPlus.AddSqlAndWhere(where, "a.IsFlag=1 and a.IsOrNotUse=0");//未被停用
            // This test is true only when Number is not blank. For example, Number "E005" adds
            // a.Number>@Number, so only employees whose Number is greater than E005 are kept.
            if ((string.IsNullOrWhiteSpace(model.Number) ? 1 : 0) == 0)
            {
                where = StringPlus.AddSqlAndWhere(where, "a.Number>@Number");
            }
            // The count wraps the same select and where clause in a subquery and converts the
            // scalar with DataConvert.ChangeInt. It gives the number of matching rows, not the
            // size of the page.
            count = DataConvert.ChangeInt(DbHelperSQLP.GetAsynSingle(DbHelperSQL.OpenConm(DBName), new StringBuilder("select count(1) from (select a.Flag as Id,a.Name,a.Grade,a.Number,a.Auxiliary,a.Sex,a.ReferrerName,a.DesktopName,a.UniqueHashID from dk_employee a (nolock) where " + where + "  ) as old").ToString(), parameters));
            // The six strings passed are the column list, page index, page size, table name, where
            // clause and "rn ASC" ordering, in that order. No SqlParameter array is passed with
            // them.
            return DbHelperSQLP.Query(DBName, new string[6] { "a.Flag as Id,a.Name,a.Grade,a.Number,a.Auxiliary,a.Sex,a.ReferrerName,a.DesktopName,a.UniqueHashID", DataConvert.ChangeStr(model.PageIndex), DataConvert.ChangeStr(model.PageSize), "dk_employee", where, "rn ASC" }).Tables[0];
        }
        //仓库选择
        public override DataTable GetBelratorStockTable(BelratorSelector model, ref int count, string DBName)
        {
            string where = "";
            // The parameters mirror the employee selector, but the base filter here is SupplyFID=0
            // rather than the IsFlag and IsOrNotUse flags.
            SqlParameter[] parameters = {
                new SqlParameter("@Number",!string.IsNullOrWhiteSpace(model.Number)?model.Number:null),
                   new SqlParameter("@Name", !string.IsNullOrWhiteSpace(model.Name)?DataConvert.ChangeStr(model.Name):null),
                   new SqlParameter("@Auxiliary",!string.IsNullOrWhiteSpace(model.Keyword)?DataConvert.ChangeStr(model.Keyword):null)
                  };
            where = StringPlus.AddSqlAndWhere(where, "a.SupplyFID=0");//未被停用
            // As in the employee selector, a non-blank Number keeps only warehouses whose Number
            // is greater than the given one.
            if ((string.IsNullOrWhiteSpace(model.Number) ? 1 : 0) == 0)
            {
                where = StringPlus.AddSqlAndWhere(where, "a.Number>@Number");
            }

            // Only rows with SupplyFID equal to 0 are counted.
            count = DataConvert.ChangeInt(DbHelperSQLP.GetAsynSingle(DbHelperSQL.OpenConm(DBName), new StringBuilder("select count(1) from (select  a.Flag Id ,a.Name,a.Grade,a.Number,a.Auxiliary,a.Address,a.UniqueHashID from dk_warehouse a (nolock) where " + where + "  ) as old").ToString(), parameters));
            // The page query uses the same where string as the count, so the total and the page
            // stay consistent as long as both are built from it.
            return DbHelperSQLP.Query(DBName, new string[6] { "a.Flag Id,a.Name,a.Grade,a.Number,a.Auxiliary,a.Address,a.UniqueHashID", DataConvert.ChangeStr(model.PageIndex), DataConvert.ChangeStr(model.PageSize), "dk_warehouse", where, "rn ASC" }).Tables[0];
        }
        #endregion
    }
}
