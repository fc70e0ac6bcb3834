/*
 * Builds parameterized T-SQL for three phone-interface queries and runs each through
 * DALFactory.ExecuteDataTable against the connection string resolved from the database name. The
 * business trip list pages rows of v9hr_ota2021 within a CBeginTime range. Unless
 * GetWxTakesHolidayV4 returns true, it limits them to sheets the login user created or whose
 * DepartMent equals the user. LookBTypeNote returns scope/explanation pairs: a base select from
 * v9hr_usercchrset with CT_CodeExplain branches appended for each filled request field.
 * GetWeiBTypeVisitList pages change messages from the last 30 days whose Creator_id contains the
 * login user, filtered by a search mode.
 */
using Model;
using Model.JsonClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 获取出差数据列表
        /// </summary>
        public override DataTable GetBusinessTripData(string DbName, string BeginTime, string EndTime, string EtypeId, string BtypeId, string loginid, ref int count, int pageSize, int pageIndex)
        {
            DataTable module = new DataTable();
            StringBuilder strWhere = new StringBuilder();// 查询条件
            string strRoute = "";
            string worksheetid = string.Empty;
            bool isHoliday=false;
            // With a blank loginid, worksheetid stays empty, so neither the PowerSheet CTE nor its
            // join is added and rows are not limited by user.
            if (string.IsNullOrWhiteSpace(loginid) == false)
            {
                isHoliday = GetWxTakesHolidayV4(DbName, loginid);
                // When GetWxTakesHolidayV4 returns true the branch does nothing, leaving
                // worksheetid empty, so the result is the same as with no login.
                if (isHoliday)
                {

                }
                else
                    worksheetid = " with PowerSheet as (select FKen_ID as PowerID from v9hr_ota2021 where Creator_id=@LoginUser or DepartMent=@LoginUser) ";
            }
          
            if (string.IsNullOrWhiteSpace(worksheetid) == false)
            {
                // The CTE is appended before anything else because a WITH clause must lead the
                // statement that uses PowerSheet.
                strWhere.Append(worksheetid);
            }
            // BtypeId is compared with "" rather than checked for whitespace. A null BtypeId
            // therefore still adds the filter, which then binds "" through the ?? below.
            if (BtypeId != "")
            {
                // No wildcards are added around @BtypeId or @EtypeId, so the caller's value
                // decides whether LIKE does a pattern or an exact match.
                strRoute += " and FK_Code like @BtypeId";
            }
            if (string.IsNullOrWhiteSpace(EtypeId) == false)
            {
                strRoute += " and Route like @EtypeId";
            }
            strWhere.Append(" select * from ( ");
            strWhere.Append(" select FKen_ID as cid, dbo.getWorkSheetNo(FKen_ID) as WorkSheetNo, Route, dbo.fn_getPrename(CBeginTime) as Prename, DepartMentName, ");
            strWhere.Append(" dbo.getUserName(Creator_id) as CreatorName, StatusStr, CSchTypeName, WorkRemark, CBeginTime, CEndTime, ");
            strWhere.Append(" v9hr_ota2021.Creator_id, v9hr_ota2021.DepartMent, FK_Code, CSchType, Copy_persion, IsFinanceDep, IsOperationDep, CreateDate ");
            strWhere.Append(" from v9hr_ota2021 ");
            if (string.IsNullOrWhiteSpace(worksheetid) == false)
            {
                strWhere.Append(" inner join PowerSheet on PowerSheet.PowerID = v9hr_ota2021.FKen_ID ");
            }
            strWhere.Append(" where CBeginTime>=@BeginTime and CBeginTime<=@EndTime ");
            // Each strRoute fragment begins with " and", so it extends the CBeginTime range
            // condition.
            strWhere.Append(" " + strRoute);
            strWhere.Append(@" group by FKen_ID,dbo.getWorkSheetNo(FKen_ID) ,Route,dbo.fn_getPrename(CBeginTime),DepartMentName,dbo.getUserName(Creator_id),StatusStr,CSchTypeName,WorkRemark, CBeginTime,CEndTime,v9hr_ota2021.Creator_id,v9hr_ota2021.DepartMent,FK_Code,CSchType,Copy_persion,IsFinanceDep,IsOperationDep ,CreateDate ");
            strWhere.Append(" ) as t ");
            strWhere.Append(" order by cid desc ");
            // pageIndex is 1-based. With pageIndex 3 and pageSize 20, 40 rows are skipped and rows
            // 41–60 are returned, ordered by cid descending.
            strWhere.Append(" OFFSET (@pageIndex-1)*@pageSize ROWS FETCH NEXT @pageSize ROWS ONLY");
            // LoginUser is bound even when no CTE references it. Only names that appear as
            // @parameters in the text affect the query.
            var Param = new Dictionary<string,object> { { "loginid",false },{"pageIndex",pageIndex },{"pageSize",pageSize} };
            Param.Add("BeginTime", BeginTime ?? "");
            Param.Add("EndTime", EndTime ?? "");
            Param.Add("LoginUser", loginid ?? "");
            Param.Add("BtypeId", BtypeId ?? "");
            Param.Add("EtypeId", EtypeId ?? "");
            return DALFactory.ExecuteDataTable(Connections.GetDbConnectString(DbName), strWhere.ToString(), module, Param);
        }
        /// <summary>
        /// 查询时间类型说明
        /// </summary>
        public override DataTable LookBTypeNote(LookBTypeNoteRootObject m)
        {
            DataTable module = new DataTable();
            string sql = "";
            var Param = new Dictionary<string, object>();
            // Each filled field appends one "union all" branch. The chain starts with union all
            // because it is placed after the base select in sql2.
            if (string.IsNullOrWhiteSpace(m.BillType) == false)
            {
                sql = @" union all select CodeScope as BTypeScope , CodeExplain as BTypeExplain from CT_CodeExplain Where DataSourceTable in (@BillType)";
                Param.Add("BillType", m.BillType);
            }
            if (string.IsNullOrWhiteSpace(m.BeginningType) == false)
            {
                sql = sql + @" union all select CodeScope as BTypeScope , CodeExplain as BTypeExplain from CT_CodeExplain Where DataSourceTable  in (@BeginningType)";
                Param.Add("BeginningType", m.BeginningType);
            }
            if (string.IsNullOrWhiteSpace(m.GoOutReason) == false)
            {
                // This branch also matches CodeScope against the reason. GoOutReasonTable falls
                // back to "" when null.
                sql = sql + @" union all select CodeScope as BTypeScope ,CodeExplain as BTypeExplain from CT_CodeExplain Where CodeScope = @GoOutReason and DataSourceTable in (@GoOutReasonTable)";
                Param.Add("GoOutReason", m.GoOutReason);
                Param.Add("GoOutReasonTable", m.GoOutReasonTable ?? "");
            }
            if (string.IsNullOrWhiteSpace(m.Route) == false)
            {
                sql = sql + @" union all select CodeScope as BTypeScope , CodeExplain as BTypeExplain from CT_CodeExplain Where DataSourceTable in (@Route)";
                Param.Add("Route", m.Route);
            }
            if (string.IsNullOrWhiteSpace(m.IFAdvanceFunds) == false)
            {
                sql = sql + @" union all select CodeScope as BTypeScope , CodeExplain as BTypeExplain from CT_CodeExplain Where DataSourceTable in (@IFAdvanceFunds)";
                Param.Add("IFAdvanceFunds", m.IFAdvanceFunds);
            }

            // " 1=0 " makes the base select return no rows, so only the appended branches
            // contribute.
            string str1 = " 1=0 ";

            string[] value = new string[] { "True", "Yes" };
            // Contains is an exact, case-sensitive match, so "True" or "Yes" switches to
            // CID=@UserSetType, while "true" keeps 1=0.
            if (value.Contains(m.UserSetType))
            {
                str1 = " CID=@UserSetType ";
                Param.Add("UserSetType", m.UserSetType);
            }
            // {0} is the base filter and {1} the union chain. With no fields filled and no
            // matching UserSetType, the result is an empty table.
            string sql2 = string.Format(@"select CID as BTypeScope , CCCSName as BTypeExplain from v9hr_usercchrset Where {0} {1} ", str1, sql);
           
            return DALFactory.ExecuteDataTable(Connections.GetDbConnectString(m.DbName), sql2, module, Param);
        }

        public override DataTable GetWeiBTypeVisitList(string DbName, string LoginID, string ConditionType, string Condition, int CountNub, int PageSize)
        {
            string str = "";
            StringBuilder strs = new StringBuilder();
            DataTable module = new DataTable();
            // An unrecognised ConditionType leaves str empty, so the outer select is not filtered.
            if (ConditionType.Equals("穿透搜索"))
            {
                // IN with a single parameter compares against the whole Condition string, so each
                // column here is an equality test.
                str = "where [值] in(@Condition ) or 变更前 in(@Condition ) or 变更后 in(@Condition ) or [变更人] in(@Condition ) or [单据号] in(@Condition )";
            }
            else if (ConditionType.Equals("单号搜索"))
            {
                str = " where  [单据号] in (@Condition) ";
            }
            else if (ConditionType.Equals("客户名称"))
            {
                // The % wrapping around the parameter gives a contains match on the customer name.
                str = " where vc.客户名称 like '%' + @Condition + '%'";
            }
            else if (ConditionType.Equals("供应商名称"))
            {
                str = " where s.本币折扣=0.90 and  vc.供应商名称 like '%' + @Condition + '%' ";
            }
            else if (ConditionType.Equals("订单号"))
            {
                str = " where  [单据号] in (@Condition) ";
            }

            string sql = "";
            // Only the date part of now is used, so the 30-day window starts at midnight thirty
            // days before today.
            DateTime local = DateTime.Now;
            // charindex(@LoginUser, Creator_id) > 0 matches any Creator_id that contains the login
            // user as a substring.
            sql = string.Format(@"select * from (
select pfin.FinServiceCode 员工号,pfin.FinServiceName 人员姓名, dep.name 部门,  V9HR_ChgMsg.BillName 单据类型, v9hr_ChgMsg.BillId,   
		   v9hr_ChgMsg.BillNo 
		   as 单据号,CBillTime  as  单据日期,   
		   (case CMsgType when 1 then 'CT_BillChange' else 'ERP变化' end) 类型,   
		   CModifyDate as  变更日期,   v9hr_ChgMsg.CMsgType,v9hr_ChgMsg.CChgKey,v9hr_ChgMsg.CChgType,   CChgOrder as 变更顺序,   isnull(CFldCName,CChgFld) as 名称,   CValueBef as 变更前,   CValue as 变更后 ,   
		   isnull(CValueBef,'null') + ' ** ' + isnull(CValue,'null') as 值,   
         ISSuccess, ErrorMsg,  
CRecVerDate,CRecVerBy,
Creator_id from v9hr_ChgMsg   
left join CT_BillChange on v9hr_ChgMsg.BillType=CT_BillChange.FuncID   
Left join PR_PSNDoc psn on CRecVerBy=psn.ID  
Left join dbo.V01_Employee pfin on psn.clerkcode=pfin.FinServiceCode
Left Join Department dep on pfin.FinServiceDepCode=dep.code
 where CModifyDate >=dateadd(day,-30,'{1}') and charindex(@LoginUser,Creator_id)>0  
 ) as u   
{0}  
   order by CRecVerDate desc  
  OFFSET @pageIndex ROWS FETCH NEXT @pageSize ROWS ONLY", str, local.ToString("yyyy-MM-dd"));
            // The offset is CountNub * 10 whatever PageSize is. For example, CountNub 2 with
            // PageSize 20 skips 20 rows and returns up to 20 rows, newest CRecVerDate first.
            var Param = new Dictionary<string,object> { { "loginid",false },{"pageIndex",CountNub * 10 },{"pageSize",PageSize } };
            Param.Add("Condition", Condition ?? "");
            Param.Add("LoginUser", LoginID ?? "");
            return DALFactory.ExecuteDataTable(Connections.GetDbConnectString(DbName), sql, module, Param);
        }
    }
}
