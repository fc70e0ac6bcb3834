/*
 * Serves the home pages and the JSON feeds for their dashboard panels: returns, customer visits,
 * attendance and new customers, plus menu-permission lookups for the signed-in user. The pages
 * fill ViewBag from ProvinceService and BaseController's UserIn. The data actions build a
 * Model.Json wrapper, set its rows from DbHelperSQL or getWEBEditionName() for the current DBName,
 * and return its ToJson text. Almost every action catches exceptions and returns the exception
 * message as plain content, so callers cannot tell a failure from data by status. getUserLimitMain
 * produces the comma-separated Menu_ID list that GetUserLimits accepts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DBUtility.WEBEditionName;
using System.Text;
using System.Web.Http;
using BLL;
using DBUtility;
using System.Data;
using System.Data.SqlClient;
using Model;
using System.Data.OleDb;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json.Linq;

namespace EVTAVIA.Controllers
{
    public class HomeController : BaseController
    {
        // GET: /Home/

        DataTableJson DataToJson = new DataTableJson();
        /// <summary>
        /// Builds a new ProvinceService for DBName on every read, so each use in Default gets its
        /// own instance.
        /// </summary>
        ProvinceService m_ProvinceService { get { return new ProvinceService(DBName); } }
        public HomeController()
        {
        }

        public ActionResult Index()
        {
            return View();  
        }

        /// <summary>
        /// Fills ViewBag with the lookup lists, the organisation-type State and the current user's
        /// ids, parent organisation and account name for the Default view.
        /// </summary>
        public ViewResult Default() 
        { 
            dynamic val = m_ProvinceService.GetModelList(' '); 
            ViewBag.xkmc = val; 
            dynamic val2 = m_ProvinceService.GetParentOrganizational(); 
            ViewBag.qxmc = val2; 
            dynamic State = m_ProvinceService.GetModelOrgType(); 
            // State is read dynamically, so a result without a State member only fails here, at
            // run time.
            ViewBag.QFlag = State.State; 
            ViewBag.UsrID = base.UserIn.UserID;
            ViewBag.WUsrID = base.UserIn.WUserID;
            ViewBag.ParentID = base.UserIn.OrgParentation;
            ViewBag.UsrAccount = base.UserIn.UserName;
            return View(); 
        } 

        /// <summary>
        /// Returns the application-wide MvcApplication.isDealerSystem flag, the same for every
        /// request.
        /// </summary>
        bool isDealersView()
        {
            return MvcApplication.isDealerSystem;
        }

        public ActionResult HomePage()
        { 
            // The HomePage view reads SelectType as 1.
            ViewBag.SelectType=1; 
            return View(); 
        }

        private bool IsFzLimit()
        {
            // Always true, since Convert.ToBoolean(1) is true.
            return Convert.ToBoolean(1);
        }

        #region ---------------------------------------------以下是退货统计表------------------------------------------------------------
        /// <summary>
        /// 获取首页退货统计表数据
        /// </summary>
        /// <returns></returns>
        public ActionResult GetSalesReturnAnalysis()
        {
            try
            {
                StringBuilder cmdConditions = new StringBuilder();
                // The xkmc value "pc" only switches the appended WHERE text; no @xkmc parameter is
                // passed to the query.
                if (Request["xkmc"] == "pc") 
                { 
                    cmdConditions.Append(@" where xkname=@xkmc "); 
                } 
                else 
                { 
                    cmdConditions.Append(@" where 1=1 "); 
                }
                Model.Json.SalesReturnAnalysis<object> Js = new Model.Json.SalesReturnAnalysis<object>();
                // Takes the first table of whatever DbHelperSQL.Query returns for the built text.
                Js.rows = DbHelperSQL.Query(cmdConditions.ToString()).Tables[0];
                return Content(Js.ToJson());
            }
            catch (Exception e)
            {
                return Content(e.Message);
            }
        }

        public ActionResult GetCusVisitedInfo()
        {
            try
            {
                Model.Json.VisitedStatistics<object> Js = new Model.Json.VisitedStatistics<object>();

                // Both branches pass today's date as a culture-formatted short date string with
                // DBName, so xkmc does not change the result.
                if (Request["xkmc"] == "5884")
                {
                    Js.rows = this.getWEBEditionName().GetCusVisitedInfo(DateTime.Now.AddDays(0).ToShortDateString(), DBName);
                }
                else
                {
                    Js.rows = this.getWEBEditionName().GetCusVisitedInfo(DateTime.Now.ToShortDateString(), DBName);
                }
                return Content(Js.ToJson());
            }
            catch (Exception e)
            {
                return Content(e.Message);
            }
        }
        #endregion

        #region ---------------------------------------------考勤人数统计------------------------------------------------------------
        public ActionResult GetUserKaoQinData()
        {
            try
            {
                Model.Json.AttendanceStatistics<object> Js = new Model.Json.AttendanceStatistics<object>();
                DateTime sTime;
                // Per active internal user (UserInherenceType=0, Status='0') this returns
                // sup_count, the number of FlagDay='2' T_DayInfo rows for the date; the
                // FlagDay='3' count for the date, which is not filtered by user; and the earliest
                // T_PortRequestLOG RequestTime that day, style 120 text with '-' and ':' removed.
                // Only placeholder {1} is used, and it is matched as text through LIKE, so the
                // short date string must have the same format as the stored values.
                string strSql = @"select UserID,UserName,RealName,marketingcenter,sdate,sup_count=count(t.setOutDate),(select count(setOutDate) from T_DayInfo where T_DayInfo.FlagDay='3' and T_DayInfo.SetoutDate=t.sdate) as 外勤天数,(select top 1 REPLACE(REPLACE(CONVERT(varchar(100), RequestTime , 120),'-',''),':','') from T_PortRequestLOG where T_PortRequestLOG.UserID=t.UserID and T_PortRequestLOG.RequestTime like '%{1}" +
                    " %' order by RequestTime ASC) as 上班签到时间" +
                    " from (select t2.UserID,t2.UserName,t2.RealName,marketingcenter,t1.setOutDate,'{1}" +
                    "' as sdate from Sys_Users as t2 left join(select setOutDate,UserID from T_DayInfo where T_DayInfo.setOutDate" +
                    " like '{1}%' and T_DayInfo.FlagDay='2') as t1 on t2.UserID=t1.UserID where t2.UserInherenceType=0 and t2.Status='0' group by t2.UserName,t2.RealName,t2.UserID,t1.setOutDate,marketingcenter)as t group by t.UserID,t.UserName,t.RealName,t.marketingcenter,t.sdate";
                if (Request["xkmc"] == "5884")
                {
                    sTime = DateTime.Now.AddDays(0);
                    string strWeek = this.GetChineseWeek(sTime.DayOfWeek.ToString());
                    sTime = DateTime.Now.AddDays(0);
                    // string.Format receives the weekday label as {0} and the date as {1}.
                    Js.rows = DbHelperSQL.Query(string.Format(strSql, strWeek, sTime.ToShortDateString())).Tables[0];
                }
                else
                {
                    sTime = DateTime.Now;
                    string strWeek = this.GetChineseWeek(sTime.DayOfWeek.ToString());
                    sTime = DateTime.Now;
                    Js.rows = DbHelperSQL.Query(string.Format(strSql, strWeek, sTime.ToShortDateString())).Tables[0];
                }
                return Content(Js.ToJson());
            }
            catch (Exception e)
            {
                return Content(e.Message);
            }
        }
        #endregion

        #region ---------------------------------------------新增客户数------------------------------------------------------------

        public ActionResult NewCusCount()
        {
            try
            {
                DataTable dt = new DataTable();
                dt.Columns.Add("weeknames", Type.GetType("System.String"));
                dt.Columns.Add("newcount", Type.GetType("System.Int32"));
                Model.Json.NewCusCount<object> Js = new Model.Json.NewCusCount<object>();
                DateTime sTime;
                if (Request["xkmc"] == "pc")
                {
                    // The loop starts at today's midnight and stops once it passes the current
                    // time, so it normally adds one row: today's date with its new-customer count.
                    for (sTime = DateTime.Now.AddDays(0).Date; sTime < DateTime.Now; sTime = sTime.AddDays(1.0))
                    {
                        DataRow NewRow = dt.NewRow();
                        NewRow["weeknames"] = sTime.ToShortDateString();
                        NewRow["newcount"] = this.getWEBEditionName().GetNewCustomerCount(sTime.ToShortDateString(), DBName);
                        dt.Rows.Add(NewRow);
                    }
                }
                else
                {
                    // Same loop as the "pc" branch, so both values of xkmc give the same table.
                    for (sTime = DateTime.Now.AddDays(0).Date; sTime < DateTime.Now; sTime = sTime.AddDays(1.0))
                    {
                        DataRow NewRow = dt.NewRow();
                        NewRow["weeknames"] = sTime.ToShortDateString();
                        NewRow["newcount"] = this.getWEBEditionName().GetNewCustomerCount(sTime.ToShortDateString(), DBName);
                        dt.Rows.Add(NewRow);
                    }
                }
                Js.rows = dt;
                return Content(Js.ToJson());
            }
            catch (Exception e)
            {
                return Content(e.Message);
            }
        }

        /// <summary>
        /// Maps an English DayOfWeek name to its Chinese label, for example "Friday" to "周五"; any
        /// other input is returned unchanged.
        /// </summary>
        public string GetChineseWeek(string enweek)
        {
            switch (enweek)
            {
                case "Monday":
                    enweek = "周一";
                    break;
                case "Tuesday":
                    enweek = "周二";
                    break;
                case "Wednesday":
                    enweek = "周三";
                    break;
                case "Thursday":
                    enweek = "周四";
                    break;
                case "Friday":
                    enweek = "周五";
                    break;
                case "Saturday":
                    enweek = "周六";
                    break;
                case "Sunday":
                    enweek = "周日";
                    break;
            }
            return enweek;
        }
        /// <summary>
        /// 按签到菜单name顺序在sys_rightB表中查到加在管理菜相应lbl上
        /// </summary>
        /// <returns></returns>
        public ActionResult CheckInMenu()
        {
            try
            {
                // id selects a Sys_RightB row; lblMenu is a menu name prefix that is checked with
                // Permissions and stored in Session["sMenu"].
                string strid = Request["id"];
                string lblMenu = Request["lblMenu"];
                string lblname = "";
                if (!string.IsNullOrEmpty(lblMenu))
                {
                    // Permissions runs for every non-empty lblMenu before any id lookup, and runs
                    // again below when the id lookup finds nothing.
                    this.getWEBEditionName().Permissions(lblMenu, LoginId, DBName);
                    Session["sMenu"] = lblMenu;
                }
                if (!string.IsNullOrEmpty(strid))
                {
                    string strSql = "select menu_id from Sys_RightB where id = @id";
                    SqlParameter[] ids = new SqlParameter[] { new SqlParameter("@id", strid) };
                    object objmenuid = DbHelperSQL.GetSingle(strSql, ids);
                    // A missing row becomes the marker "没有权限", which triggers the name-prefix
                    // fallback below.
                    lblname = objmenuid == null ? "没有权限" : objmenuid.ToString();

                }
                // The else pairs with the inner lblMenu test, so a failed id lookup with no
                // lblMenu ends as "无查看权限". With no id, lblname stays empty and is returned empty.
                if (lblname == "没有权限")
                    if (!string.IsNullOrEmpty(lblMenu))
                    {
                        if (int.Equals(getWEBEditionName().Permissions(lblMenu, LoginId, DBName), 1))
                        {
                            // Only when Permissions returns 1, looks for a visible (show=1) menu
                            // of this user whose name starts with lblMenu. Convert.ToString gives
                            // an empty string when no row matches.
                            lblname = Convert.ToString(DbHelperSQL.GetSingle("select Menu_Name from Sys_RightB where  Menu_Name like @menu and UserID=@userid and show=1",
                                new SqlParameter("@menu", lblMenu + "%"), new SqlParameter("@userid", UserIn.UserID)));
                            if (int.Equals(lblname, "没有权限"))
                                lblname = "无查看权限";
                        }

                    }
                    else
                        lblname = "无查看权限";


                // The result is the menu id, a matched menu name, a marker text, or an empty
                // string.
                return Content(lblname);
            }
            catch (Exception e)
            {
                return Content(e.Message);
            }
        }

        /// <summary>
        /// 取当前用户的菜单权限
        /// 前端解析数据用于获取菜菜单权限ID
        /// </summary>
        /// <returns></returns>
        public ActionResult getUserLimitMain()
        {
            string strMainMenu = "";
            // Reads only this user's visible top-level menus (empty relationMenu, non-empty URL),
            // in sortid order.
            string sql = @"select Menu_ID from Sys_RightB where UserID={0} and show=1 and isnull(relationMenu,'')='' and Menu_URL <> '' order by sortid";
            sql = string.Format(sql, base.UserIn.UserID);
            DataTable tab1 = DbHelperSQL.Query(sql).Tables[0];

            // No rows gives "USERERROR" and exactly one gives "OneMenu", so the caller gets a list
            // only when there are at least two menus.
            if (tab1.Rows.Count == 0)
            {
                return Content("USERERROR"); // 不能執行
            }
            else if (tab1.Rows.Count == 1)
            {
                return Content("OneMenu");
            }
            else
            {
                // Joins ids with commas and adds none after the last, for example rows 3, 7, 9
                // give "3,7,9".
                for (int i = 0; i < tab1.Rows.Count; i = i + 1)
                {
                    if (i == tab1.Rows.Count - 1)
                    {
                        strMainMenu = strMainMenu + Convert.ToString(tab1.Rows[i]["Menu_ID"]);
                    }
                    else strMainMenu = strMainMenu + Convert.ToString(tab1.Rows[i]["Menu_ID"]) + ",";
                }
                return Content(strMainMenu);
            }
        }

        public string GetUserLimits(string limitID)
        {
            try
            {
                string strMainMenu = "";
                // Each comma-separated id becomes its own parameter, for example "3,7" gives
                // "@menu0,@menu1" bound to 3 and 7.
                string[] menuIDs = limitID.Split(',');
                List<SqlParameter> parameters = new List<SqlParameter>();
                for (int i = 0; i < menuIDs.Length; i++)
                {
                    strMainMenu = strMainMenu + (i == 0 ? "" : ",") + "@menu" + i;
                    parameters.Add(new SqlParameter("@menu" + i, menuIDs[i]));
                }
                string sql = @"select Menu_ID,[Show] from Sys_RightB where Menu_ID in ({1}) and UserID={0} and isnull(relationMenu,'')='' and Menu_URL <> '' order by sortid";
                // {0} is filled with the user id and {1} with the placeholder list.
                sql = string.Format(sql, base.UserIn.UserID, strMainMenu);
                DataTable tab1 = DbHelperSQL.Query(sql, parameters.ToArray()).Tables[0];

                Dictionary<string, bool> listmenu = new Dictionary<string, bool>();


                foreach (DataRow row1 in tab1.Rows)
                {
                    // Dictionary.Add throws on a repeated Menu_ID, and the cast throws on a null
                    // Show; either ends in the catch below.
                    listmenu.Add(Convert.ToString(row1["Menu_ID"]), (bool)row1["Show"]);
                }
                return listmenu.ToJson();
            }
            catch (Exception e)
            {
                // Any failure, including a null limitID, gives an empty string instead of JSON.
                return "";
            }

        }
        #endregion


    }
}
