/*
 * Static read helpers for a local SQLite database named by DbName. Each one builds a SQL string,
 * runs it through SqliteHelper (mostly ExecuteDataTable) and returns the rows as a DataTable. The
 * XW argument is handled differently from method to method. Some ignore it, some append it
 * verbatim as a WHERE condition, some swap it for Public.ProjectData or "1=1", and the BrandID
 * methods escape it and use it as a literal value. No state is shared between calls, so they can
 * be called in any order.
 */
using System;
using System.Data;
using System.Text;
using Model;
using System.Data.SqlTypes;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Data.SQLite;
using System.Net.Sockets;
using System.Linq;

namespace DBUtility.PhoneInterface
{
    //数据交互
    public partial class UpdateRalmevelCYDatabase
    {
        /// <summary>
        /// 获取业务员价格优先级
        /// </summary>
        public static System.Data.DataTable SqliteBelrator_PricePriorityCYH(string DbName, string XW)
        {
            //优先级查询规则=如果设置了业务员优先级看业务员优先级，如果没有设置业务员优先级，就跟家客户账号级别优先级信息
            string sql = "Select A.*   From dt_User_OrderPricePriority A Left Join dt_Customer B On B.Number=A.CusID";
            // The join to dt_Customer adds no columns because only A.* is selected. Every
            // dt_User_OrderPricePriority row comes back, including rows whose CusID matches no
            // customer.
            DataTable dt = SqliteHelper.ExecuteDataTable(DbName, sql);
            return dt;
        }

        /// <summary>
        /// 客户铺货预警配置
        /// </summary>
        public static System.Data.DataTable SqliteBelrator_CusPtypeAlarmSettingCYH(string DbName, string XW)
        {
            // Unfiltered read of the whole table.
            string sql = "Select A.*   From dt_pandian_typenots A";
            DataTable dt = SqliteHelper.ExecuteDataTable(DbName, sql);
            return dt;
        }

        /// <summary>
        /// 客户铺货预警配置
        /// </summary>
        public static System.Data.DataTable SqliteBelrator_CusPtypeAlarmSetting_listCYH(string DbName, string XW)
        {
            // Unfiltered read of the list table that goes with dt_pandian_typenots.
            string sql = "Select A.*   From dt_pandian_typenots_list A";
            DataTable dt = SqliteHelper.ExecuteDataTable(DbName, sql);
            return dt;
        }

        /// <summary>
        /// 获取当前登录用户权限信息
        /// </summary>
        public static System.Data.DataTable SqliteBelrator_UserRightCYH(string DbName, string XW, string LoginId)
        {
            // An empty LoginId falls back to the text before the first comma in XW, so XW
            // "admin,2" gives "admin". An XW with no comma is used whole, and an empty XW leaves
            // LoginId empty.
            if (LoginId.Length == 0)
            {
                LoginId = XW.Split(',')[0];
            }
            // Single quotes are doubled so that O'Neil becomes O''Neil inside the literal. Only
            // role-right columns are selected, so a staff member with no matching role or rights
            // yields a row of nulls from the left joins.
            string sql = string.Format("Select C.* from ralmevel_staff A Left Join ralmevel_rolelist B On A.[Role]=B.[Role] Left Join ralmevel_roleright C On B.sysNumber=C.sysNumber  Where A.LoginID='{0}'", LoginId.Replace("'", "''"));
            DataTable dt = SqliteHelper.ExecuteDataTable(DbName, sql);
            return dt;
        }

        /// <summary>
        /// 获取人员小组信息
        /// </summary>
        public static System.Data.DataTable SqliteBelrator_UserTeamCYH(string DbName, string XW)
        {
            // An empty XW is replaced by Public.ProjectData as the condition. Any non-empty XW
            // becomes "1=1", so a non-empty argument returns every row.
            if (XW.Length == 0)
            {
                XW = Public.ProjectData;
            }
            else
            {
                XW = "1=1";
            }
            StringBuilder strSql1 = new StringBuilder();
            strSql1.Append(" Select A.*,B.fullName AS UserName,C.TeamName  From dt_Staff_Team A Left Join ralmevel_staff B On A.UserID=B.EName Left Join dt_Team_List C On A.TeamID=C.TeamID");
            // Repeating the join condition in WHERE drops team rows that have no matching staff,
            // which turns the first left join into an inner one.
            strSql1.Append(" Where A.UserID=B.EName ");
            // The condition is appended verbatim, so it must be a valid SQL boolean expression.
            strSql1.Append(" and " + XW);
            return SqliteHelper.ExecuteDataTable(DbName, strSql1.ToString());
        }

