/*
 * Saves and deletes holiday settings through the store returned by getWEBEditionName(), supplies
 * coordinates to a map view, and answers a coordinate-existence check. SaveHoliday first turns the
 * date into a weekday name with Week, then tests whether that name occurs in the zq string to
 * decide whether the save is allowed. Results go back as JSON string codes: "1" for success, "2"
 * for failure, and "3" or "4" when the weekday check rejects the request. Any exception returns
 * its message text instead of a code.
 */
using DBUtility;
using Newtonsoft.Json;
using Model;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// 保存节假日
        /// </summary>
        /// <returns></returns>
        public ActionResult SaveHoliday(string date, string type, string zq)
        {
            try
            {
                // An unparseable date makes Week throw, so the caller gets the exception message
                // rather than a code.
                string week = Week(date);
                if (type == "1")
                {
                    // Type "1" is saved only when the date's weekday name appears in zq; for
                    // example, a Sunday date with zq lacking "星期日" returns "3" without saving.
                    if (zq.Contains(week))
                    {
                        if (getWEBEditionName().SaveHoliday(date, type, DBName) > 0)
                        {
                            return Json("1");
                        }
                        else
                        {
                            return Json("2");
                        }
                    }
                    return Json("3");
                }
                else if (type == "2")
                {
                    // Type "2" applies the reverse rule: if the weekday is in zq, it returns "4"
                    // and nothing is saved.
                    if (zq.Contains(week))
                    {
                        return Json("4");
                    }
                    if (getWEBEditionName().SaveHoliday(date, type, DBName) > 0)
                    {
                        return Json("1");
                    }
                    else
                    {
                        return Json("2");
                    }
                }
                else
                {
                    // Any other type returns "2" without calling the store.
                    return Json("2");
                }
            }
            catch (Exception ex)
            {
                return Json(ex.Message);//保存失败
            }
        }
        /// <summary>
        ///   //得到日期为星期几
        /// </summary>
        /// <returns></returns>
        public string Week(string days)//1表示周一 6表示周六 0表示周日
        {
            string[] week = { "星期日", "星期一", "星期二", "星期三", "星期四", "星期五", "星期六" };

            // DayOfWeek converts to 0 for Sunday through 6 for Saturday and indexes the array
            // directly, so a Monday gives 1 and yields "星期一".
            return week[Convert.ToInt32(Convert.ToDateTime(days).DayOfWeek)];
        }


        /// <summary>
        /// 删除节假日设置
        /// </summary>
        /// <returns></returns>
        public ActionResult DelHolidayData(string Num)
        {
            try
            {
                string user = CurrentUser.USER_ID;
                // Success is reported only when the store returns a count above zero.
                if (getWEBEditionName().DelHolidayData(Num, DBName) > 0)
                {
                    return Json("1");//删除成功
                }
                else
                {
                    return Json("2");//删除失败
                }
            }
            catch (Exception ex)
            {
                return Json(ex.Message);
            }
        }


        /// <summary>
        /// 地图展示
        /// </summary>
        /// <returns></returns>
        public ActionResult KQShowMap()
        {
            // ViewBag values are set only when both lng and lat are non-empty; address is passed
            // along as it is, even if missing.
            if (!string.IsNullOrEmpty(Request["lng"]) && !string.IsNullOrEmpty(Request["lat"]))
            {
                ViewBag.lng = Request["lng"];
                ViewBag.lat = Request["lat"];
                ViewBag.address = Request["address"];
            }
            return View();
        }


        /// <summary>
        ///  自动定位方法
        /// </summary>
        /// <returns></returns>
        public ActionResult UpdateLatitudeLongitude(string ulongitude)
        {
            // Empty input answers "不存在" without calling CheckIsExistAutoCoor.
            if (!string.IsNullOrEmpty(ulongitude))
            {
                return Json(CheckIsExistAutoCoor(ulongitude) ? "存在" : "不存在");
            }
            else
            {
                return Json("不存在");
            }
        }


        /// <summary>
        /// 设置考勤组打卡时段页面显示
        /// </summary>
        /// <returns></returns>
        public ActionResult AttendanceGroupSetting()
        {
            return View();
        }
    }
}
