/*
 * Overrides of the base class's data lookups, each of which builds a SQL Server statement as text,
 * splices caller values in through EscapeSqlText, runs it with a fresh DbHelperSQL for the
 * database named by DBName, and returns the first result table. The two paged lookups first fill
 * the ref count from a separate query. They then fetch one page with a "top ... not in (select top
 * ...)" pattern that repeats the same filter text in both parts. The methods share no state, so
 * they can be called in any order.
 */
using System;
using System.Data;
using System.Security.Cryptography;

using Model;
using DBUtility;
using static Model.Web_Query;
using System.Data.SqlClient;
using System.Data.SQLite;

namespace DBUtility.WEBEditionName
{
  partial class ERPA8Top_98_3 : BaseWEBEditionName
  {

    #region 费用
    /// <summary>
    /// Returns fee sub-kinds joined to their parent kind, leaving out rows deleted at either level;
    /// ExpenseTypeList comes from the database function dbo.ISF_base_BCType for each parent.
    /// </summary>
    public override DataTable GetExpenseSubject(string TypeID, string DBName)
    {
      string wherestr = "";

      if (string.IsNullOrEmpty(TypeID) == false)
      {
        // The trailing % makes this a prefix match on the sub-kind ID; an empty or null TypeID
        // leaves the filter off, so every non-deleted row is returned.
        wherestr = wherestr + " and B.ID like \'" + EscapeSqlText(TypeID) + "%\'";
      }
      return new DbHelperSQL(DBName).Query(@"select B.ID as SubListID,B.Code as SubListCode,B.Name as SubListName,
      dbo.ISF_base_BCType('F',a.ID) as ExpenseTypeList
      from emp_FeeKind_Base as A, emp_FeeKindSub_Base as B
      where A.ID = B.ParentID  and a.Deleted !=1 and b.Deleted!=1" + wherestr).Tables[0];
    }
    #endregion
    #region 单据
    public override DataTable GetBillBodyByBillId(string DBName, string BillId)
    {
      // Returns every column of the body rows whose BillID equals the given value; an unknown ID
      // gives an empty table.
      return new DbHelperSQL(DBName).Query(@"select * from boc_Bill_Body A where A.BillID = '" + EscapeSqlText(BillId) + "' ").Tables[0];
    }
    #endregion
    #region 考勤
    public override System.Data.DataTable GetStypeSelect(string DBName)
    {
      // Lists style rows that are not deleted and whose type is not -1.
      return new DbHelperSQL(DBName).Query("select * from boc_STypeStyle_Base where deleted!=1 and type<>-1").Tables[0];
    }
    #endregion

    #region 计划类

    #region 工作计划
    public override DataTable GetTaskScheduleEmployeeTarget(string DBName, int page, int pageSize, ref int count, Query_TaskSchedule qt)
    {
      string wherestr = "";
      // The % sits only in front of the term, so this matches codes that end with TaskTerm, not
      // codes that merely contain it.
      if (string.IsNullOrEmpty(qt.TaskTerm) == false)
        wherestr = wherestr + " and A.Code like  '%" + EscapeSqlText(qt.TaskTerm) + "'";

      // Dates are compared as quoted strings, so their format must be one the server can convert
      // to the BillDate type.
      if (string.IsNullOrEmpty(qt.beginDate) == false)
        wherestr = wherestr + " and A.BillDate >= '" + EscapeSqlText(qt.beginDate) + "' ";

      if (string.IsNullOrEmpty(qt.endDate) == false)
        wherestr = wherestr + " and A.BillDate <= '" + EscapeSqlText(qt.endDate) + "'";

      // The total is found by fetching every matching ID and counting the rows in memory, using
      // the same filters as the page query but without its joins.
      count = new DbHelperSQL(DBName).Query("select A.ID from Task_Plan_Base as A where A.deleted!=1 " + wherestr).Tables[0].Rows.Count;

      DbHelperSQL DbHelperSQL = new DbHelperSQL(DBName);
      string[] para = new string[9];
      para[0] = "select top ";
      para[1] = pageSize.ToString();
      // The inner query takes the first page rows by CreateDate descending and the outer query
      // excludes them, so page is a number of rows to skip, not a page index: page 20 with
      // pageSize 10 returns rows 21 to 30.
      para[2] = " A.ID,A.Code,A.Name,A.Sender,A.Receiver,A.BillDate,A.BeginDate,A.EndDate,B.Name AS MakerName,C.Name AS SourceBillName,D.TypeCode,D.TypeName,A.Status,A.RealityBeginDate, A.RealityEndDate from Task_Plan_Base as A left outer join Users_User_Base as B on (A.MakerID = B.ID)  left outer join emp_FunctionTree_Base as C on (A.SourceBillID = C.ID)  left outer join boc_Bill_Type as D on (C.MenuID = D.FormID) where A.deleted!=1 and A.ID not in (select top ";
      para[3] = page.ToString();
      para[4] = " A.ID from Task_Plan_Base as A where A.deleted!=1 ";
      para[5] = wherestr;
      para[6] = " order by A.CreateDate desc)";
      // The filter is repeated outside the subquery; without it the outer select would draw from
      // all non-deleted plans rather than only the filtered ones.
      para[7] = wherestr;
      para[8] = " order by A.CreateDate desc";
      return DbHelperSQL.Query(string.Concat(para)).Tables[0];
    }
    #endregion

    #endregion

    #region 报表统计
    #region 日报单
    /// <summary>
    /// Returns the style rows under the one type whose code is 'STS-INYST-01'; because B.Deleted is
    /// tested in WHERE, parents with no style rows are dropped just as with an inner join.
    /// </summary>
    public override DataTable GetEmployeeCheckBoxGroup(string DBName, string STypeID)
    {
      string wherestr = "";
      if (string.IsNullOrEmpty(STypeID) == false)
      {
        // No wildcard is added here, so unlike the fee lookup this matches the whole ID, not a
        // prefix.
        wherestr = wherestr + " and B.ID like  '" + EscapeSqlText(STypeID) + "' ";
      }
      return new DbHelperSQL(DBName).Query(@"select B.ID as STypeID,B.Code as STypeCode,B.Name as STypeName 
      from boc_SType_Base as A  left outer join boc_SType_Style as B on (A.ID = B.ParentID)
      where A.Code = 'STS-INYST-01' and A.Deleted !=1 and B.Deleted!=1" + wherestr).Tables[0];
    }
    #endregion
    #endregion
    #region 附件
    public override DataTable GetUploadImages(Query_UploadImages qu, int page, int pageSize, ref int count, string DBName)
    {
      string wherestr = "";
      // The bill and file-name filter applies only when both values are given; if just one is
      // given, neither is used.
      if (string.IsNullOrEmpty(qu.BillID) == false && string.IsNullOrEmpty(qu.FileName) == false) //按照单据ID及文件名搜索
      {
        string[] Wheres_order = new string[6];
        Wheres_order[0] = wherestr;
        Wheres_order[1] = " and Relative.BillID = '";
        Wheres_order[2] = EscapeSqlText(qu.BillID);
        Wheres_order[3] = "' and Relative.FileName = '";
        Wheres_order[4] = EscapeSqlText(qu.FileName);
        Wheres_order[5] = "'";
        wherestr = string.Concat(Wheres_order);
      }
      if (string.IsNullOrEmpty(qu.queryUploadImages_XMLParameter) == false) // 按照XML参数搜索，多参数
      {
        string XML_Parameter = qu.queryUploadImages_XMLParameter;
        string[] strtrans = XML_Parameter.Split(';');
        // For "a;b" this builds " and ( Relative.ObjectKey = 'a' or Relative.ObjectKey = 'b')".
        // Split on a non-empty string yields at least one element, so the parentheses always pair.
        // A trailing ';' adds a match on an empty key.
        for (int i = 0; i < strtrans.Length; i++)
        {
          if (i == 0) // 如果是第一个参数，则需要添加左括号以及参数的Objectkey，如果不是，则只添加 or Objectkey
            wherestr = wherestr + " and ( Relative.ObjectKey = '" + EscapeSqlText(strtrans[i]) + "'";
          else
            wherestr = wherestr + " or Relative.ObjectKey = '" + EscapeSqlText(strtrans[i]) + "'";
          if (i == strtrans.Length - 1)
            wherestr = wherestr + ")";
        }
      }
      if (string.IsNullOrEmpty(qu.MachiningModeBillCode) == false) // 按照加工方式CODE搜索
        wherestr = wherestr + " and Bill.Code = '" + EscapeSqlText(qu.MachiningModeBillCode) + "' ";
      // The order by clause becomes part of the filter text itself, so it ends the count query,
      // the skipped-rows subquery and the outer query alike, and the skipped set and the page
      // share one order.
      if (qu.IsSmallHelper) // 如果是小型助手，按 Relative.BillID 排序
        wherestr = wherestr + " order by Relative.BillID";
      else
        wherestr = wherestr + " order by Relative.ID";

      // As with task plans, the total is the number of matching IDs fetched and counted in memory.
      count = new DbHelperSQL(DBName).Query("select Relative.ID from Sys_FileSystem as Relative Left Join boc_Bill_Base as BillInfo on Relative.BillID=Billinfo.ID Left Join boc_Bill_Type as Bill on BillInfo.TypeID = Bill.ID where 1=1" + wherestr).Tables[0].Rows.Count;
      DbHelperSQL DbHelperSQL = new DbHelperSQL(DBName);

      string[] para = new string[9];
      para[0] = "select top ";
      para[1] = pageSize.ToString();
      // As in the task plan lookup, page is the number of leading rows skipped; WHERE 1=1 lets the
      // filter text always begin with " and" or " order by".
      para[2] = " Relative.FileName as ImgName, Relative.BillID as RelativeBillID,BillInfo.Code as RelativeBillCode,BillInfo.Name as RelativeBillName,Bill.Code as RelativeTableCode, Bill.Name as RelativeTableName from Sys_FileSystem as Relative Left Join boc_Bill_Base as BillInfo on Relative.BillID=Billinfo.ID Left Join boc_Bill_Type as Bill on BillInfo.TypeID = Bill.ID where 1=1 and Relative.ID not in (select top ";
      para[3] = page.ToString();
      para[4] = " Relative.ID from Sys_FileSystem as Relative Left Join boc_Bill_Base as BillInfo on Relative.BillID=Billinfo.ID Left Join boc_Bill_Type as Bill on BillInfo.TypeID = Bill.ID where 1=1";
      para[5] = wherestr;
      para[6] = ")";
      para[7] = wherestr;
      para[8] = "";
      return DbHelperSQL.Query(string.Concat(para)).Tables[0];
    }
    #endregion
    #region 通用
    public override DataTable GetBtypeByCodeOrName(string name_code, string DBName)
    {
      DbHelperSQL DbHelperSQL = new DbHelperSQL(DBName);
      string[] parameters = new string[5];
      // Calls the stored procedure with name_code in two argument positions, alongside fixed
      // identifiers and the 'MDM_BType' name, and returns its first result set.
      parameters[0] = "exec SP_AF_GetQueryBillLabel_New '206834dd-2518-46cd-9d5c-97779d417bf9','";
      parameters[1] = EscapeSqlText(name_code);
      parameters[2] = "','MDM_BType','";
      parameters[3] = EscapeSqlText(name_code);
      parameters[4] = "','207e1470-5731-468c-84d5-25039f5878fd'";
      return DbHelperSQL.Query(string.Concat(parameters)).Tables[0];
    }
    #endregion
    #region 老板视图

    public override DataTable GetBossOneTable(string beginDate, string endDate, string STypeID, string OperatorID, string DBName)
    {
      DbHelperSQL DbHelperSQL = new DbHelperSQL(DBName);

      // Each placeholder sits inside quotes, so all four values reach the procedure as text, in
      // the order begin date, end date, type ID, operator ID.
      string procure = "exec SP_BusinessDashboard_BossOneTab '{0}','{1}','{2}','{3}'";
      object[] parameters = new object[4];
      parameters[0] = EscapeSqlText(beginDate);
      parameters[1] = EscapeSqlText(endDate);
      parameters[2] = EscapeSqlText(STypeID);
      parameters[3] = EscapeSqlText(OperatorID);

      return DbHelperSQL.Query(string.Format(procure, parameters)).Tables[0];
    }
    #endregion
  }
}
