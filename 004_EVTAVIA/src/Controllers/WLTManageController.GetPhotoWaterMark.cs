/*
 * Serves watermark settings, company-name cleanup and day-of-month dropdowns for the management
 * pages. Every database call goes through BLL.WltGjHelper and passes the current employee's
 * CompanyCode. The watermark is read as a whole table but written to a single row. The
 * work-address methods return a DataTable that always has at least one row. Both dropdown actions
 * build option markup from the same CurDay value, so for a CurDay from 21 to 30 the first list
 * stops just before the day where the second starts.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        public ActionResult GetPhotoWaterMark()
        {
            JsonResult result = new JsonResult();
            string PhotoWaterMarkArry = "";
            PhotoWaterMarkArry += "SELECT * FROM PhotoWaterMark";
            // The table is first serialized to a JSON string and that string becomes Data, so the
            // response is JSON text holding the encoded table. AllowGet is needed because MVC's
            // JsonResult otherwise rejects GET requests.
            result.Data = JsonConvert.SerializeObject(BLL.WltGjHelper.Query(GetCurEmployee().CompanyCode, PhotoWaterMarkArry).Tables[0]);
            result.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return result;
        }

        //更新拍照水印
        public ActionResult UpdatePhotoWaterMark()
        {
            // A missing or empty value leaves the stored watermark unchanged and redirects to the
            // ResultNotify action.
            if (string.IsNullOrEmpty(Request["photowatermark"]))
            {
                //请选择文件
                RedirectToRouteResult notify = RedirectToAction("ResultNotify", "WLTManage");
                return notify;
            }
            string[] _sqlParams_photowaterMark = new string[7];
            _sqlParams_photowaterMark[0] = "update PhotoWaterMark set watermark_type = '";
            // Single quotes are doubled so a quote in the value stays inside the SQL string
            // literal; operator_id gets the same treatment below.
            _sqlParams_photowaterMark[1] = (Request["photowatermark"] ?? "").Replace("'", "''");
            _sqlParams_photowaterMark[2] = "', operatetime = '";
            _sqlParams_photowaterMark[3] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            _sqlParams_photowaterMark[4] = "', operator_id = '";
            _sqlParams_photowaterMark[5] = (Request["operator_id"] ?? "").Replace("'", "''");
            // Only the row with photowatermark_id 1 is written, whatever rows GetPhotoWaterMark
            // returns.
            _sqlParams_photowaterMark[6] = "' where photowatermark_id = 1";
            string _sqlStr_photowaterMark = String.Concat(_sqlParams_photowaterMark);

            // Success is judged by the affected-row count, so if row 1 does not exist nothing is
            // inserted and the failure text is returned.
            if (BLL.WltGjHelper.ExecuteSql(GetCurEmployee().CompanyCode, _sqlStr_photowaterMark) > 0)
            {
                //设置成功
                return Content("设置成功");
            }
            else
            {
                //设置失败
                return Content("设置失败");
            }
        }

        public ActionResult UpdateUnits()
        {
            try
            {
                // Strips several fixed words from column s for companies with is_deleted = 0.
                DataSet ds = BLL.WltGjHelper.Query(GetCurEmployee().CompanyCode, "select replace(replace(replace(replace(replace(s,'社区',''),'体育运动学校',''),'街道',''),'办事处',''),'委员会','') as s from company where is_deleted = 0");
            }
            catch (Exception ee)
            {
                // Any exception from the query is returned as plain text with its message instead
                // of the success text.
                return Content(ee.Message);
            }
            return Content("成功更新单位列表");
        }

        /// <summary>
        /// 根据包维角色ID得到客户资料工作地址表
        /// </summary>
        /// <returns></returns>
        public DataTable GetWorkAddressTable(string teamID)
        {
            long teamIdValue;
            // When teamID is null or not a valid long, TryParse leaves teamIdValue at 0, so "12a"
            // queries TeamID = 0; only the parsed number enters the SQL text.
            long.TryParse(teamID, out teamIdValue);
            string strSql = " SELECT TeamID,TeamName,VIPDataWorkStreet,VIPDataWorkStreetSub FROM view_employee_team_company  WHERE TeamID = " + teamIdValue + " AND is_valid = 1 ";
            DataTable dt = BLL.WltGjHelper.Query(GetCurEmployee().CompanyCode, strSql).Tables[0];
            // With no match, a placeholder row of empty strings is added so callers can read row 0
            // without checking the count; its TeamID stays DBNull.
            if (dt.Rows.Count == 0)
            {
                DataRow dr = dt.NewRow();
                dr["TeamName"] = "";
                dr["VIPDataWorkStreet"] = "";
                dr["VIPDataWorkStreetSub"] = "";
                dt.Rows.Add(dr);
            }

            return dt;
        }

        /// <summary>
        /// 根据包维角色ID得到客户资料工作地址表
        /// </summary>
        /// <returns></returns>
        public DataTable GetAfterWorkAddressTable(string teamID)
        {
            long teamIdValue;
            long.TryParse(teamID, out teamIdValue);
            // Same as GetWorkAddressTable, but filtering on IsValid and Deleted1 instead of
            // is_valid.
            string strSql = " SELECT TeamID,TeamName,VIPDataWorkStreet,VIPDataWorkStreetSub FROM view_employee_team_company  WHERE TeamID = " + teamIdValue + " AND IsValid = 1  AND Deleted1 = 0 ";
            DataTable dt = BLL.WltGjHelper.Query(GetCurEmployee().CompanyCode, strSql).Tables[0];
            if (dt.Rows.Count == 0)
            {
                DataRow dr = dt.NewRow();
                dr["TeamName"] = "";
                dr["VIPDataWorkStreet"] = "";
                dr["VIPDataWorkStreetSub"] = "";
                dt.Rows.Add(dr);
            }

            return dt;
        }

        public ActionResult ddlBeginVisitOfMonth()
        {
            string CurDay = Request["CurDay"];
            int showMonths = 20;

            if (!(string.IsNullOrEmpty(CurDay)))
            {
                // Convert.ToInt32 throws on non-numeric input. A value of 20 or less keeps the
                // default; larger values are capped at 31.
                if (Convert.ToInt32(CurDay) > 20)
                {
                    showMonths = Math.Min(Convert.ToInt32(CurDay), 31);
                }

            }
            string ForData = "";
            // The bound is exclusive: no CurDay gives 1 to 19, CurDay 25 gives 1 to 24, and CurDay
            // 40 gives 1 to 30.
            for (int i = 1; i < showMonths; i += 1)
            {
                ForData = ForData + string.Format("<option value='{0}'>{1}</option>", i, i);
            }

            return Content(ForData);
        }

        public ActionResult ddlEndVisitOfMonth()
        {
            string CurDay = Request["CurDay"];
            int ForBegin = 1;

            if (!(string.IsNullOrEmpty(CurDay)))
            {
                if (Convert.ToInt32(CurDay) > 20)
                {
                    ForBegin = Convert.ToInt32(CurDay);
                }

            }
            string ForData = "";
            // CurDay 25 gives 25 to 30, right after the begin list; a missing CurDay or one of 20
            // or less gives 1 to 30; 31 or more gives an empty string.
            for (int i = ForBegin; i < 31; i += 1)
            {
                ForData = ForData + string.Format("<option value='{0}'>{1}</option>", i, i);
            }

            return Content(ForData);
        }

    }
}
