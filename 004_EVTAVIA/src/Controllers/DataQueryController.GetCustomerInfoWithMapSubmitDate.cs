/*
 * Assembles a customer's map delivery details and records new map points.
 * GetCustomerInfoWithMapSubmitDate takes the first row looked up by uid. It fills extra columns in
 * that row from queries keyed by the row's btypeid and the cusname request value, then returns the
 * table as text. SetNewPointWithMap writes a history row and updates the address, reporting
 * success only when both writes change at least one row. EscapeSql doubles the single quotes in
 * each value placed inside the quoted SQL.
 */
using BLL;
using DBUtility;
using System;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        /// <summary>
        /// 地图配送设置下的信息
        /// </summary>
        /// <returns></returns>
        public ActionResult GetCustomerInfoWithMapSubmitDate()
        {
            // Only row 0 is read and written from here on, so the method needs this lookup to
            // return at least one row.
            var dt = getWEBEditionName().GetCustomerInfoWithMap(Request["uid"], DBName);
            var cusname = Request["cusname"];
            var dt1 = new DbHelperSQL(GetUserConnStr()).Query("SELECT * FROM tuser WHERE id ='" + EscapeSql(dt.Rows[0]["btypeid"].ToString()) + "'").Tables[0];
            if (dt1.Rows.Count > 0)
            {
                dt.Rows[0]["opera"] = dt1.DataTableToList();
            }

            var ds = new DbHelperSQL(GetUserConnStr());
            var strhql = "SELECT * FROM tb_Bueatify_Address WHERE uid ='" + EscapeSql(dt.Rows[0]["btypeid"].ToString()) + "' AND uname ='" + EscapeSql(cusname) + "'";
            var dt2 = ds.Query(strhql).Tables[0];
            // Contact and address columns are overwritten only when a matching address row exists;
            // otherwise the values from the first lookup stay.
            if (dt2.Rows.Count > 0)
            {
                dt.Rows[0]["customername"] = dt2.Rows[0]["uname"].ToString();
                dt.Rows[0]["Phone"] = dt2.Rows[0]["tel"].ToString();
                dt.Rows[0]["address"] = dt2.Rows[0]["uaddress"].ToString();
                dt.Rows[0]["btype"] = dt2.Rows[0]["btype"].ToString();
                dt.Rows[0]["compaddress"] = dt2.Rows[0]["haddress"].ToString();
                // The user list is keyed by the FID of the first matching address row.
                var dt3 = new DbHelperSQL(GetUserConnStr()).Query("SELECT * FROM t_User WHERE Fid ='" + EscapeSql(dt2.Rows[0]["FID"].ToString()) + "'").Tables[0];
                if (dt3.Rows.Count > 0)
                {
                    dt.Rows[0]["userlist"] = dt3.DataTableToList();
                }
            }

            var dtPoint = new DataQueryBLL(GCent()).GetPointInfo(dt.Rows[0]["btypeid"].ToString(), GetUserConnStr(), cusname);
            // Coordinates and time come from the first point row, if there is one.
            if (dtPoint.Rows.Count > 0)
            {
                dt.Rows[0]["lng"] = dtPoint.Rows[0]["lng"].ToString();
                dt.Rows[0]["lat"] = dtPoint.Rows[0]["lat"].ToString();
                dt.Rows[0]["ctime"] = dtPoint.Rows[0]["ctime"].ToString();
            }
            return Content(dt.DataTableToList());
        }

        /// <summary>
        /// 添加地图坐标点
        /// </summary>
        /// <param name="address"></param> address
        /// <param name="lat"></param> latitude 纬度
        /// <param name="lng"></param> longitude 经度
        /// <returns></returns>
        public ActionResult SetNewPointWithMap(string address, string btypeid, string lat, string lng)
        {
            try
            {
                var ds = new DbHelperSQL(GetUserConnStr());
                var strSql = "INSERT INTO tb_PSSHistory (lng, adate, ctime, cname) VALUES ('" + EscapeSql(lng) + "','" + EscapeSql(lat) + "','" + DateTime.Now.ToString("HH:mm:ss") + "','" + EscapeSql(btypeid) + "')";
                // The && stops early, so the address update runs only if the insert changed a row.
                if (ds.ExecuteSql(strSql) > 0 && getWEBEditionName().UpdateBtypeAddress(address, btypeid, DBName) > 0)
                {
                    return Content("success");
                }
                return Content("error");
            }
            catch (Exception ex)
            {
                // A failure returns the exception message as the response body rather than an
                // error status.
                return Content(ex.Message);
            }
        }

        private static string EscapeSql(string value)
        {
            // For example, O'Brien becomes O''Brien; a null value comes back as null.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
