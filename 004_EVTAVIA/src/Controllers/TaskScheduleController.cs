/*
 * Two login-gated actions read request values, build SQL text by joining string arrays, run it
 * through DbHelperSQL on the controller's DBName, and send a ResponseData object back as JSON
 * text. Each action checks GetCurrentUserId first and redirects to the Home Login action when it
 * is null or empty, before any database work. Success sets DataType to 1 and failure sets it to 0.
 * Any exception is caught and its message returned in Msg, so callers get JSON rather than an
 * error page.
 */
namespace EVTAVIA.Controllers
{
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Data;
    using Model;
    using BLL;
    using DBUtility;
    using Newtonsoft.Json;
    
    public partial class TaskScheduleController : BaseController   
    {
        /// <summary>
        /// 方法名: defalut。
        /// 功能:默认构造函数。
        /// 参数:无。
        /// 返回:无。
        /// </summary>
        public TaskScheduleController()
        {
        }
        
        #region 基本信息管理
        /// <summary>
        /// 方法名: GetTaskScheduleYear。
        /// 功能:按年份和月份查询报表数据。
        /// 参数:无。
        /// 返回:JSON结果。
        /// </summary>
        public ActionResult GetTaskScheduleYear()
        {
            if (string.IsNullOrEmpty(GetCurrentUserId()))
                return RedirectToAction("Login", "Home");
            ResponseData response = new ResponseData();
            try
            {
                // Convert.ToInt32 turns a missing parameter into 0 and throws FormatException on
                // non-numeric text, which the catch reports with DataType 0.
                int year = Convert.ToInt32(Request["create_time"]);
                int month = Convert.ToInt32(Request["month"]);
                DbHelperSQL myDB = new DbHelperSQL(DBName);
                string[] proce = new string[5];
                proce[0] = "ticket_showcheckningreportyear";
                // Month and year go in as re-formatted integers, so a request value of "03" is
                // written as "3".
                proce[1] = month.ToString();
                proce[2] = "";
                proce[3] = year.ToString();
                proce[4] = "";
                DataTable dt = myDB.Query(string.Concat(proce)).Tables[0];
                // cRows comes from the row count of a separate query, not from the rows of dt.
                int n = new DbHelperSQL(DBName).Query("").Tables[0].Rows.Count;
                response.ContentData = dt;
                response.DataType = 1;
                response.cRows = n;
                return Content(JsonConvert.SerializeObject(response));
            }
            catch (Exception e)
            {
                response.DataType = 0;
                response.Msg = e.Message;
                 return Content(JsonConvert.SerializeObject(response));
            }
        }
        #endregion
        
        /// <summary>
        /// 方法名: UpdateTaskState。
        /// 功能:更新记录的共享状态。
        /// 参数:无。
        /// 返回:JSON结果。
        /// </summary>
        public ActionResult UpdateTaskState() 
        {
            if (string.IsNullOrEmpty(GetCurrentUserId()))
                 return RedirectToAction("Login", "Home");
            ResponseData response = new ResponseData();
            try
            {
                string startDate = Request["begin_time"];
                string endDate = Request["end_time"];
                DbHelperSQL myDB = new DbHelperSQL(DBName);
                string[] strSql = new string[9];
                strSql[0] = "update tickets_check_in set is_share=";
                // is_share takes the integer parsed from end_time; a missing or non-numeric value
                // makes int.Parse throw, and the catch reports it.
                strSql[1] = int.Parse(endDate).ToString();
                strSql[2] = ", update_user='";
                // A null user name becomes empty, and single quotes are doubled so the name stays
                // inside its quoted SQL literal.
                strSql[3] = (GetCurrentUserName() ?? string.Empty).Replace("'", "''");
                strSql[4] = "', update_time='";
                DateTime now = DateTime.Now;
                strSql[5] = now.ToString("");
                strSql[6] = "";
                strSql[7] = (startDate ?? string.Empty).Replace("'", "''");
                strSql[8] = "";
                // A positive result from ExecuteSql counts as success; zero gives DataType 0
                // without an exception.
                if (myDB.ExecuteSql(string.Concat(strSql)) > 0)
                {
                    response.DataType = 1;
                    response.Msg = "";
                }
                else
                {
                    response.DataType = 0;
                    response.Msg = "";
                }
                return Content(JsonConvert.SerializeObject(response));
            }
            catch (Exception e)
            {
                response.DataType = 0;
                response.Msg = e.Message;
                return Content(JsonConvert.SerializeObject(response));
            }
        }   
        
    }
}
