/*
 * Attendance management actions on a partial controller: one saves a single attendance record from
 * posted fields, others add or delete attendance persons, and three list attendance intervals,
 * persons and holidays as paged JSON tables. Save and delete actions hand request values to BLL
 * objects and reply with a status code, and exceptions are caught with the message returned as the
 * response. Each list action fetches a DataTable through getWEBEditionName() against DBName. It
 * then fills an AjaxTableResult with the rows, a paging flag and the row count before serializing
 * it. PersonList and SelectHoliday only render views.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using System.Web.Security;
using BLL;
using DBUtility;
using ICSharpCode.SharpZipLib.Zip;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {

        #region 物理表操作

        #region 考勤记录数据
        /// <summary>
        /// 保存考勤记录数据
        /// </summary>
        /// <returns></returns>
        public ActionResult SaveAttendanceData()
        {
            try
            {
                string meno1 = "";
                string meno4 = "";
                string meno5 = "";
                // The user ID comes from an app setting whose key is "BaseLoginID" followed by the
                // current user's login ID, not from the request.
                string userid = PubConstant.GetAppString("BaseLoginID" + CurrentUser.CU_LoginID);//用户登录的loginid
                //处理备注1和备注4
                if (Request["remo1"].ToInt() == 1)
                {
                    // Remarks 1 and 4 are kept only when their matching flag equals 1. Otherwise
                    // they stay empty strings.
                    meno1 = Request["meno1"];
                }
                if (Request["remo4"].ToInt() == 1)
                {
                    meno4 = Request["meno4"];
                }
                int meno2 = Request["Imporove"].ToInt();
                if (Request["legal"].ToInt() == 0 && Request["imporove"].ToInt() == 0)
                {
                    // Only when both the legal and improve flags are 0 is remark 5 filled, with
                    // the name of the TRemarkInfo row coded D0253. Otherwise it stays empty.
                    meno5 = SQLHelper.ExecuteScalar(CommandType.Text, "select [名称] from TRemarkInfo where 备注编码='D0253'").ToString2();
                }
                // The BLL result decides the reply: true gives SAVE_SUCCEED, false gives
                // SAVE_FAILURE.
                if (new wlt_AttendanceRecordBLL().SaveAttendanceData(userid, Request["employeeid"], Request["Accessnum"], Request["accesstime"], Request["legal"], meno2, Request["meno3"], meno1, Request["leaveType"], meno4, meno5, Request["hours"], Request["operator"]))
                {
                    return WriteResult(Msg.StatusCode.SAVE_SUCCEED);
                }
                return WriteResult(Msg.StatusCode.SAVE_FAILURE);
            }
            catch (Exception ex)
            {
                return WriteResult(ex.Message);
            }
        }

        /// <summary>
        /// 加载页面
        /// </summary>
        /// <returns></returns>
        public ActionResult PersonList()
        {
            if (Request["id"] == "CurrentData")
            {
                // Any id other than "CurrentData" leaves this ViewBag flag unset for the view.
                ViewBag.CurrentData = "CurrentData";
            }
            return View();
        }
        #endregion
        #region 获取考勤间隔
        public ActionResult GetAttenInterval()
        {
            DataTable list = getWEBEditionName().GetAttenIntervalList("", DBName);
            AjaxTableResult<object> result = new AjaxTableResult<object>();
            ItemsResult(result, list);
            // Paging is requested whenever "pagestart" converts to a nonzero value.
            PageResult(result, Request["pagestart"].ToInt() != 0);
            // The total count is the full row count of the returned table, the same table passed
            // to ItemsResult.
            TotalCountResult(result, list.Rows.Count);
            return WriteResult(JsonHelper.WriteJson(result));
        }
        #endregion
        #region 获取考勤人员
        public ActionResult GetPersonList()
        {
            DataTable list = getWEBEditionName().GetPersonList(Request["id"], DBName);
            AjaxTableResult<object> result = new AjaxTableResult<object>();
            ItemsResult(result, list);
            PageResult(result, Request["pagestart"].ToInt() != 0);
            TotalCountResult(result, list.Rows.Count);
            return WriteResult(JsonHelper.WriteJson(result));
        }
        #endregion

        #region 保存考勤人员
        public ActionResult SavePersonData()
        {
            try
            {
                // Only the insert path exists here. A request with an id gets the "no such
                // function" message instead of an update.
                if (string.IsNullOrEmpty(Request["id"]))
                {
                    string info = Request["info"];
                    string info1 = Request["name"];
                    // Both fields are semicolon-separated lists split into parallel arrays. A
                    // count above zero from InitlizationData counts as success.
                    string[] r = info.Split(new char[1] { ';' });
                    string[] v = info1.Split(new char[1] { ';' });
                    if (new wlt_AttendancePersonBLL().InitlizationData(r, v, CurrentUser.CU_LoginID) > 0)
                    {
                        return WriteResult(Msg.StatusCode.SAVE_SUCCEED);
                    }
                    return WriteResult(Msg.StatusCode.SAVE_FAILURE);
                }
                return WriteResult("没有此功能");
            }
            catch (Exception ex)
            {
                return WriteResult(ex.Message);
            }
        }
        #endregion
        #region 删除考勤人员
        public ActionResult DelPersonData(string loginid)
        {
            try
            {
                // The target loginid and the current user's login ID go to Delete, and a positive
                // affected count means the person was removed.
                if (new wlt_AttendancePersonBLL().Delete(loginid, CurrentUser.CU_LoginID) > 0)
                {
                    return WriteResult(Msg.StatusCode.DEL_SUCCEED);
                }
                return WriteResult(Msg.StatusCode.DEL_FAILURE);
            }
            catch (Exception ex)
            {
                return WriteResult(ex.Message);
            }
        }
        #endregion
        #region 选择节假日
        public ActionResult SelectHoliday()
        {
            return View();
        }
        #endregion
        #region 获取节假日
        public ActionResult GetHolidayList(string type)
        {
            try
            {
                // The type parameter selects which holidays are listed. The response has the same
                // paged JSON shape as the other list actions, but here a failure returns the
                // exception message.
                DataTable list = getWEBEditionName().GetHolidayList(type, "", DBName);
                AjaxTableResult<object> result = new AjaxTableResult<object>();
                ItemsResult(result, list);
                PageResult(result, Request["pagestart"].ToInt() != 0);
                TotalCountResult(result, list.Rows.Count);
                return WriteResult(JsonHelper.WriteJson(result));
            }
            catch (Exception ex)
            {
                return WriteResult(ex.Message);
            }
        }

        #endregion

        #endregion
    }
}