        /// <summary>
        /// 获取人员小组信息
        /// </summary>
        public static System.Data.DataTable SqliteBelrator_UserTeamLeaderCYH(string DbName, string XW, string LoginId)
        {
            // Unlike SqliteBelrator_UserTeamCYH, a non-empty XW is kept here and filters
            // ralmevel_staff inside the subquery.
            if (XW.Length == 0)
            {
                XW = Public.ProjectData;
            }
            StringBuilder strSql1 = new StringBuilder();
            strSql1.Append("Select  C.* From ralmevel_rolelist A ");
            strSql1.Append("Left Join ralmevel_roleright B On A.sysNumber=B.sysNumber ");
            strSql1.Append("Left Join dt_TypeList C On C.[Type]=B.RightName ");
            // Repeating the join condition removes rights that have no matching dt_TypeList row,
            // and only rights with Rightcode 'Staff' remain.
            strSql1.Append("Where C.[Type]=B.RightName ");
            strSql1.Append("And B.Rightcode ='Staff' ");
            strSql1.Append("And A.[Role] in (Select [Role] from ralmevel_staff ");
            // Roles are taken from every staff row matching XW, and the type rows are ordered by
            // ReportIndex.
            strSql1.Append("Where " + XW + ") Order By C.ReportIndex");
            return SqliteHelper.ExecuteDataTable(DbName, strSql1.ToString());
        }

        /// <summary>
        /// 获取菜单平台样式信息
        /// </summary>
        public static System.Data.DataTable SqliteBelrator_UserPlatformStyleCYH(string DbName, string XW)
        {
            // Same substitution as SqliteBelrator_UserTeamCYH: empty XW uses Public.ProjectData
            // and any other value becomes "1=1".
            if (XW.Length == 0)
            {
                XW = Public.ProjectData;
            }
            else
            {
                XW = "1=1";
            }
            StringBuilder strSql1 = new StringBuilder();
            strSql1.Append("Select distinct A.RightCode,A.RightName,A.RightLimit,A.IsPhone ");
            strSql1.Append("From ralmevel_roleright A Left Join ralmevel_rolelist B On A.sysNumber=B.sysNumber Left Join ralmevel_staff C On C.[Role]=B.[Role] ");
            // Keeps rights whose RightLimit is 2 or 3, or whose name contains 职能. The distinct
            // keyword collapses duplicates produced when several staff share one role.
            strSql1.Append("Where C.[Role]=B.[Role] and ( A.RightLimit=2 or A.RightLimit=3  or RightName like '%职能%')");
            strSql1.Append(" and " + XW);
            return SqliteHelper.ExecuteDataTable(DbName, strSql1.ToString());
        }

        /// <summary>
        /// 获取考勤日期表
        /// </summary>
        public static System.Data.DataTable SqliteBelrator_userkaoqindateCYH(string DbName, string XW)
        {
            // Unfiltered read of the attendance date table.
            string strSql1 = "Select A.*  From dt_kaoqindate A " ;
            return SqliteHelper.ExecuteDataTable(DbName, strSql1.ToString());
        }

        /// <summary>
        /// 获取考勤任务列表数据
        /// </summary>
        public static System.Data.DataTable SqliteBelrator_userkaoqindataCYH(string DbName, string XW)
        {
            // Unfiltered read of the attendance task list.
            string strSql1 = "Select A.*  From dt_kaoqinlist A";
            return SqliteHelper.ExecuteDataTable(DbName, strSql1.ToString());
        }

        /// <summary>
        /// 获取考勤设置
        /// </summary>
        public static System.Data.DataTable Sqlitebelrator_userkaoqinsetCYH(string DbName, string XW)
        {
            string strSql1 = "Select A.*  From dt_kaoqinset A";
            return SqliteHelper.ExecuteDataTable(DbName, strSql1.ToString());
        }

