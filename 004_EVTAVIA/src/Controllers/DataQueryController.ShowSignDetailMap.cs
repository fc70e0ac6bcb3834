/*
 * Builds one encoded string of attendance sign-in locations from the table returned by
 * GetAttendanceStatLat and passes it to the map view through ViewBag.PointStr. Points are joined
 * with "@", and each point starts with "lng,lat,date" followed by a tag. The first point is tagged
 * start and the last end, with line or break tags in between, or a single tag when only one point
 * is used. With no rows, the view is rendered without PointStr.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        #region 考勤查询
        /// <summary>
        /// 查询考勤地图
        /// </summary>
        /// <param name="employeeid"></param>
        /// <param name="btypeid"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        public ActionResult ShowSignDetailMap(string employeeid, string btypeid, string time)
        {
            string polylineStr = string.Empty;
            string pointStr = string.Empty;
            // Rows come back in the order the query returns them, and the segment logic below
            // depends on that order. Each date is parsed from its string form, so a value that
            // does not parse throws FormatException.
            DataTable dt = getWEBEditionName().GetAttendanceStatLat(employeeid, btypeid, time, DBName);
            int rowCount = dt.Rows.Count;
            // No rows means ViewBag.PointStr is never set, and the view gets only its defaults.
            if (rowCount == 0)
            {
                return View();
            }
            // With one or two rows, only row 0 is encoded, so a second row never reaches the map.
            if (rowCount <= 2)
            {
                // polylineStr is used here to hold row 0's des text, which is appended after the
                // "|single|" tag.
                polylineStr = Convert.ToString(dt.Rows[0]["des"]).Trim();
                string[] strarray = new string[]
                {
                    Convert.ToString(dt.Rows[0]["lng"]).Trim(),
                    ",",
                    Convert.ToString(dt.Rows[0]["lat"]).Trim(),
                    ",",
                    Convert.ToDateTime(Convert.ToString(dt.Rows[0]["date"])).ToString("yyyy-MM-dd HH:mm:ss"),
                    Convert.ToString(dt.Rows[0]["employeename"]).Trim(),
                    "|single|",
                    polylineStr
                };
                pointStr = string.Concat(strarray);
                ViewBag.PointStr = pointStr;
            }
            else
            {
                // With three or more rows, row 0 is the start point, the last row is the end
                // point, and the loop encodes the rows in between.
                string[] strarray2 = new string[]
                {
                    Convert.ToString(dt.Rows[0]["lng"]).Trim(),
                    ",",
                    Convert.ToString(dt.Rows[0]["lat"]).Trim(),
                    ",",
                    Convert.ToDateTime(Convert.ToString(dt.Rows[0]["date"])).ToString("yyyy-MM-dd HH:mm:ss"),
                    "|",
                    Convert.ToString(dt.Rows[0]["employeename"]).Trim(),
                    "|start"
                };
                pointStr = string.Concat(strarray2);
                // For rowCount = 5, i takes the values 1, 2 and 3, and row 4 is added after the
                // loop.
                for (int i = 1; i < rowCount - 1; i++)
                {
                    // A row with the same employeeid as the row before it continues the current
                    // track.
                    if (Convert.ToString(dt.Rows[i]["employeeid"]).Trim() == Convert.ToString(dt.Rows[i - 1]["employeeid"]).Trim())
                    {
                        // This is the 1-based position of the point, so i = 2 gives "3".
                        int index = i + 1;
                        pointStr = pointStr + "@";
                        string[] array = new string[]
                        {
                            pointStr,
                            Convert.ToString(dt.Rows[i]["lng"]).Trim(),
                            ",",
                            Convert.ToString(dt.Rows[i]["lat"]).Trim(),
                            ",",
                            Convert.ToDateTime(Convert.ToString(dt.Rows[i]["date"])).ToString("yyyy-MM-dd HH:mm:ss"),
                            "|",
                            Convert.ToString(dt.Rows[i]["employeename"]).Trim(),
                            "|line|",
                            index.ToString()
                        };
                        pointStr = string.Concat(array);
                    }
                    else
                    {
                        // When the employee changes, the previous row's des is appended in single
                        // quotes to close the old track, and this row is tagged break with the
                        // total row count.
                        pointStr = pointStr + ",'" + Convert.ToString(dt.Rows[i - 1]["des"]).Trim() + "'@";
                        string[] array = new string[]
                        {
                            pointStr,
                            Convert.ToString(dt.Rows[i]["lng"]).Trim(),
                            ",",
                            Convert.ToString(dt.Rows[i]["lat"]).Trim(),
                            ",",
                            Convert.ToDateTime(Convert.ToString(dt.Rows[i]["date"])).ToString("yyyy-MM-dd HH:mm:ss"),
                            Convert.ToString(dt.Rows[i]["employeename"]).Trim(),
                            "|",
                            rowCount.ToString(),
                            "|break"
                        };
                        pointStr = string.Concat(array);
                    }
                }
                // The last row is always tagged end with rowCount and its own des, without being
                // compared to the row before it.
                string[] strarray3 = new string[]
                {
                    pointStr,
                    "@",
                    Convert.ToString(dt.Rows[rowCount - 1]["lng"]).Trim(),
                    ",",
                    Convert.ToString(dt.Rows[rowCount - 1]["lat"]).Trim(),
                    ",",
                    Convert.ToDateTime(Convert.ToString(dt.Rows[rowCount - 1]["date"])).ToString("yyyy-MM-dd HH:mm:ss"),
                    "|",
                    Convert.ToString(dt.Rows[rowCount - 1]["employeename"]).Trim(),
                    "|",
                    rowCount.ToString(),
                    "|end|",
                    Convert.ToString(dt.Rows[rowCount - 1]["des"]).Trim()
                };
                pointStr = string.Concat(strarray3);
                ViewBag.PointStr = pointStr;
            }
            // The same view is returned on every path, and PointStr is only present when rows were
            // found.
            return View();
        }
        #endregion
    }
}
