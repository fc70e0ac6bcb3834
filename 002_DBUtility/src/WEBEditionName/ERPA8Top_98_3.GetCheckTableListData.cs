/*
 * Reads several kinds of rows from an ERP database and returns them as DataTables for the web API:
 * a leave/check query, memos, customer notes and schedules. Each method builds SQL text from its
 * optional filters and runs it through CDataBaseOP against the database named by DBName. The three
 * list methods share one pattern: a count query fills the ref count, then usp_ExecutePaging is
 * called with the same filter embedded in its quoted @tablename, so any quotes in that filter are
 * doubled first. Date filters go through FormatDateValue so that they reach SQL in a fixed
 * invariant format.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;

namespace DBUtility.WEBEditionName
{
    //标准版2.2 WEBAPI 权限 请示 客户反馈备忘录 和 日程安排那部分
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 权限
        /// </summary>
        /// <returns></returns>
        public override DataTable GetCheckTableListData(string Date, string userID, string ktypeID, string DBName)
        {
            // Reads a fixed t_SubSystem row whose name2 holds slash-separated module CodeIDs.
            string sql = string.Format("select name2 from {0} where RowGUID='{1}'", "t_SubSystem", "125D52F3-74A8-4257-AB6F-135582CFF3EC");
            DataTable dbSystemName = CDataBaseOP.GetDataTable(DBName, sql);
            string SystemName = "";
            if (dbSystemName.Rows.Count > 0)
            {
                if (false == String.IsNullOrEmpty(dbSystemName.Rows[0]["Name2"].ToString()))
                {
                    // The slashes become commas to form the IN list, so name2 "3/5" yields "CodeID
                    // in (3,5)".
                    sql = string.Format("select ModuleName,LinkAddress from t_SysModule where CodeID in (" + dbSystemName.Rows[0]["Name2"].ToString().Replace("/", ",") + ") and Name2=1 and IsSys=1 order by CodeID");
                    dbSystemName = CDataBaseOP.GetDataTable(DBName, sql);
                    foreach (DataRow itemRow in dbSystemName.Rows)
                    {
                        if (false == String.IsNullOrEmpty(itemRow["ModuleName"].ToString()))
                        {
                            SystemName += itemRow["ModuleName"] + "/";
                        }
                    }
                    // Module names are joined with "/" and the trailing separator is removed, so
                    // modules A and B give "A/B".
                    SystemName = SystemName.TrimEnd(new char[] { '/' });
                }
            }

            string sqlWhere = "";
            string sqlWhere2 = "";
            string SystemName1 = "'请假' as InttypeName";
            // The joined names are turned back into a comma list for output, so "A/B" becomes the
            // column value 'A,B'.
            string strSystemName = ",'" + SystemName.Replace("/", ",") + "' SystemName";
            if (false == String.IsNullOrEmpty(Date))
            {
                // sqlWhere2 repeats the date and user conditions but not the ktype condition, so
                // both fragments end up in the final WHERE.
                sqlWhere = Tools.FormatSQLString(sqlWhere, "and convert(varchar(10),is_date,120)=@Para1004", Date, "'");
                sqlWhere2 = Tools.FormatSQLString(sqlWhere2, "and convert(varchar(10),is_date,120)=@Para1004", Date, "'");
            }
            if (false == String.IsNullOrEmpty(userID))
            {
                sqlWhere = Tools.FormatSQLString(sqlWhere, "and UPPER(UserIDName)=UPPER(@Para1008)", userID, "'");
                sqlWhere2 = Tools.FormatSQLString(sqlWhere2, "and UPPER(UserIDName)=UPPER(@Para1008)", userID, "'");
            }
            if (false == String.IsNullOrEmpty(ktypeID))
            {
                sqlWhere = Tools.FormatSQLString(sqlWhere, "and UPPER(RowGuid) in(select UPPER(RowGuid) from PersonnelSet where UPPER(KTypeID)=UPPER(@Para1013))", ktypeID, "'");
            }

            // Reads the check-setup flag; a missing row leaves it at "0".
            DataTable dbCheck = CDataBaseOP.GetDataTable(DBName, string.Format("select name2 from {0} where RowGUID='{1}'", "t_CheckSetup", "55B39C1E-E87C-4056-A664-519E34F9CADA"));
            string CheckFlag = "0";
            if (dbCheck.Rows.Count > 0)
            {
                CheckFlag = dbCheck.Rows[0]["Name2"].ToString();
            }
            // The flag decides how CheckName is added: "0" gives null, "1" gives an empty string,
            // and any other value leaves CheckName out of the select list.
            if (CheckFlag == "0")
            {
                SystemName1 = SystemName1 + ",null CheckName";
            }
            else if (CheckFlag == "1")
            {
                SystemName1 = SystemName1 + ",'' CheckName";
            }

            // The select list is SystemName1 followed by strSystemName, and both filter fragments
            // are appended after "where 0=0".
            sql = string.Format("select {0} {3} where 0=0 {1} {2}", SystemName1, sqlWhere, sqlWhere2, strSystemName);
            DataTable dsn = CDataBaseOP.GetDataTable(DBName, sql);
            return dsn;
        }

        /// <summary>
        /// 备忘录
        /// </summary>
        public override DataTable GetMemoList(int page, int pagesize, ref int count, string begindate, string enddate, string userid, string fullname, string state, string typeid, string DBName)
        {

            string sqlwhere = "";
            // The date range applies only when both ends are given; one bound alone is ignored.
            if (false == String.IsNullOrEmpty(begindate) && false == String.IsNullOrEmpty(enddate))
            {
                sqlwhere = sqlwhere + " and FDate>='" + FormatDateValue(begindate, "yyyy-MM-dd HH:mm:ss") + "' and FDate<='" + FormatDateValue(enddate, "yyyy-MM-dd HH:mm:ss") + "'";//时间
            }
            if (false == String.IsNullOrEmpty(userid))
            {
                sqlwhere = Tools.FormatSQLString(sqlwhere, "and  UserIDName=@Para1018", userid, "'");
            }
            if (false == String.IsNullOrEmpty(fullname))
            {
                sqlwhere = Tools.FormatSQLString(sqlwhere, "and  FullName like @Para1019", fullname, "%'");
            }
            if (false == String.IsNullOrEmpty(state))
            {
                // State "2" selects handled memos; any other non-empty value selects memos with
                // state 0 or null.
                if (state == "2")//处理了
                {
                    sqlwhere = sqlwhere + " and  Memo_state=1";
                }
                else//待处理
                {
                    sqlwhere = sqlwhere + " and (Memo_state=0 or Memo_state is null)";
                }
            }
            if (false == String.IsNullOrEmpty(typeid))
            {
                sqlwhere = Tools.FormatSQLString(sqlwhere, "and  TypeID=@Para1020", typeid, "");
            }
            // The count and the page use the same is_del=0 filter, so count is the total across
            // all pages.
            count = (int)CDataBaseOP.GetScalar(DBName, string.Format("select count(1) ordid from Memo where is_del=0 " + sqlwhere), null, null);
            // The filter sits inside the quoted @tablename literal, so each single quote is
            // doubled to keep that literal intact.
            return CDataBaseOP.GetDataTable(DBName, string.Format("usp_ExecutePaging @pagesize={0},@fieldlist='* ',@tablename='Memo where is_del=0 {1}',@page={2}", pagesize, sqlwhere.Replace("'", "''"), page), null, null, null);
        }

        /// <summary>
        /// 客户反馈
        /// </summary>
        public override DataTable GetCusNoteList(int page, int pagesize, ref int count, string customerid, string DBName)
        {
            // A null customer id is treated as an empty string, which still runs both queries.
            string customerValue = customerid ?? "";
            count = (int)CDataBaseOP.GetScalar(DBName, string.Format("select count(1) ordid from (select * from t13 where customerid='{0}' union all select * from CustomerNote where customerid='{0}') a", customerValue.Replace("'", "''")), null, null);
            // Here the id already sits inside a doubled literal (''{1}''), so each quote is
            // quadrupled; O'Neil becomes O''''Neil, which the procedure reads back as O''Neil in
            // its inner SQL.
            return CDataBaseOP.GetDataTable(DBName, string.Format("usp_ExecutePaging @pagesize={0},@fieldlist='* ',@tablename='(select * from t13 where customerid=''{1}'' union all select * from CustomerNote where customerid=''{1}'') a',@page={2}", pagesize, customerValue.Replace("'", "''''"), page), null, null, null);

        }

        //// //////////////////////////////////////////日程安排
        /// <summary>
        /// 日程安排
        /// </summary>
        public override DataTable GetScheduleList(int page, int pagesize, ref int count, string begindate, string enddate, string userid, string fullname, string DBName)
        {


                      string sqlwhere = "";
                      if ((false == String.IsNullOrEmpty(begindate)) && (false == String.IsNullOrEmpty(enddate)))
                      {
                          // The end bound is formatted without its time and given 23:59:59, so the
                          // whole end day is included whatever time was passed.
                          sqlwhere = sqlwhere + " and dt_date>='" + FormatDateValue(begindate, "yyyy-MM-dd HH:mm:ss") + "' and dt_date<='" + FormatDateValue(enddate, "yyyy-MM-dd") + " 23:59:59'";//时间
                      }
                      if ((false == String.IsNullOrEmpty(userid)))
                      {

                          sqlwhere = Tools.FormatSQLString(sqlwhere, "and UserIDName=@Para1022", userid, "'");
                      }
                      if ((false == String.IsNullOrEmpty(fullname)))
                      {
                          sqlwhere = Tools.FormatSQLString(sqlwhere, "and UPPER(FullName) like @Para1023", fullname, "%'");
                      }
                      // The same sqlwhere drives the count and the page query, so count matches
                      // the filtered rows.
                      count = (int)CDataBaseOP.GetScalar(DBName, String.Format("select count(1) from Schedule where is_del=0 " + sqlwhere), null, null);
                      return CDataBaseOP.GetDataTable(DBName, String.Format("usp_ExecutePaging @pagesize={0},@fieldlist='* ',@tablename='Schedule where is_del=0 {1}',@page={2}", pagesize, sqlwhere.Replace("'", "''"), page), null, null, null);


        }

        /// <summary>
        /// Parses with DateTime.Parse under the current culture and writes the result in the
        /// invariant culture. Input that cannot be parsed throws a FormatException, which
        /// propagates to the caller before any query runs.
        /// </summary>
        private static string FormatDateValue(string value, string format)
        {
            return DateTime.Parse(value).ToString(format, CultureInfo.InvariantCulture);
        }





    }
}
