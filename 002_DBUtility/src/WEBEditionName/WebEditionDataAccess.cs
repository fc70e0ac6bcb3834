/*
 * Runs read queries against a database picked by name and returns the results as DataTables. Every
 * method gets its own DbHelperSQL from DbHelperSQLs.LoginDbHelperSQL, so the methods share no
 * state and can be called in any order. Permissions turns the result of a limit query into one of
 * three looked-up codes. The four promo rule getters each bind BillNumberID to one parameter and
 * run a query text taken from resources. The two selector-table methods first run an unpaged query
 * to fill the ref count, then run a paged query built from the same parameters and ordering text.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Model;
using static Model.Web_Query;
using ICSharpCode.SharpZipLib.Zip;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        public WebEditionDataAccess() : base() { }
        public override int Permissions(string limit, string loginid, string DBname)
        {
            // The starting value is replaced on every path below, so the result is always one of
            // the three codes looked up in the branches.
            int count = Lookups.IntLookup.GetInt(75972);
            // QueryLimit combines a resource query template with limit and loginid. The
            // StringBuilder is only turned back into a string for the call.
            StringBuilder comsqls = new StringBuilder(DbHelperSQLs.QueryLimit(DResources.c017d26c_ce02_4808_b741_16a22e0d5404, limit, loginid));
            DataTable comsql = DbHelperSQLs.ExecuteDataset(DbHelperSQLs.LoginDbHelperSQL(DBname), comsqls.ToString()).Tables[Lookups.IntLookup.GetInt(75976)];
            // A result with no rows beyond the looked-up threshold takes the last branch, no
            // matter what limit and loginid were.
            if (comsql.Rows.Count > Lookups.IntLookup.GetInt(75980))
            {
                // The cell is compared as text, so a value such as "01" or "1 " does not count as
                // "1" and falls to the else branch.
                if (comsql.Rows[Lookups.IntLookup.GetInt(75984)][Lookups.IntLookup.GetInt(75988)].ToString() == "1")
                {
                    count = Lookups.IntLookup.GetInt(75992);
                }
                else
                {
                    count = Lookups.IntLookup.GetInt(75996);
                }
            }
            else
            {
                count = Lookups.IntLookup.GetInt(76000);
            }

            return count;
        }
        /// <summary>
        /// 打印抬头数据查询Order by FID
        /// </summary>
        /// <param name="BillNumberID">FID</param>
        /// <param name="DBName">数据库连接</param>
        /// <returns>DataTable</returns>
        public override DataTable GetPromoRule_List(string BillNumberID, string DBName)
        {
            DbHelperSQL da = DbHelperSQLs.LoginDbHelperSQL(DBName);
            // The getters below all follow this pattern and differ only in their query resource
            // and result-table index. They bind BillNumberID under the same parameter name, and a
            // null or empty id is passed through unchanged.
            string str = DResources.fede7f7c_ad28_4512_8735_7a7dd0844864;
            // GetParameters(1) gives a one-slot array, and the next line must fill slot 0 before
            // the array is used.
            SqlParameter[] paramet = HelperParameters.GetParameters(1);
            paramet[0] = HelperParameters.MakeInParam(DResources.efb0246e_1d70_43b5_b64e_dc430b0ebf94, BillNumberID);
            return DbHelperSQLs.ExecuteDataset(da, str, paramet).Tables[Lookups.IntLookup.GetInt(76012)];
        }
        /// <summary>
        /// 获取商品类_Promo促销_商品类（种类促销_规则绑定数据）
        /// </summary>
        /// <param name="BillNumberID">FID</param>
        /// <param name="DBName">数据库连接</param>
        /// <returns>DataTable</returns>
        public override DataTable GetPromoRulePtype(string BillNumberID, string DBName)
        {
            DbHelperSQL da = DbHelperSQLs.LoginDbHelperSQL(DBName);
            string str = DResources.c58b883c_e28f_4109_a04d_374b445d8c93;
            SqlParameter[] paramet = HelperParameters.GetParameters(1);
            paramet[0] = HelperParameters.MakeInParam(DResources.efb0246e_1d70_43b5_b64e_dc430b0ebf94, BillNumberID);
            return DbHelperSQLs.ExecuteDataset(da, str, paramet).Tables[Lookups.IntLookup.GetInt(76024)];
        }
        /// <summary>
        /// 商品类_Promo促销_商品类（品牌促销_规则绑定数据）
        /// </summary>
        /// <param name="BillNumberID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetPromoRuleBtype(string BillNumberID, string DBName)
        {
            DbHelperSQL da = DbHelperSQLs.LoginDbHelperSQL(DBName);
            string str = DResources.cb45a2e8_1799_4fe3_8e7f_819b56305c08;
            SqlParameter[] paramet = HelperParameters.GetParameters(1);
            paramet[0] = HelperParameters.MakeInParam(DResources.efb0246e_1d70_43b5_b64e_dc430b0ebf94, BillNumberID);
            return DbHelperSQLs.ExecuteDataset(da, str, paramet).Tables[Lookups.IntLookup.GetInt(76036)];
        }
        /// <summary>
        /// 商品类_Promo促销_商品类（商品促销_规则绑定数据）
        /// </summary>
        /// <param name="BillNumberID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetPromoRuleStock(string BillNumberID, string DBName)
        {
            DbHelperSQL da = DbHelperSQLs.LoginDbHelperSQL(DBName);
            string str = DResources.eaf21b3f_1844_4a8a_ae02_e4e7fed956ee;
            SqlParameter[] paramet = HelperParameters.GetParameters(1);
            paramet[0] = HelperParameters.MakeInParam(DResources.efb0246e_1d70_43b5_b64e_dc430b0ebf94, BillNumberID);
            return DbHelperSQLs.ExecuteDataset(da, str, paramet).Tables[Lookups.IntLookup.GetInt(76048)];
        }
        /// <summary>
        /// 商品类_Promo促销_商品类（员工促销_规则绑定数据）
        /// </summary>
        /// <param name="BillNumberID"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public override DataTable GetPromoRuleEmployee(string BillNumberID, string DBName)
        {
            DbHelperSQL da = DbHelperSQLs.LoginDbHelperSQL(DBName);
            string str = DResources.b9e1f512_25eb_4e21_9962_1532f2597e0a;
            SqlParameter[] paramet = HelperParameters.GetParameters(1);

            paramet[0] = HelperParameters.MakeInParam(DResources.efb0246e_1d70_43b5_b64e_dc430b0ebf94, BillNumberID);
            return DbHelperSQLs.ExecuteDataset(da, str, paramet).Tables[Lookups.IntLookup.GetInt(76060)];
        }
        /// <summary>
        /// 获取羊毛信息查询页员工选择表
        /// </summary>
        /// <param name="model">羊毛信息查询表单实体</param>
        /// <param name="count">返回数据量</param>
        /// <param name="DBName">数据库连接</param>
        /// <returns>DataTable</returns>
        public override DataTable GetBelratorEmployeeTable(BelratorSelector model, ref int count, string DBName)
        {
            string sqlOrderBy = "";
            SqlParameter[] paramToAdd = HelperParameters.GetParameters(3);
            // When Fid is null or empty, a resource default is bound instead, so the parameter
            // always carries a value.
            paramToAdd[0] = HelperParameters.MakeInParam(DResources.f9bf41f5_18c4_409b_8caa_9e17aaa7393f, !String.IsNullOrEmpty(model.Fid) ? model.Fid : DResources.f04b11e0_8289_4965_8b9c_01ad33faf33c);
            // A present Fnumber is run through FormatSQLAddOne and then wrapped on both sides with
            // the same literal. A missing Fnumber binds an empty string.
            paramToAdd[1] = HelperParameters.MakeInParam(DResources.fb42d4c3_238b_4d62_9f9d_be24b98e818b, !String.IsNullOrEmpty(model.Fnumber) ? Lookups.LiteralStrings.GetString(27686) + DBUtility.AssistantClass.FormatSQLAddOne(model.Fnumber) + Lookups.LiteralStrings.GetString(27686) : "");
            // The same wrapped Fnumber value is bound a second time, under a different parameter
            // name.
            paramToAdd[2] = HelperParameters.MakeInParam(DResources.d8a4133e_f3ef_41f8_9142_b61466786bdd, !String.IsNullOrEmpty(model.Fnumber) ? Lookups.LiteralStrings.GetString(27686) + DBUtility.AssistantClass.FormatSQLAddOne(model.Fnumber) + Lookups.LiteralStrings.GetString(27686) : "");
            // sqlOrderBy starts empty, so after this line it equals the resource text exactly.
            sqlOrderBy = sqlOrderBy + DResources.c9c03cd4_ad19_4b5a_8d74_790951299e2f;
            // The emptiness of Fnumber is reduced to 1 or 0 and compared with a looked-up number.
            // On a match, the ordering text is replaced, not appended to.
            if ((String.IsNullOrEmpty(model.Fnumber) ? 1 : 0) == Lookups.IntLookup.GetInt(76080))
            {
                sqlOrderBy = Lookups.LiteralStrings.GetString(39056);
            }
            // The count comes from fetching the whole unpaged result and counting its rows. It
            // runs before the page query and reuses the same parameters and ordering.
            count = DbHelperSQLs.ExecuteDataset(DbHelperSQLs.LoginDbHelperSQL(DBName), Lookups.LiteralStrings.GetString(39210) + sqlOrderBy, paramToAdd).Tables[Lookups.IntLookup.GetInt(76084)].Rows.Count;

            // A second helper is created from DBName for the paged query.
            DbHelperSQL da = DbHelperSQLs.LoginDbHelperSQL(DBName);
            // The nine pieces are joined in order: fixed text, PageIndex, text, ordering, text,
            // PageSize, text, ordering again, text. For example, PageIndex 2 and PageSize 20 put
            // "2" and "20" into slots 1 and 5.
            string[] sqlParts = new string[9];
            sqlParts[0] = Lookups.LiteralStrings.GetString(39311);
            // PageIndex and PageSize are spliced into the SQL as their ToString text, not as
            // parameters.
            sqlParts[1] = model.PageIndex.ToString();
            sqlParts[2] = Lookups.LiteralStrings.GetString(39334);
            sqlParts[3] = sqlOrderBy;
            sqlParts[4] = Lookups.LiteralStrings.GetString(1273283);
            sqlParts[5] = model.PageSize.ToString();
            sqlParts[6] = Lookups.LiteralStrings.GetString(1273356);
            // The ordering appears twice, so the replacement made above affects both places.
            sqlParts[7] = sqlOrderBy;
            sqlParts[8] = Lookups.LiteralStrings.GetString(1273451);
            // The same parameter array used for the count query is passed again, so both queries
            // filter on identical values.
            return DbHelperSQLs.ExecuteDataset(da, String.Concat(sqlParts), paramToAdd).Tables[Lookups.IntLookup.GetInt(76128)];
        }
        /// <summary>
        /// 获取羊毛信息查询页商品选择表
        /// </summary>
        /// <param name="model">羊毛信息查询表单实体</param>
        /// <param name="count">返回数据量</param>
        /// <param name="DBName">数据库连接</param>
        /// <returns>DataTable</returns>
        public override DataTable GetBelratorStockTable(BelratorSelector model, ref int count, string DBName)
        {
            // This method mirrors the employee version step for step. Only the resources for the
            // ordering, the count query and most page-query pieces differ, while slot 0 reuses the
            // same literal.
            string sqlOrderBy = "";
            SqlParameter[] paramToAdd = HelperParameters.GetParameters(3);
            paramToAdd[0] = HelperParameters.MakeInParam(DResources.f9bf41f5_18c4_409b_8caa_9e17aaa7393f, !String.IsNullOrEmpty(model.Fid) ? model.Fid : DResources.f04b11e0_8289_4965_8b9c_01ad33faf33c);
            paramToAdd[1] = HelperParameters.MakeInParam(DResources.fb42d4c3_238b_4d62_9f9d_be24b98e818b, !String.IsNullOrEmpty(model.Fnumber) ? Lookups.LiteralStrings.GetString(27686) + DBUtility.AssistantClass.FormatSQLAddOne(model.Fnumber) + Lookups.LiteralStrings.GetString(27686) : "");
            paramToAdd[2] = HelperParameters.MakeInParam(DResources.d8a4133e_f3ef_41f8_9142_b61466786bdd, !String.IsNullOrEmpty(model.Fnumber) ? Lookups.LiteralStrings.GetString(27686) + DBUtility.AssistantClass.FormatSQLAddOne(model.Fnumber) + Lookups.LiteralStrings.GetString(27686) : "");
            sqlOrderBy = sqlOrderBy + DResources.ffc9e4d3_5234_426b_b95f_94d8d11a3901;
            // As in the employee method, a matching Fnumber flag swaps the whole ordering for a
            // literal before both queries use it.
            if ((String.IsNullOrEmpty(model.Fnumber) ? 1 : 0) == Lookups.IntLookup.GetInt(76148))
            {
                sqlOrderBy = Lookups.LiteralStrings.GetString(39844);
            }
            // Count is taken from the complete unpaged result, before paging is applied.
            count = DbHelperSQLs.ExecuteDataset(DbHelperSQLs.LoginDbHelperSQL(DBName), Lookups.LiteralStrings.GetString(39998) + sqlOrderBy, paramToAdd).Tables[Lookups.IntLookup.GetInt(76152)].Rows.Count;

            DbHelperSQL da = DbHelperSQLs.LoginDbHelperSQL(DBName);
            string[] sqlParts = new string[9];
            sqlParts[0] = Lookups.LiteralStrings.GetString(39311);
            // Page index and size again go into the SQL as text, at slots 1 and 5, with the
            // ordering at slots 3 and 7.
            sqlParts[1] = model.PageIndex.ToString();
            sqlParts[2] = Lookups.LiteralStrings.GetString(40093);
            sqlParts[3] = sqlOrderBy;
            sqlParts[4] = Lookups.LiteralStrings.GetString(1273538);
            sqlParts[5] = model.PageSize.ToString();
            sqlParts[6] = Lookups.LiteralStrings.GetString(1273611);
            sqlParts[7] = sqlOrderBy;
            sqlParts[8] = Lookups.LiteralStrings.GetString(1273700);
            // The caller receives this page's table, while count holds the total row count from
            // the earlier query.
            return DbHelperSQLs.ExecuteDataset(da, String.Concat(sqlParts), paramToAdd).Tables[Lookups.IntLookup.GetInt(76196)];
        }
    }
}
