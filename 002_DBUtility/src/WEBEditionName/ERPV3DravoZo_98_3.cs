/*
 * Runs permission, promotion and selector queries against a database picked per call by name,
 * through OperationWEBEditionName.OperationFactory, which returns a DbHelperSQL whose Query gives
 * a DataSet of which only the first table is used. The permission check turns a stored procedure's
 * answer into an integer code. The five promotion lookups each pass a bill number to one stored
 * procedure. The two Belrator selectors build one shared filter, count every matching row, then
 * fetch one page with a top/not in query. No state is kept between calls.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3:BaseWEBEditionName
    {
        public ERPV3DravoZo_98_3()
        {
        }

        
        /// <summary>
        /// 获取权限
        /// </summary>
        public override int Permissions(string limit,string loginid,string DBname)
        {
            // Possible results: sa (0) when the procedure's first cell is "1", sc (2) when it
            // returns a row with any other value, and sp (1) when it returns no rows.
            int sp=1;
            int sc=2;
            int sa=0;

            int Permissions=0;
            // The first procedure argument is the fixed literal 'control'; only the limit and
            // login id come from the caller.
            StringBuilder strSql = new StringBuilder("exec PROC_CheckBelratorlimitOptionSet 'control',@limit,@loginid");
            // A null limit is sent as DBNull, while a null login id is sent as an empty string.
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@limit", (object)limit ?? DBNull.Value),
                new SqlParameter("@loginid", loginid ?? "")
            };
		    // Only the first result table is read, and of it only row 0, column 0.
		    DataTable tb=DBUtility.OperationWEBEditionName.OperationFactory(DBname).Query(strSql.ToString(), parameters).Tables[0];
            if (tb.Rows.Count > 0)
            {
                // The cell is compared as text, so a numeric 1 and the string "1" both give sa; a
                // DBNull cell becomes empty text and gives sc.
                if (tb.Rows[0][0].ToString() == "1")
                {
                    Permissions = sa;
                }
                else
                {
                    Permissions = sc;
                }
            }
            else
            {
                Permissions = sp;
            }
            return Permissions;
        }

        /// <summary>
        /// 返回促销商品信息
        /// </summary>
        public override DataTable GetPromoRule_List(string BillNumberID, string DBName)
        {

            // BillNumberID is passed through unchanged, and whatever the procedure returns first
            // is handed back as is.
            DbHelperSQL helper = DBUtility.OperationWEBEditionName.OperationFactory(DBName);
            string sql = "exec PROC_GetPromoRule_List @BillNumberID";
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@BillNumberID", BillNumberID)
            };
            return helper.Query(sql, parameters).Tables[0];
        }

        /// <summary>
        /// 返回促销门店
        /// </summary>
        public override DataTable GetPromoRulePtype(string BillNumberID, string DBName)
        {

            // Same pattern as GetPromoRule_List, with a different procedure.
            DbHelperSQL helper = DBUtility.OperationWEBEditionName.OperationFactory(DBName);
            string sql = "exec PROC_GetPromoRulePtype @BillNumberID";
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@BillNumberID", BillNumberID)
            };
            return helper.Query(sql, parameters).Tables[0];
        }

        /// <summary>
        /// 返回促销子母品信息
        /// </summary>
        public override DataTable GetPromoRuleBtype(string BillNumberID, string DBName)
        {

            DbHelperSQL helper = DBUtility.OperationWEBEditionName.OperationFactory(DBName);
            string sql = "exec PROC_GetPromoRuleBtype @BillNumberID";
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@BillNumberID", BillNumberID)
            };
            return helper.Query(sql, parameters).Tables[0];
        }

        /// <summary>
        /// 返回促销仓库信息
        /// </summary>
        public override DataTable GetPromoRuleStock(string BillNumberID, string DBName)
        {
            DbHelperSQL helper = DBUtility.OperationWEBEditionName.OperationFactory(DBName);
            string sql = "exec PROC_GetPromoRuleStock @BillNumberID";
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@BillNumberID", BillNumberID)
            };
            return helper.Query(sql, parameters).Tables[0];
        }

        /// <summary>
        /// 返回促销人员
        /// </summary>
        public override DataTable GetPromoRuleEmployee(string BillNumberID, string DBName)
        {
            DbHelperSQL helper = DBUtility.OperationWEBEditionName.OperationFactory(DBName);
            string sql = "exec PROC_GetPromoRuleEmployee @BillNumberID";
            SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@BillNumberID", BillNumberID)
            };
            return helper.Query(sql, parameters).Tables[0];
        }

        /// <summary>
        /// Belrator获取人员信息表
        /// </summary>
        public override DataTable GetBelratorEmployeeTable(Model.Web_Query.BelratorSelector model, ref int count, string DBName)
        {
            string WhereText = "";
			// The name is trimmed and wrapped in % wildcards, so " Li " becomes "%Li%". With no
			// name, both name parameters are empty strings and the filter below never refers to
			// them.
			SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@IS_FAMILYDEVELOPMENTCENTER", !string.IsNullOrEmpty(model.IS_FAMILYDEVELOPMENTCENTER)?model.IS_FAMILYDEVELOPMENTCENTER:""),
                new SqlParameter("@Name", !string.IsNullOrEmpty(model.name)?"%"+model.name.Trim()+"%":""),
                new SqlParameter("@Name_Search", !string.IsNullOrEmpty(model.name)?"%"+model.name.Trim()+"%":"")
            };
            // An empty @IS_FAMILYDEVELOPMENTCENTER makes the second test true for every row, which
            // switches that filter off; a NULL column compares as 0.
            WhereText += @"  and FTE_ptypeID = 'TASK_EMPLOYEE'
                                  and (isnull(IsFamilyDevelopmentCenter,0) = @IS_FAMILYDEVELOPMENTCENTER or @IS_FAMILYDEVELOPMENTCENTER = '')";
            if (!string.IsNullOrEmpty(model.name))
            {
                // When a name is given, the whole filter is replaced by the same two conditions
                // plus a match on name or employee number.
                WhereText = @"  and FTE_ptypeID = 'TASK_EMPLOYEE'
                                  and (isnull(IsFamilyDevelopmentCenter,0) = @IS_FAMILYDEVELOPMENTCENTER or @IS_FAMILYDEVELOPMENTCENTER = '')
                                  and (name like @Name or employee_number like @Name_Search)";
            }
            // The total is found by fetching every matching employeeid and counting the rows,
            // before any paging, and is written to the ref parameter.
            count = DBUtility.OperationWEBEditionName.OperationFactory(DBName).Query("select employeeid from t_Employee_Base (nolock) where 1=1" + WhereText, parameters).Tables[0].Rows.Count;
            DbHelperSQL helper = DBUtility.OperationWEBEditionName.OperationFactory(DBName);
            // PageIndex is used as the number of rows to skip, not a page number. With PageSize 20
            // and PageIndex 40, the query returns the 41st to 60th matching rows in employeeid
            // order. The inner query repeats WhereText, so the skipped rows come from the filtered
            // set.
            string sql = "select top " + model.PageSize + " * from t_Employee_Base (nolock) where 1=1" + WhereText
                + " and employeeid not in (select top " + model.PageIndex + " employeeid from t_Employee_Base (nolock) where 1=1" + WhereText
                + " order by employeeid) order by employeeid";
            return helper.Query(sql, parameters).Tables[0];

        }

        /// <summary>
        /// Belrator获取仓库信息表
        /// </summary>
        public override DataTable GetBelratorStockTable(Model.Web_Query.BelratorSelector model, ref int count, string DBName)
        {
            string WhereText = "";
			SqlParameter[] parameters = new SqlParameter[]{
                new SqlParameter("@IS_FAMILYDEVELOPMENTCENTER", !string.IsNullOrEmpty(model.IS_FAMILYDEVELOPMENTCENTER)?model.IS_FAMILYDEVELOPMENTCENTER:""),
                new SqlParameter("@Name", !string.IsNullOrEmpty(model.name)?"%"+model.name.Trim()+"%":""),
                new SqlParameter("@Name_Search", !string.IsNullOrEmpty(model.name)?"%"+model.name.Trim()+"%":"")
            };
            // This is the same family development center filter as the employee selector, without
            // the employee type condition.
            WhereText += @"  and (isnull(IsFamilyDevelopmentCenter,0) = @IS_FAMILYDEVELOPMENTCENTER or @IS_FAMILYDEVELOPMENTCENTER = '')";
            if (!string.IsNullOrEmpty(model.name))
            {
                // A name search matches either stock_name or ptypeid.
                WhereText = @"  and (isnull(IsFamilyDevelopmentCenter,0) = @IS_FAMILYDEVELOPMENTCENTER or @IS_FAMILYDEVELOPMENTCENTER = '')
                                  and (stock_name like @Name or ptypeid like @Name_Search)";
            }
            // As with employees, the count covers all matching stock rows, regardless of page.
            count = DBUtility.OperationWEBEditionName.OperationFactory(DBName).Query("select ptypeid from t_Stock_Base (nolock) where 1=1" + WhereText, parameters).Tables[0].Rows.Count;
            DbHelperSQL helper = DBUtility.OperationWEBEditionName.OperationFactory(DBName);
            // Paging works as in GetBelratorEmployeeTable, but is keyed and ordered on ptypeid;
            // PageIndex again counts the rows to skip.
            string sql = "select top " + model.PageSize + " * from t_Stock_Base (nolock) where 1=1" + WhereText
                + " and ptypeid not in (select top " + model.PageIndex + " ptypeid from t_Stock_Base (nolock) where 1=1" + WhereText
                + " order by ptypeid) order by ptypeid";
            return helper.Query(sql, parameters).Tables[0];

        }
    }
}
