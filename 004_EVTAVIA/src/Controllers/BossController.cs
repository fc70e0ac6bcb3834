/*
 * Serves a report page and its data endpoint. BossOneTable copies query values into ViewBag for
 * the view, and GetData checks those values, turns the chosen period into a date range and returns
 * the report table as JSON text. Each outcome goes back as plain content: "Login", "ExpiryDate",
 * JSON, or an exception message.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using Newtonsoft.Json.Linq;
using Common;
using System.Text;
using System.Data.OleDb;

namespace EVTAVIA.Controllers
{
    public class BossController : Controller
    {
        /// <summary>
        /// Shared converter that GetData uses to turn the report DataTable into its JSON response.
        /// </summary>
        private DataTableJson DataToJson = new DataTableJson();

        public ViewResult BossOneTable()
        {
            // GetData reads the same keys, except that the work number comes from "workNum" here
            // and from "userWorkNum" there.
            ViewBag.userWorkNum = Request["workNum"];
            ViewBag.username = Request["username"];
            ViewBag.fsrname = Request["fsrname"];
            ViewBag.shr = Request["shr"];
            ViewBag.uname = Request["uname"];
            ViewBag.qsd = Request["qsd"];
            ViewBag.shr2 = Request["shr2"];
            return View();
        }

        /// <summary>
        /// 获取报表
        /// </summary>
        public ActionResult GetData()
        {
            try
            {
                // This runs before the other checks, so a missing uname always yields "Login",
                // never "ExpiryDate".
                if (string.IsNullOrEmpty(Request["uname"]))
                {
                    return Content("Login");
                }
                string userWorkNum = Request["userWorkNum"];
                string username = Request["username"];
                string fsrname = Request["fsrname"];
                string shr = Request["shr"];
                string uname = Request["uname"];
                string qsd = Request["qsd"];
                string shr2 = Request["shr2"];
                string qsd_qdr = new StringBuilder(userWorkNum).Append(string.Concat("SIGN_SEPARATOR", uname)).ToString().Trim();
                String qf = qsd_qdr == "" ? "SIGN_DEFAULT" : qsd_qdr + "SIGN_SUFFIX";
                if (qsd.ToUpper() != qf.ToUpper())
                {
                    return Content("ExpiryDate");
                }
                // The second check ties shr2 to a value computed from the work number by
                // Numb.YuNumb.
                if (shr2 != Numb.YuNumb(userWorkNum))
                {
                    return Content("ExpiryDate");
                }
                string Startdt = "";
                string Enddt = "";
                //获取查询条件开始

                string QJSelect = Request["QJSelect"];
                // Both ends are server-local dates in yyyy-MM-dd form. For example, byWeek on
                // 2024-03-10 gives 2024-03-03 to 2024-03-10. Any other value, including a missing
                // one, gives today only, the same as byDay.
                switch (QJSelect)
                {
                    case "byWeek":
                        Startdt = DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd");
                        Enddt = DateTime.Now.AddDays(0).ToString("yyyy-MM-dd");
                        break;
                    case "byDay":
                        Startdt = DateTime.Now.ToString("yyyy-MM-dd");
                        Enddt = DateTime.Now.ToString("yyyy-MM-dd");
                        break;
                    case "byMonth":
                        Startdt = DateTime.Now.AddDays(-30).ToString("yyyy-MM-dd");
                        Enddt = DateTime.Now.ToString("yyyy-MM-dd");
                        break;
                    case "byYear":
                        Startdt = DateTime.Now.AddDays(-365).ToString("yyyy-MM-dd");
                        Enddt = DateTime.Now.ToString("yyyy-MM-dd");
                        break;
                    default:
                        Startdt = DateTime.Now.ToString("yyyy-MM-dd");
                        Enddt = DateTime.Now.ToString("yyyy-MM-dd");
                        break;
                }

                // The data layer is chosen by username, and the query is filtered by the date
                // range, fsrname, shr and the work number.
                DataTable dt = DBUtility.WEBEditionName.WEBEditionNameManger.getPhoneInterfaceVersion(username).GetBossOneTable(Startdt, Enddt, fsrname, shr, userWorkNum);

                return Content(DataToJson.JsonString(dt));
            }
            catch (Exception ex)
            {
                // Any exception's message becomes the normal response body rather than an error
                // status.
                return Content(ex.Message);
            }
        }
    }
}
