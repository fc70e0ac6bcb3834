/*
 * Two actions for a logged-in user, each redirecting to login when LoginId is empty. One turns a
 * client-sent order of team module entries into SortNum updates run as one SQL batch. The other
 * queries team users for the login, filtered by an optional name, and returns them wrapped in
 * ResponseData as JSON.
 */
using System;
using System.Web;
using System.Web.Mvc;
using BLL;
using DBUtility;
using WlgjCommon;
using Model;
using System.Data.SqlClient;
using System.Web.Script.Serialization;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        #region 修改模板栏目的细节的排序层级
        /// <summary>
        /// 修改模板栏目的细节的排序层级
        /// </summary>
        /// <returns></returns>
        public ActionResult UpdateTeamModuleSortNum()
        {
            if (String.IsNullOrEmpty(LoginId))
            {
                return RedirectToAction("Login", "Login");
            }
            string updatestr = "";
            // selIndex is read as a JSON array whose items carry a TMID key.
            dynamic selIndex = new JavaScriptSerializer().DeserializeObject(Request["selIndex"]);
            for (int i = 0; i < selIndex.Length; i++)
            {
                string tmid = Convert.ToString(selIndex[i]["TMID"]);
                // Array position becomes SortNum from 1, so [{TMID:"a"},{TMID:"b"}] sets a=1, b=2;
                // single quotes are doubled inside the literal.
                updatestr += " update WT_TeamModuleConf set SortNum=" + (i + 1) + " where TMID='" + (tmid ?? "").Replace("'", "''") + "';";
            }
            //提交到数据库执行
            if (DALHelper.ExecuteSql(updatestr) > 0)
            {
                // "4" reports that at least one row changed, otherwise "1".
                return Content("4");
            }
            else
            {
                return Content("1");
            }
        }
        #endregion

        /// <summary>
        /// 羊毛党工作台获取羊毛党信息
        /// </summary>
        /// <returns>Json对象</returns>
        public ActionResult GetBelratorWorkBenchTeamUser()
        {
            if (string.IsNullOrEmpty(LoginId))
            {
                return RedirectToAction("Login", "Login");
            }
            ResponseData retData = new ResponseData();
            try
            {
                // A missing woolName becomes empty, with quotes doubled before the SQL is built.
                retData.data = DALHelper.Query(FullSql_FindTeamUser_new(LoginId, (Request["woolName"] ?? "").Replace("'", "''"))).Tables[0];
                retData.isSuccess = true;
                return Json(JsonHelper.ObjClass<ResponseData>(retData));
            }
            catch (Exception ex)
            {
                // Exceptions come back as a failed ResponseData carrying the message, not as an
                // error response.
                retData.isSuccess = false;
                retData.msg = ex.Message;
                return Json(JsonHelper.ObjClass<ResponseData>(retData));
            }
        }
    }
}
