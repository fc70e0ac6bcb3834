/*
 * Serves lookup data to the web UI's pickers and grids as JSON: brand types, suppliers and
 * customers, attendance settings, times and audit types, active users, and a paged customer list
 * for a DataTables grid. Most actions run a fixed query through CurrentUser.Db and serialize its
 * first table with Json.NET. Two actions delegate to the object from getWEBEditionName() with
 * DBName. The first two actions check UserName and wrap results in ResponseData with a status,
 * while the attendance and user actions return the bare serialized table with GET allowed.
 */
using BLL;
using Model;
using static Model.Web_Query;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Web;
using System.Web.Mvc;
using WlgjCommon;
using DBUtility;

namespace EVTAVIA.Controllers
{
    public partial class SelectController : BaseController
    {
        /// <summary>
        /// 获取品牌类型名称
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBelratorImageType()
        {
            // Anonymous callers are sent to the login page instead of getting JSON.
            if (string.IsNullOrEmpty(UserName))
            {
                return RedirectToAction("Login", "Account");
            }

            ResponseData msgModel = new ResponseData();
            try
            {
                DataTable dtresult = CurrentUser.Db.Query("select * FROM PB_DataDict WHERE DataType='P'  ").Tables[0];
                msgModel.rows = dtresult;
                // total is just the row count of this unpaged result.
                msgModel.total = dtresult.Rows.Count;//总记录数
                msgModel.status = StatusCode.Success;

                // The table is serialized to a string first, and Json then encodes that string, so
                // the client receives a JSON string holding JSON text. No JsonRequestBehavior is
                // passed, so MVC refuses GET requests here.
                return Json(JsonConvert.SerializeObject(msgModel));
            }
            catch (Exception ex)
            {
                // On any exception, rows and total stay unset, and the client gets only the Error
                // status and the exception text.
                msgModel.status = StatusCode.Error;
                msgModel.info = ex.Message;
                return Json(JsonConvert.SerializeObject(msgModel));
            }

        }

        /// <summary>
        /// 供应商和客户选择框
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBtypeByCodeOrName()
        {
            if (string.IsNullOrEmpty(UserName))
            {
                return RedirectToAction("Login", "Account");
            }

            ResponseData msgModel = new ResponseData();
            try
            {
                // The search text comes from the query-string value "keyword", and the remaining
                // arguments are fixed literals. The result is wrapped the same way as
                // GetBelratorImageType.
                DataTable dtresult = getWEBEditionName().GetcustomerSelect("2", Get_Queries.Get("keyword"), 10000, 1, "", DBName);

                msgModel.rows = dtresult;

                msgModel.total = dtresult.Rows.Count;//总记录数
                msgModel.status = StatusCode.Success;

                return Json(JsonConvert.SerializeObject(msgModel));
            }
            catch (Exception ex)
            {
                msgModel.status = StatusCode.Error;
                msgModel.info = ex.Message;
                return Json(JsonConvert.SerializeObject(msgModel));
            }
        }

        /// <summary>
        ///考勤设置
        /// </summary>
        /// <returns></returns>
        public ActionResult GetUserKaoQinSet()
        {
            // There is no UserName check here or in the following attendance and user actions, and
            // GET is explicitly allowed.
            JsonResult jr = new JsonResult();
            jr.Data = JsonConvert.SerializeObject(CurrentUser.Db.Query("SELECT * FROM oms_kqset").Tables[0]);
            jr.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return jr;
        }