        /// <summary>
        /// 触发器操作
        /// </summary>
        public static void SqliteTrigger(string DbName)
        {
            try
            {
                // Reads the names of all triggers defined in the database.
                DataTable objSetTrigger = new DataTable();
                string strSql1 = "Select name from sqlite_master where type='trigger'";
                objSetTrigger = SqliteHelper.ExecuteDataTable(DbName, strSql1);
                foreach (DataRow dr in objSetTrigger.Rows)
                {
                    // Each trigger name is appended to the same query text as an exclusion, with
                    // quotes doubled. Triggers t1 and t2 give "...type='trigger' and name <>'t1'
                    // and name <>'t2'".
                    strSql1 = strSql1 + " and name <>'" + dr["name"].ToString().Replace("'", "''") + "'";
                }
                // The built statement runs only when at least one trigger exists.
                if (objSetTrigger.Rows.Count > 0)
                {
                    int intOk = SqliteHelper.ExecuteNonquery(DbName, strSql1);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so the caller gets no signal of failure.
                LogHelper.LogInfo("手机端设置触发器报错", new string[] { "异常信息：", ex.ToString() });
            }
        }
        //注册
        public static string SqliteBelrator_Register(string DbName,string virualName)
        {
            // This call sits outside the try, so an exception from GetVersion reaches the caller
            // instead of being logged.
            RalmevelProductVersion Ver = TALLENEXPubClass.GetVersion();
            string HardWareInfo = string.Empty;
            try
            {
                Belrator_Register objW_Register = new Belrator_Register();
                // The returned code is derived from RALMEVELPubClass.PCHardWareInfo with the key
                // "VirtualUserCode".
                HardWareInfo = Ver.GetHardWareInfoMD(RALMEVELPubClass.PCHardWareInfo, "VirtualUserCode");
                string strSql = string.Format("Select * From dt_Com_List Where  Number='{0}'", HardWareInfo);
                int Ctn = SqliteHelper.ExecuteNonquery(DbName, strSql);
                return HardWareInfo;
            }
            catch (Exception ex)
            {
                // If the failure happened before the assignment above, the method returns the
                // empty string it started with.
                LogHelper.LogInfo("手机端恢复序列号报错", new string[] { "异常信息："+ex.ToString() });
                return HardWareInfo;
            }
        }

        /// <summary>
        /// 获取手机端-版本更新信息
        /// </summary>
        public static System.Data.DataTable SqliteBelrator_SysdataCYH(string DbName, string XW)
        {
            // An empty XW selects the 'SoftUse' row. Any other XW is used verbatim as the
            // condition.
            if (XW.Length == 0)
            {
                XW = "Number='SoftUse'";
            }
            string strSql1 = "Select A.*  From ralmevel_sysdata A Where " + XW;
            return SqliteHelper.ExecuteDataTable(DbName, strSql1);
        }

        /// <summary>
        /// 客户类型
        /// </summary>
        public static System.Data.DataTable SqliteBelrator_CustomerSetTypeCYH(string DbName, string XW)
        {
            // Unfiltered read of the customer type settings.
            string strSql1 = "Select A.*  From dt_Customer_Set A ";
            return SqliteHelper.ExecuteDataTable(DbName, strSql1);
        }

        /// <summary>
        /// 获取包装信息已经客户下订单的包装数量
        /// </summary>
        public static System.Data.DataTable SqliteBelrator_BtypeLodeCYH(string DbName, string XW)
        {
            // Here XW is a value, not a condition. Empty returns all rows, while "B01" gives
            // BrandID='B01' with quotes doubled.
            XW = XW.Length == 0 ? "1=1" : "BrandID='" + XW.Replace("'", "''") + "'";
            string strSql1 = "Select A.*  From dt_BigType_List A Where " + XW + "";
            return SqliteHelper.ExecuteDataTable(DbName, strSql1);
        }

        /// <summary>
        /// 重厂客户常订包装信息
        /// </summary>
        public static System.Data.DataTable SqliteBelrator_BtypeCusLodeCYH(string DbName, string XW)
        {
            XW = XW.Length == 0 ? "1=1" : "BrandID='" + XW.Replace("'", "''") + "'";
            // The Exists test returns each big type at most once, even when several view rows
            // share its BigType.
            string strSql1 = "Select A.*  From dt_BigType_List A Where Exists(Select B.BigType From dt_BTypeCus_View B where B.BigType = A.BigType and " + XW + ") ";
            return SqliteHelper.ExecuteDataTable(DbName, strSql1);
        }

        /// <summary>
        /// 客户分享陈列图后期移
        /// </summary>
        public static System.Data.DataTable SqliteBelrator_CustomerUnionTypeCYH(string DbName, string XW)
        {
            // Rows are returned in Listing order; the 1=1 condition filters nothing.
            string strSql1 = "Select * From dt_CusUnion_Type Where 1=1 Order By Listing";
            return SqliteHelper.ExecuteDataTable(DbName, strSql1);
        }
    }
}
