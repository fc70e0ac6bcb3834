/*
 * Serves the workbench's table visibility and ordering settings as MVC actions, each taking the
 * project connection from SessionHelper. Reads go through TabSetBLL and return JSON. Writes build
 * SQL text and run it through DbHelperSQL, doubling single quotes in request and JSON text. Each
 * write returns ErrorCode.Code0 when the executed SQL affects at least one row, and an error code
 * otherwise.
 */
using DBUtility;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public class WorkBenchController : BaseController
    {
        //
        // GET: /WorkBench/
        #region 表格设置
        /// <summary>
        /// 表格设置
        /// </summary>
        /// <returns></returns>
        public ActionResult TableSetting()
        {
            return View();
        }
        /// <summary>
        /// 获取设置信息
        /// </summary>
        /// <returns></returns>
        public ActionResult GetTableSet()
        {
            DataTable dtall = TabSetBLL.GetRoleTabA(SessionHelper.GetConnProject(this), SessionHelper.GetLoginUserRoleID(this));
            AjaxTableResult<dynamic> ajaxResult = new AjaxTableResult<dynamic>();
            // The whole row set and its count go back in one response, with no paging.
            ajaxResult.aaData = dtall;
            ajaxResult.iTotalRecords = dtall.Rows.Count;
            return ToJson(ajaxResult);
        }
        /// <summary>
        /// 表格拖拽排序
        /// </summary>
        /// <param name="Num"></param>
        /// <param name="Sort"></param>
        /// <param name="Numon"></param>
        /// <param name="Sorton"></param>
        /// <returns></returns>
        public ActionResult TabSetMove(string Num, string Sort,string Numon,string Sorton)
        {
            // Both positions go to TabSetBLL with the role; the action only maps the boolean
            // result to Code0 or Code23003.
            if (TabSetBLL.TabSetMove(SessionHelper.GetConnProject(this), Num, Sort, Numon, Sorton, SessionHelper.GetLoginUserRoleID(this)))
            {
                return ToJson(ErrorCode.Code0);
            }
            return ToJson(ErrorCode.Code23003);
        }

        /// <summary>
        /// 应用界面到首页设置界面
        /// </summary>
        /// <returns></returns>
        public ActionResult SetTabSetting()
        {
            return View();
        }
        /// <summary>
        /// 表格批量为当前用户设置默认值
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public ActionResult SetTabSetings()
        {
            DataTable dt = TabSetBLL.GetRoleTabA(SessionHelper.GetConnProject(this), SessionHelper.GetLoginUserRoleID(this));
            string strSql = "";
            foreach (DataRow dr in dt.Rows)
            {
                string IsHideLast;
                // The stored flag is the inverse of the source: IsHide 0 becomes '1', and any
                // nonzero value becomes an empty string.
                IsHideLast = Convert.ToInt32(dr["IsHide"]) != 0 ? "" : "1";
                // The insert runs only when no non-admin 'felaAdd' row exists for that bill text,
                // so running the action again adds no duplicates.
                string[] Sql ={ strSql, "IF NOT EXISTS(SELECT ID FROM Sys_TableSetting WHERE TableName='felaAdd' AND IsAdmin=0 AND BillName='", dr["text"] == null ? null : dr["text"].ToString(), "') INSERT Sys_TableSetting (TableName, IsHide, BillName, TableCode, IsAdmin, EditTime) VALUES('felaAdd', '", IsHideLast, "', '", dr["text"] == null ? null : dr["text"].ToString(), "', '", dr["TableCode"] == null ? null : dr["TableCode"].ToString(), "', 0, getdate()) " };
                // The SQL built so far is passed back as the first piece, so the batch grows with
                // each row.
                strSql = TranDataToSql.ReturnSqlStringTran(Sql);
            }
            // This is appended last and resets SetIsHide to 0 for every user; if dt is empty, the
            // batch holds only this update.
            strSql = strSql + "UPDATE Base_User SET SetIsHide=0;";
            // Success is judged on the rows affected by the whole batch.
            if (new DbHelperSQL(SessionHelper.GetConnProject(this)).ExecuteSql(strSql) > 0)
            {
                return ToJson(ErrorCode.Code0);
            }
            return ToJson(ErrorCode.Code23003);
        }
        /// <summary>
        /// 是否在工作首页显示表格
        /// </summary>
        /// <param name="isHide">0不显示/1显示</param>
        /// <param name="BillName">工作界面名称</param>
        /// <returns></returns>
        public ActionResult UpdataSetIshied(string isHide, string BillName)
        {
            DbHelperSQL dbhelper = new DbHelperSQL(SessionHelper.GetConnProject(this));
            string safeIsHide = isHide == null ? null : isHide.Replace("'", "''");
            string safeBillName = BillName == null ? null : BillName.Replace("'", "''");
            // Wildcards on both sides update every bill whose name contains BillName, so 'Order'
            // also matches 'Purchase Order'.
            string[] Sql ={ "UPDATE Sys_TableSetting SET IsHide='", safeIsHide, "' WHERE BillName LIKE '%", safeBillName, "%'" };
            if (dbhelper.ExecuteSql(TranDataToSql.ReturnSqlStringTran(Sql)) > 0)
            {
                // The bill name is stripped from users' SetIsHide text only when hiding ("0").
                // That result is ignored, so the reply depends only on the first update.
                if (isHide.Equals("0"))
                {
                    string[] Sql1 ={ "UPDATE Base_User SET SetIsHide=REPLACE(SetIsHide,'", safeBillName, "','') WHERE SetIsHide LIKE '%", safeBillName, "%'" };
                    dbhelper.ExecuteSql(TranDataToSql.ReturnSqlStringTran(Sql1));
                }

                return ToJson(ErrorCode.Code0);
            }
            return ToJson(ErrorCode.Code23003);
        }
        #endregion
        #region 工作台的流程流转图
        public ActionResult WorBenchOrder()
        {
            // With a relative name, MapPath resolves against the current request's virtual folder.
            StreamReader streamReader = new StreamReader(System.Web.HttpContext.Current.Server.MapPath("WorkBench_Order.json"));
            string strJson = streamReader.ReadToEnd();
            JObject obj = (JObject)JToken.Parse(strJson);
            StringBuilder content = new StringBuilder();
            // Sort numbers start at 1304 and rise by one per 'office' entry, so the third entry
            // gets 1306.
            int z = 1304;
            foreach (JToken v in obj["office"])
            {
                // A row matched by several entries keeps the number from the last matching
                // statement.
                content.Append("UPDATE Sys_TableSetting SET BillSortOrder='" + z.ToString() + "' WHERE BillName LIKE '%" + (v["text"] != null ? v["text"].ToString().Replace("'", "''") : null) + "%';");
                z += 1;
            }
            if (new DbHelperSQL(SessionHelper.GetConnProject(this)).ExecuteSql(content.ToString()) > 0)
            {
                return ToJson(ErrorCode.Code0);
            }
            return ToJson(ErrorCode.Code1304);
        }
        #endregion
    }
}
