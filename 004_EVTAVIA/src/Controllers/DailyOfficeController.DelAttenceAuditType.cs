/*
 * Controller actions for attendance approvers and attendance records, each standing alone with no
 * shared state beyond the request and the inherited CorpToken. Each action reads request values,
 * builds SQL from StringTable entries, runs it through SqlHelper and returns either plain text or
 * a JSON string. Two actions put request text straight into the SQL, while the other two bind it
 * as SqlParameter values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using BLL;
using System.Data;
using System.Data.SqlClient;
using DBUtility;
using Model;
using static Model.Web_Query;
using System.Text;
using WlgjCommon;
using BaseHash;
using Newtonsoft.Json;
using Singletons;

namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 用户考勤报表填写
    /// </summary>
    public partial class DailyOfficeController : BaseController
    {
        #region 删除审批人
        /// <summary>
        /// 删除审批人
        /// </summary>
        /// <returns></returns>
        public ActionResult DelAttenceAuditType()
        {
            try
            {
                Query_UserKaoQinAuditType model = new Query_UserKaoQinAuditType();
                // A missing id or TeamID key makes Replace throw on null, and the catch below
                // returns that exception's message.
                model.id = Request[StringTable.GetString(113218)].Replace(StringTable.GetString(28575), "");
                model.TeamID = Request[StringTable.GetString(108424)].Replace(StringTable.GetString(28575), "");
                StringBuilder jsst = new StringBuilder();
                // Four statements are joined into one batch and run in a single call: three use id
                // and the last uses TeamID.
                jsst.Append(StringTable.GetString(116737) + model.id + StringTable.GetString(117025));
                jsst.Append(StringTable.GetString(117062) + model.id + StringTable.GetString(117350));
                jsst.Append(StringTable.GetString(117359) + model.id + StringTable.GetString(101606));
                jsst.Append(StringTable.GetString(117495) + model.TeamID + StringTable.GetString(101606));
                // A result above zero picks the first response text, and zero or less picks the
                // second.
                if (SqlHelper.ExecuteSql(jsst.ToString()) > 0)
                {
                    return Content(StringTable.GetString(116239));
                }
                return Content(StringTable.GetString(61628));
            }
            catch (Exception ex)
            {
                // Failures come back as the exception text with a normal response, not as an error
                // status.
                return Content(ex.Message);
            }
        }
        #endregion

        #region 根据组织架构获取审批人
        /// <summary>
        /// 根据组织结构获取审批人
        /// </summary>
        /// <returns></returns>
        public ActionResult GetAuditUseIDByTeamID()
        {
            JsonResult Result = new JsonResult();
            // The ?? keeps a missing TeamID from throwing. The first table is serialized to a
            // string, which JsonResult then encodes again, so the client receives a JSON string
            // containing JSON.
            Result.Data = JsonConvert.SerializeObject(SqlHelper.Query(StringTable.GetString(117631) + (Request[StringTable.GetString(108424)] ?? string.Empty).Replace(StringTable.GetString(28575), "") + StringTable.GetString(108736)).Tables[0]);
            // Without AllowGet, MVC would reject GET requests for this JSON.
            Result.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return Result;
        }
        #endregion

        #region 获取最新考勤统计数量
        /// <summary>
        /// 获取最新考勤统计数量
        /// </summary>
        /// <returns></returns>
        public ActionResult GetNewKaoQianCount()
        {
            // Callers without a CorpToken are redirected before any query runs.
            if (string.IsNullOrEmpty(CorpToken)) return RedirectToAction(StringTable.GetString(117799), StringTable.GetString(65724));
            ResponseData response = new ResponseData();
            try
            {
                List<SqlParameter> List = new List<SqlParameter>();
                // Four request values are bound as parameters, and a missing key passes a null
                // value.
                List.Add(new SqlParameter(StringTable.GetString(117814), Request[StringTable.GetString(81321)]));
                List.Add(new SqlParameter(StringTable.GetString(117827), Request[StringTable.GetString(108424)]));
                List.Add(new SqlParameter(StringTable.GetString(117842), Request[StringTable.GetString(117857)]));
                List.Add(new SqlParameter(StringTable.GetString(117870), Request[StringTable.GetString(108409)]));
                SqlParameter[] parameters = List.ToArray();
                // Only the first result table is used.
                DataTable dt = SqlHelper.Query(string.Format(StringTable.GetString(117887)), parameters).Tables[0];
                response.SetData(dt);
                // Total is the row count, and IsUpdate takes one constant here and a different one
                // in the catch, so clients can tell success from failure.
                response.Total = dt.Rows.Count;
                response.IsUpdate = IntConstants.GetInt(65980);
                // The response is serialized to a string and then wrapped by Json, which without
                // AllowGet only answers non-GET requests.
                return Json(JsonConvert.SerializeObject(response));
            }
            catch (Exception ex)
            {
                response.IsUpdate = IntConstants.GetInt(65984);
                response.Error(ex.Message);
                return Json(JsonConvert.SerializeObject(response));
            }
        }
        #endregion

        #region 更新用户考勤
        /// <summary>
        /// 更新用户考勤
        /// </summary>
        /// <returns></returns>
        public ActionResult GetUpdateUserKqoQinData()
        {
            try
            {
                //语句参数
                SqlParameter[] parameters = new SqlParameter[2];
                parameters[0] = new SqlParameter(StringTable.GetString(118029), Request[StringTable.GetString(108409)]);
                parameters[1] = new SqlParameter(StringTable.GetString(118046), Request[StringTable.GetString(118057)]);

                string sqlUpdate = string.Format(StringTable.GetString(118066));
                DataTable dtUpdate = SqlHelper.Query(sqlUpdate, parameters).Tables[0];
                // These three columns hold relative file names that may be turned into client
                // URLs.
                string[] fileColumns = new string[] { StringTable.GetString(128030), StringTable.GetString(128043), StringTable.GetString(128056) };
                for (int i = 0; i < dtUpdate.Rows.Count; i += 1)
                {
                    DataRow row = dtUpdate.Rows[i];
                    foreach (string column in fileColumns)
                    {
                        // Empty cells are left untouched.
                        if (string.IsNullOrEmpty(row[column].ToString()) == false)
                        {
                            // The StringTable prefix is joined to the cell value. Only when that
                            // path exists on the server is the cell replaced with its resolved
                            // URL; otherwise the stored value is kept.
                            string filePath = StringTable.GetString(63063) + row[column].ToString();
                            if (System.IO.File.Exists(Server.MapPath(filePath)))
                                row[column] = Url.Content(filePath);
                        }
                    }
                }

                // The table is serialized after these in-place edits, so clients see the rewritten
                // URLs.
                return Content(JsonConvert.SerializeObject(dtUpdate));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }
        #endregion
    }
}