        /// <summary>
        /// 获取个人考勤时间
        /// </summary>
        /// <returns></returns>
        public ActionResult GetUserKaoQinTime()
        {
            JsonResult jr = new JsonResult();
            jr.Data = JsonConvert.SerializeObject(CurrentUser.Db.Query("SELECT * FROM OMS_KQTime").Tables[0]);
            jr.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return jr;
        }
        /// <summary>
        /// 获取团队考勤时间段
        /// </summary>
        /// <returns></returns>
        public ActionResult GetUserKaoQinTimeByTeamID(string teamid)
        {
            JsonResult jr = new JsonResult();
            // All teams' rows are loaded, with an extra namecode column joining codename and
            // moveweek, and then filtered in memory below.
            DataTable dtTime = CurrentUser.Db.Query("SELECT *,concat(codename,moveweek)  as namecode FROM OMS_KQTime").Tables[0];
            // A null teamid becomes an empty string, and trailing spaces are trimmed so values
            // from padded columns still compare equal.
            string team = (teamid ?? "").TrimEnd();
            // Clone copies only the columns, giving an empty table with the same schema to import
            // matches into.
            DataTable dtresult = dtTime.Clone();
            foreach (DataRow row in dtTime.Rows)
            {
                // For example, a stored TeamID of "T01  " matches teamid "t01" after trimming and
                // the case-insensitive compare. Rows with a NULL TeamID never match, so an empty
                // teamid finds only rows whose TeamID is blank.
                if (row["TeamID"] != DBNull.Value
                    && string.Equals(Convert.ToString(row["TeamID"]).TrimEnd(), team, StringComparison.OrdinalIgnoreCase))
                {
                    dtresult.ImportRow(row);
                }
            }
            jr.Data = JsonConvert.SerializeObject(dtresult);
            jr.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return jr;
        }
        /// <summary>
        /// 用户请假审核类型Select
        /// </summary>
        /// <returns></returns>
        public ActionResult GetUserKaoQinAuditType()
        {
            JsonResult jr = new JsonResult();
            // The LEFT JOIN keeps audit rows that have no matching PB_PARDSSET code, leaving
            // CODENAME null, and orders the rows by that table's CORDER.
            jr.Data = JsonConvert.SerializeObject(CurrentUser.Db.Query("SELECT a.*,b.CODENAME FROM OMS_USERAUDI a LEFT JOIN PB_PARDSSET b ON b.CODE=a.PARTSEAID ORDER BY b.CORDER ").Tables[0]);
            jr.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return jr;
        }

        /// <summary>
        /// 获取用户选择(操作人，跟单人，创建人)
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBelratorUserSelect()
        {
            JsonResult jr = new JsonResult();
            // Only users with State '1' are returned, aliased to value/label pairs for the
            // dropdown.
            jr.Data = JsonConvert.SerializeObject(CurrentUser.Db.Query("SELECT a.UserID as value,a.Name as label FROM t_SysUser a WHERE a.State = '1'").Tables[0]);
            jr.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return jr;
        }

        public ActionResult V_BtypeSelect()
        {
            return View();
        }

        /// <summary>
        /// start, length and draw are the paging parameters a DataTables grid posts, and draw must
        /// be echoed back unchanged.
        /// </summary>
        public ActionResult GetBtypeSelect(int start, int length, int draw)
        {
            DataTablesReturn jr = new DataTablesReturn();

            try
            {
                int count = 0; //返回数据的总数

                // Each filter below is read from the query string, has single quotes removed, and
                // becomes an empty string when absent.
                Query_Btype btypeModel = new Query_Btype();

                //客户类别
                btypeModel.ctype = !string.IsNullOrEmpty(Get_Queries.Get("sch_ctype")) ? Get_Queries.Get("sch_ctype").Replace("'", "") : "";
                //省份
                btypeModel.provinceno = !string.IsNullOrEmpty(Get_Queries.Get("sch_ProvinceNo")) ? Get_Queries.Get("sch_ProvinceNo").Replace("'", "") : "";
                //城市
                btypeModel.cityno = !string.IsNullOrEmpty(Get_Queries.Get("sch_CityNo")) ? Get_Queries.Get("sch_CityNo").Replace("'", "") : "";
                //区域
                btypeModel.areano = !string.IsNullOrEmpty(Get_Queries.Get("sch_AreaNo")) ? Get_Queries.Get("sch_AreaNo").Replace("'", "") : "";
                //国家
                btypeModel.countryno = !string.IsNullOrEmpty(Get_Queries.Get("sch_countryno")) ? Get_Queries.Get("sch_countryno").Replace("'", "") : "";

                //获取客户信息
                DataTable dt = getWEBEditionName().GetBtypeSelect(start, length < 1 ? 10 : length, ref count, btypeModel, DBName);
                //返回数据
                jr.data = dt;
                jr.draw = draw;   //AJAX次数
                // recordsTotal is the number of rows in this page, while recordsFiltered is the
                // total that GetBtypeSelect sets through ref count. A length below 1 was replaced
                // by 10.
                jr.recordsTotal = dt.Rows.Count;
                jr.recordsFiltered = count;  //总记录数

                return Content(JsonConvert.SerializeObject(jr));
            }
            catch (Exception ex)
            {

                // On failure, only error is filled, and draw stays 0.
                jr.error = ex.Message;

                return Content(JsonConvert.SerializeObject(jr));
            }
        }

        public ActionResult V_KtypeSelect()
        {
            return View();
        }
    }

}
