/*
 * Resolves employee names for audit requests and builds the SQL for bill lists, approval hand-off
 * and filtered bill IDs. GetLoginName looks up an employee name by job number, user ID or account,
 * and IsNoApproved, GetAuditBillQty, GetReview and IsAudit put that name in place of the incoming
 * operator value before calling the base implementation. The query methods assemble SQL text by
 * string formatting. Caller strings that go into quoted literals first pass through
 * EscapeSqlValue, which doubles single quotes. Queries run through SqlHelper with a connection
 * string from CommonService.GetConStr, or through OtherCommonService.MyGetDataTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using Model.JsonClass;
using static System.String;
using System.Data.SqlClient;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// PhoneAuditGateway : SerialBillPhoneInterface
    /// </summary>
    partial class PhoneAuditGateway : SerialBillPhoneInterface 
    { 
        /// <summary>
        /// 获取登录用户名
        /// </summary>
        /// <param name="dbName"></param>
        /// <param name="loginId"></param>
        /// <param name="enums">String类型的 Enums类型值</param>
        /// <returns></returns>
        public string GetLoginName(string dbName, string loginId, string enums)
        {
            string sqlStr = "";
            // Every case also drops employees whose Emp_Stat is -1; ISNULL makes a null status
            // count as 0, so those employees stay in.
            switch (enums)
            {
                case LoginNameEnum.根据工号:
                    sqlStr = string.Format(@"SELECT Emp_Name FROM t_Emp WHERE Emp_ID = '{0}' AND ISNULL (Emp_Stat, 0) <> '-1'", EscapeSqlValue(loginId));
                    break;
                case LoginNameEnum.根据用户ID:
                    // Lookup by user ID needs a matching T_User row (inner join) and an employee
                    // whose isStop is '0'.
                    sqlStr = string.Format(@"SELECT Emp_Name FROM t_Emp t1 INNER JOIN T_User t2 
						ON t2.EmpID = t1.Emp_ID WHERE t1.isStop = '0' AND t2.ID = '{0}' AND  ISNULL (Emp_Stat, 0) <> '-1'", EscapeSqlValue(loginId));
                    break;
                case LoginNameEnum.根据账户:
                    // The WHERE test on t2.UserLogin discards rows where the LEFT JOIN found no
                    // T_User, so only employees with that login remain.
                    sqlStr = string.Format(@"SELECT Emp_Name FROM t_Emp t1 LEFT JOIN T_User t2 ON t1.Emp_ID = t2.EmpID WHERE t2.UserLogin='{0}'  AND ISNULL (Emp_Stat, 0) <> '-1' ", EscapeSqlValue(loginId));
                    break;
            }
            var dataTable = OtherCommonService.MyGetDataTable(dbName, sqlStr);
            // Takes the first column of the first row, so the first row returned wins when several
            // employees match. An empty result makes Rows[0] throw IndexOutOfRangeException.
            return dataTable.Rows[0][0].ToString();
        }

        /// <summary>
        /// 用户签核
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable IsNoApproved(GetApprovedRootObject model)
        {
            // The base method receives the employee name resolved from UserID in Operator, not the
            // ID itself.
            model.Operator = GetLoginName(model.DbName, model.UserID, LoginNameEnum.根据用户ID);
            return base.IsNoApproved(model);
        }

        /// <summary>
        /// 获取采购直送验货单数量
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable GetAuditBillQty(GetAuditBillQty model)
        {
            model.Operator = GetLoginName(model.DbName, model.UserID, LoginNameEnum.根据用户ID);
            return base.GetAuditBillQty(model);
        }

        #region 获取审核数据实体
        /// <summary>
        /// 获取审核数据实体
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="STypeID_">905</param>
        /// <param name="OperatorId">操作员</param>
        /// <param name="BillNumberId">单据号</param>
        /// <param name="BillIndexType">单据类型参数：采购单</param>
        /// <returns></returns>
        public override DataTable IsAndits(string DbName, string STypeID_, string OperatorId, string BillNumberId, string BillIndexType)
        {
            StringBuilder result = new StringBuilder();
            string aa = string.Empty;
            // Two bill types are remapped before use. 采购orderID单 is handled as 采购订单, and 采购直送验 as
            // 验货申请.
            if (BillIndexType == BillType.采购orderID单)
            {
                BillIndexType = BillType.采购订单;
            }
            if (BillIndexType == BillType.采购直送验)
            {
                BillIndexType = BillType.验货申请;
            }
            if (BillIndexType == BillType.采购申请)
            {
                // The leading comma lets aa extend the UPDATE's SET list, giving "Set
                // Emp_ID=SubEmp_ID,BillingOriginID='102168'" for 采购申请 only.
                aa = ",BillingOriginID='102168' ";
            }
            result.Append("Declare @LoginId varchar(30),@BillID varchar(30),@StypeID varchar(6),@BillIndexType varchar(30);");
            // A SELECT that assigns a variable keeps the value from the last row processed. If
            // SysLoginOperator has no rows, @LoginId stays NULL and the Emp_ID=@LoginID test later
            // matches nothing.
            result.Append(" select @LoginId=OperatorId FROM [BaseHash.dbo].[SysLoginOperator];");
            // The role check compares RoleID with EmpId directly when RoleID equals @LoginId.
            // Otherwise it first strips the prefix "BillIndexID-": with BillIndexID 'X' and RoleID
            // 'X-E01', 'E01' is compared with r.EmpId.
            result.Append(string.Concat(new string[]
            {
                " Set @BillId='",
                EscapeSqlValue(BillNumberId),
                "';Set @BillIndexType='",
                EscapeSqlValue(BillIndexType),
                "'; If Exists(Select 1 From t_Bill_Role r Inner Join Sys_Role_Emp e On r.ID=e.RoleID Where r.BillId=@BillId And r.BillIndexID=@BillIndexType And case when e.RoleID=@LoginId then e.RoleID else Replace(e.RoleID,r.BillIndexID+'-','') end=r.EmpId)"
            }));
            result.Append(" Begin ");
            // The bill passes to SubEmp_ID only if the role check succeeded and the bill is
            // currently held by @LoginId. Otherwise no row changes.
            result.Append("Update t_BillNumber Set Emp_ID=SubEmp_ID" + aa + " Where BillNumberID=@BillId And BillIndexType=@BillIndexType And Emp_ID=@LoginID;End");
            result.Append(" SELECT @LoginId LoginID");
            result.Append(" SELECT @BillId BillID");
            DataTable dsg = SqlHelper.MyQueryDataTable(CommonService.GetConStr(DbName), result.ToString());
            return dsg;
        }
        #endregion
        #region 用户签核【审核】

        /// <summary>
        /// 用户签核【审核】
        /// </summary>
        /// <param name="DbName">数据库名称</param>
        /// <param name="STypeID_">905</param>
        /// <param name="OperatorId">操作员ID</param>
        /// <param name="nBillID">单据号</param>
        /// <param name="AudStat">单据状态</param>
        /// <param name="AudExplain">审核说明</param>
        /// <returns></returns>
        public override bool GetReview(string DbName, string STypeID_, string OperatorId,
            string nBillID, string AudStat, string AudExplain, string BillIndexType,
            string strReturnBillCode, GetReviewRootObject model)
        {
            // The OperatorId argument is overwritten by the name resolved from model.UserID in
            // model.DbName.
            OperatorId = GetLoginName(model.DbName, model.UserID, LoginNameEnum.根据用户ID);
            return base.GetReview(DbName, STypeID_, OperatorId, nBillID, AudStat, AudExplain, BillIndexType, strReturnBillCode, model);
        }
        #endregion

        #region GetAudit
        /// <summary>
        /// 审核单据
        /// </summary>
        /// <param name="DbName">DbName</param>
        /// <param name="STypeID_">STypeID_</param>
        /// <param name="OperatorId">OperatorId</param>
        /// <param name="BillNumberId">BillNumberId</param>
        /// <param name="BillType">BillType</param>
        /// <param name="AudExplain">AudExplain</param>
        /// <returns></returns>
        public override bool IsAudit(string DbName, string STypeID_, string OperatorId, string BillNumberId, string BillType, string AudExplain)
        {
            // Here OperatorId is read as a job number (Emp_ID) and replaced by that employee's
            // name.
            OperatorId = GetLoginName(DbName, OperatorId, LoginNameEnum.根据工号);
            return base.IsAudit(DbName, STypeID_, OperatorId, BillNumberId, BillType, AudExplain);
        }

        #endregion

        #region 获取日期、人员过滤后单据列表
        /// <summary>
        /// 获取日期、人员过滤后单据列表
        /// </summary>
        /// <param name="UPback">包含UserId操作员 、Token标识串、BillIndexType单据类型、各个筛选条件[如：BDate 开始时间、EDate 结束时间、PName 人名]
        /// </param>
        /// <returns></returns>
        public override DataTable GetBillDateorPerson(GetBillDateorPersonRootObject UPback)
        {
            // Bills with Audittage -1 are always excluded. Each optional filter then appends
            // another AND clause. Convert.ToInt32(IsEmpty()) == 0 means the value is present.
            string strSql = @"AND t_BillNumber.Audittage != '-1'";
            if (Convert.ToInt32(UPback.BDate.IsEmpty()) == 0)
            {
                // Both ends of BETWEEN are inclusive. EDate is used whenever BDate is present.
                strSql = string.Format(@"{0} AND theTime BETWEEN '{1}' AND '{2}'", strSql, EscapeSqlValue(UPback.BDate), EscapeSqlValue(UPback.EDate));
            }
            if (Convert.ToInt32(UPback.PName.IsEmpty()) == 0)
            {
                // The fragment from GetAuditOperator is placed as returned after the subquery
                // inside the IN (...) list.
                string name = StringHelper.GetAuditOperator(UPback.PName, UPback.UserId);
                // PName is matched as a substring of either Emp_num or Emp_Name.
                strSql = string.Format(@"{0} AND t_BillNumber.CreatEmpid IN ((select Emp_ID from t_Emp where (Emp_num like '%{1}%') or (Emp_Name like '%{1}%')) {2}) ", strSql, EscapeSqlValue(UPback.PName), name);
            }
            if (Convert.ToInt32(UPback.Emergency.IsEmpty()) == 0)
            {
                strSql = string.Format(@"{0} AND t_BillNumber.BillingDrgee='{1}'", strSql, EscapeSqlValue(UPback.Emergency));
            }

            // For 采购申请单 the result is limited to the fixed set of BillIndexType_ values below.
            if (UPback.BillIndexType == BillType.采购申请单)
            {
                strSql = string.Format(@"{0} AND BillIndexType_ in ('选品',
'供应商',
'补货频率',
'配送日期',
'调货',
'返厂',
'采购',
'调价',
'订货')", strSql);
            }
            // WHERE 1=1 lets every appended filter begin with AND.
            string sqlStr = string.Format(@"select BillNumberID FROM t_BillNumber WHERE 1=1 {0}", strSql);
            return SqlHelper.MyQueryDataTable(CommonService.GetConStr(UPback.DbName), sqlStr);
        }
        #endregion


        #region GetOrderCallListData
        /// <summary>
        /// 订单审核列表数据
        /// </summary>
        /// <param name="json">查询条件</param>
        /// <param name="pageSize"></param>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        public override DataTable GetOrderCallListData(OrderCallList json, int pageSize, int pageIndex)
        {
            string orderFilter = string.Empty;
            string badFilter = string.Empty;//退货过滤
            string billType = string.Empty;//0验货单，1，退补单
            string where = string.Empty;//where条件
            string sql = "";
            string[] sumfilter = { };
            string matchSql = string.Empty;
            // json.Stype chooses the shape of the base query in orderFilter. Only when Stype
            // matches none of the four checks do json.DeCode and IFilter decide it. Every branch
            // ends at the paging call below.
            if (json.Stype.Equals(Dtype._21_19_5_订单审核))
            {
                GetUnAuditBillFilter(json.DataBase, json.DeCode);

                orderFilter = string.Format(@"
            SELECT ODate NDate,BillNumberID,DrugTypeID,t_BillDetail.USERID BillingPersonID,t.Stat,CreatEmpID FROM t_BillNumber t
                INNER JOIN t_BillDetail ON t.BillNumberId = t_BillDetail.BillNumberId WHERE t_BillDetail.STypeID='4051'
                {0}", where);
            }
            else if (json.Stype.Equals(Dtype._21_19_9_GetOrderCallListData))
            {
                GetUnAuditBillFilter(json.DataBase, json.DeCode);
                orderFilter = string.Format(@"SELECT BillNumberID, STypeID,DrugTypeID,
BillingPersonID,NDate,NType,Stat,USERID,CreatEmpID FROM t_BillNumber AS TA Where NType in(0,1) {0} ", where);
            }
            else if (json.Stype.Equals(Dtype._21_19_5_采购订单审核比对))
            {
                bool filterPO = false;

                GetUnAuditBillFilter(json.DataBase, json.DeCode);

                string sqlfilt = "";
                if (json.BillNumberId.IsNotEmpty())
                {
                    // Escaping happens before commas are replaced, so "A,B" becomes AND
                    // BillNumberID in('A','B').
                    sqlfilt = string.Format(@"AND BillNumberID in('{0}')", EscapeSqlValue(json.BillNumberId).Replace(",", "','"));
                }

                // The second placeholder sits inside the parentheses next to NType not in(0,1), so
                // the Users/Emp_ID test narrows only that side of the OR. Bills listed in
                // Sys_OM_App with PO_Valid='2' pass either way. filterPO is false here, so the
                // second fragment is chosen.
                orderFilter = string.Format(@"
            SELECT Distinct BillNumberID,DrugTypeID,BillingPersonID,NDate,Emp_ID CreateEmpid ,Stat_ Stat FROM t_BillNumber AS TA LEFT JOIN t_BillNumber_ FD ON TA.BillNumberId = FD.ID Where (NType not in(0,1) {1} or BillNumberID in (select App_ID from Sys_OM_App where PO_Valid='2'))  {0}", where + sqlfilt, filterPO ? " and (TA.Users = 'Po' or Emp_ID like '物流总监%') " : " and Users <> 'Po' and Emp_ID not like '物流总监%' ");
            }
            else if (json.Stype.Equals(Dtype._21_19_5_要货申请) || json.Stype.Equals(Dtype._21_19_9_Update_18_5_目录同款PO要货申请))
            {
                bool filterPO = false;

                GetUnAuditBillFilter(json.DataBase, json.DeCode);

                // When IFilter is "102850" or "body.202143", the query keeps bills whose Users is
                // 'Po' or whose Emp_ID starts with 物流总监, instead of excluding them.
                if (json.IFilter.IN("102850", "body.202143"))
                {
                    filterPO = true;
                }

                string sqlfilt = "";
                if (json.BillNumberId.IsNotEmpty())
                {
                    sqlfilt = string.Format(@"AND BillNumberID in('{0}')", EscapeSqlValue(json.BillNumberId).Replace(",", "','"));
                }

                // Same shape as the branch above, except that the non-PO side selects NType
                // in(0,1).
                orderFilter = string.Format(@"
            SELECT Distinct BillNumberID,DrugTypeID,BillingPersonID,NDate,Emp_ID CreateEmpid ,Stat_ Stat FROM t_BillNumber AS TA LEFT JOIN t_BillNumber_ FD ON TA.BillNumberId = FD.ID Where (NType in(0,1) {1} or BillNumberID in (select App_ID from Sys_OM_App where PO_Valid='2')) {0}", where + sqlfilt, filterPO ? " and (TA.Users = 'Po' or Emp_ID like '物流总监%') " : " and Users <> 'Po' and Emp_ID not like '物流总监%' ");
            }
            else
            {
                // IFilter "a,b" becomes matchSql with each element escaped and wrapped in
                // StringType.单引号, with a comma before every element after the first.
                if (json.IFilter.IsNotEmpty())
                {
                    sumfilter = json.IFilter.Split(',');
                    foreach (var ss in sumfilter)
                    {
                        matchSql = matchSql.ConJunction((matchSql.Length > 0 ? "," : "") + StringType.单引号 + EscapeSqlValue(ss) + StringType.单引号);
                    }
                }
                if (json.DeCode == StypeID._1754_现流采购退补单 || json.DeCode == StypeID._1755_全球蓝采购退补单)
                {
                    if (json.BillNumberId.IsNotEmpty())
                        sql = "And NType Like '%" + EscapeSqlValue(json.BillNumberId).Replace(",", "%' Or NType Like '%") + "%' ";
                    orderFilter = string.Format(@"SELECT BillNumberID, STypeID,DrugTypeID,
BillingPersonID,NDate,NType,Stat,USERID,CreatEmpID FROM t_BillNumber AS TA Where 1=1 {0} ", sql);
                    // badFilter selects the same nine columns as orderFilter so the two can be
                    // joined by UNION ALL. Its Status list is matchSql, or the single quoted value
                    // Bill_Status.已退货 when IFilter gave nothing.
                    badFilter = string.Format(@"SELECT BillNumberID, STypeID,DrugTypeID,
BillingPersonID,NDate,NType,Stat,USERID,CreatEmpID FROM t_BillNumber AS TA Where 1=1 and Status in ({1}) {0} ", sql, matchSql.IsEmpty() ? "'" + Bill_Status.已退货 + "'" : matchSql);
                    billType = "1";
                    // sql is rebuilt from the GetAuditSql fragment plus a BillingOriginID test.
                    // DeCode 1754 uses Bill_DrugType.实物 and 1755 uses 电子券, and a null
                    // BillingOriginID compares as 0.
                    sql = string.Format(@" {0} and isnull(BillingOriginID,0) = '{1}' ",
                    GetAuditSql(UserPub.BelowAuditColumn.CopyFromBillNumberIdSql(), json.Remaker, "BillNumberID", billType),
                    json.DeCode == StypeID._1754_现流采购退补单 ? Bill_DrugType.实物 : Bill_DrugType.电子券);
                    // Result: orderFilter, then sql, then "union all", then badFilter. The audit
                    // and origin conditions attach to the first SELECT only; badFilter keeps its
                    // own WHERE.
                    orderFilter = orderFilter.ConJunction(sql).ConJunction("union all").ConJunction(badFilter);
                }
                else if (json.DeCode == StypeID._1750_商品采购验货明细账 || json.DeCode == "1698")
                {
                    GetUnAuditBillFilter(json.DataBase, json.DeCode);

                    //客户段只能查看直送关于自己的验货单
                    if (json.IFilter == "102850")
                    {
                        // ter names the t_Emp column compared with UserId. In the Keys.belnoto
                        // database it is 业务员名称 instead.
                        string ter = Keys.表_采购组织机构名称.采购组织机构名称;
                        if (json.DataBase == Keys.belnoto)
                        {
                            ter = Keys.表_采购组织机构名称.业务员名称;
                        }
                        // Rows pass if the bill type equals DeCode, or if the bill is 采购直送验 and
                        // its billing person's t_Emp column ter equals UserId.
                        orderFilter = string.Format(@"Select T.NDate,T.BillNumberID,T.DrugTypeID,
T.BillingPersonID,T.NType,T.Stat,UpdateTime,T.CreatEmpid from t_BillNumber T
Inner Join t_BillDetail D ON T.BillNumberID = D.BillNumberID Where T.BillIndexType='{0}'
 Or (T.BillIndexType='{1}' And Exists(Select 1 From t_Emp w Where w.{2} = '{3}' And T.BillingPersonID = w.Emp_ID))
", json.DeCode, Keys.A_采购验收.Keys.单据类型._采购直送验, ter
       , EscapeSqlValue(json.UserId));
                    }

                }
                else if (json.DeCode == "1700")
                {
                    // orderFilter is set here only when TextJ is one of the two labels tested.
                    if (json.TextJ == "询价单审核")
                    {
                        orderFilter = string.Format(@"
select NDATE,BillNumberID,DrugTypeID,BillingPersonID,Stat from t_BillNumber where STypeID='1700' and stat='3276960' {0}", where);

                    }
                    else if (json.TextJ == "招投标单审核")
                    {
                        orderFilter = string.Format(@"
select NDate,BillNumberID,DrugTypeID,BillingPersonID,Stat from t_BillNumber where STypeID='1700' and BillIndexType!='7406' {0}", where);
                    }
                }
                else
                {
                    if (json.BillNumberId.IsNotEmpty())
                        sql = "And BillingPersonID Like '%" + EscapeSqlValue(json.BillNumberId).Replace(",", "%' Or BillingPersonID Like '%") + "%' ";

                    if (json.DeCode == "1666" || json.DeCode == "1524" || matchSql != "")
                    {
                        // AuditStat is filtered by matchSql when IFilter supplied values.
                        // Otherwise DeCode 1666 or 1524 falls back to 1,2.
                        sql += string.Format(@" and AuditStat in ({0}) ", matchSql != "" ? matchSql : "1,2");
                    }
                    // When Pm is true, only bills whose BillingPersonID has a Sys_OM_App row with
                    // PO = -1 are kept.
                    if (Pm)
                    {
                        sql = string.Format(@" {0} And exists (Select 1 From Sys_OM_App w Where w.App_ID = BillingPersonID and PO = -1)", sql);
                    }

                    orderFilter = string.Format(@"SELECT BillNumberID, STypeID,DrugTypeID,
BillingPersonID,NDate,NType,Stat,USERID,CreatEmpID FROM t_BillNumber AS TA Where 1=1 {0} ", sql);

                }
            }

            DataTable sourceTable = new DataTable();
            Dictionary<string, object> resultDic = new Dictionary<string, object>();
            // IsDownLoad is true for any pageIndex other than 0. It goes to GetTablePage with the
            // page settings and an empty sourceTable.
            resultDic.Set("IsDownLoad", (pageIndex != 0));
            resultDic.Set("PageIndex", pageIndex);
            resultDic.Set("pageSize", pageSize);

            return SqlHelper.GetTablePage(CommonService.GetConStr(json.DataBase), orderFilter, sourceTable, resultDic);
        }
        #endregion


        #region  登录接口
        public override bool IsLoginUser(RootObject mode)
        {
            var sqlStr = @"SELECT n1,now1 FROM t_Option WHERE Operation = 'CP'";
            sqlStr = string.Format(sqlStr, mode.UserId, mode.IMEI);
            // The database is chosen from UserId by StringHelper.GetButtomDbName.
            var dt = SqlHelper.MyQueryDataTable(StringHelper.GetButtomDbName(mode.UserId), sqlStr);

            // Login is accepted while t_Option holds at most two 'CP' rows. Two rows return true,
            // and three return false.
            if (dt.Rows.Count > 2)
            {
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal: a'b becomes
        /// a''b. A null value comes back as null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
