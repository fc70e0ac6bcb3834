/*
 * Controller actions for simple call-planning records, all backed by the data object from
 * getWEBEditionName() and the database named by DBName. The list actions return tables as JSON.
 * The two delete actions require an ID in the request and return "success" when the affected count
 * is positive, "failure" otherwise, and "illegal operation" when the ID is missing. The edit-page
 * action copies request values into ViewData for its view.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Mvc;
using Model;
using BLL;
using Newtonsoft.Json;
using System.Data.SqlClient;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        /// <summary>
        /// 获取简易拜访记录
        /// </summary>
        /// <returns></returns>
        public ActionResult GetNewSimpleCPList()
        {
            try
            {
                string sWhere = string.Empty;
                if (!string.IsNullOrEmpty(Request["SimpleCallPlanningID"]))
                {
                    sWhere = Request["SimpleCallPlanningID"];
                }
                // Loads the simple call plannings from the database named by DBName; data set to
                // true marks the response as successful.
                DataTable dt = getWEBEditionName().GetSimpleCallPlannings(DBName);
                var data = new AjaxTableResult<object>();
                data.data = true;
                data.tabledata = dt;
                // The whole table is returned without paging, so the total is simply its row
                // count.
                data.iTotalRecords = dt.Rows.Count;
                // The object is serialized to a string first, so Json() sends a JSON-encoded
                // string that the client must parse a second time.
                return Json(JsonConvert.SerializeObject(data));
            }
            catch (Exception e)
            {
                // Exceptions become an error JSON response instead of escaping the action.
                return Json(JsonHelper.GetErrorJson(e));
            }
        }

        /// <summary>
        /// 删除简易拜访记录
        /// </summary>
        /// <returns></returns>
        public ActionResult DelNewSimpleCallPlanning()
        {
            try
            {
                if (!string.IsNullOrEmpty(Request["SimpleCallPlanningID"]))
                {
                    // CallPlanningID and Action are passed as received and may be null; only
                    // SimpleCallPlanningID is required.
                    int iRet = getWEBEditionName().DelNewSimpleCallPlanning(Request["SimpleCallPlanningID"], Request["CallPlanningID"], Request["Action"], DBName);
                    if (iRet > 0)
                    {
                        base.ViewData["SimpleCallPlanningID"] = Request["SimpleCallPlanningID"];
                        return Json("操作成功。");
                    }
                    else
                    {
                        return Json("操作失败。");
                    }
                }
                else
                {
                    // A missing or empty ID returns this message without touching the database.
                    return Json("非法操作！");
                }
            }
            catch (Exception e)
            {
                return Json(JsonHelper.GetErrorJson(e));
            }
        }

        /// <summary>
        /// 新-简易拜访记录编辑页面
        /// </summary>
        /// <returns></returns>
        public ActionResult V_SimpleSelectCallPlanning()
        {
            // ViewBag and ViewData share one dictionary, so this and the "Page" entry below set
            // the same value.
            ViewBag.Page = Request["Page"];
            base.ViewData["SimpleCallPlanningID"] = Request["SimpleCallPlanningID"];
            base.ViewData["Page"] = Request["Page"];
            base.ViewData["Table"] = Request["Table"];
            base.ViewData["CheckBoxName"] = Request["CheckBoxName"];
            return base.View();
        }

        /// <summary>
        /// 当回退时，不保存移除临时文件
        /// </summary>
        /// <returns></returns>
        public ActionResult DelNoSaveSimpleCallPlanning()
        {
            try
            {
                if (!string.IsNullOrEmpty(Request["CallPlanningItemID"]))
                {
                    // Only CallPlanningItemID is required; Action may be null.
                    int iRet = getWEBEditionName().DelNoSaveSimpleCallPlanning(Request["CallPlanningItemID"], Request["Action"], DBName);
                    if (iRet > 0)
                    {
                        return Json("操作成功。");
                    }
                    else
                    {
                        return Json("操作失败。");
                    }
                }
                else
                {
                    return Json("非法操作！");
                }
            }
            catch (Exception e)
            {
                return Json(JsonHelper.GetErrorJson(e));
            }
        }

        /// <summary>
        /// 获取简易拜访的客户列表
        /// </summary>
        /// <returns></returns>
        public ActionResult GetSimpleCustomeres()
        {
            // Unlike the other actions there is no try/catch here, so exceptions propagate to the
            // MVC pipeline.
            DataTable dt = getWEBEditionName().GetNewSimpleCallPlanningList(Request["SimpleCallPlanningID"], DBName);
            return Json(DataToJson.JsonForList(dt));
        }

    }
}
