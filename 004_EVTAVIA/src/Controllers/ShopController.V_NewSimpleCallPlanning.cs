/*
 * Builds the data for the call planning page. It loads the current user's simple call planning
 * rows from the first of this month through today, then hands them to the view both as a DataTable
 * and as JSON text. It also copies several request values into ViewData, and one of them into
 * Session as well.
 */
using System.Data;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using Model;
using BLL;
using System.Net.Http;
using System.ServiceModel.Security;
using DBUtility;
using System.Net.Http.Headers;
using System.Data.OleDb;
using System.ServiceModel;
using WlgjCommon;
using System.Web;
using System.Text;
using System.Xml.XPath;
using Newtonsoft.Json;
using Singletons;
namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        /// <summary>
        /// 跳转 巡店计划
        /// </summary>
        /// <returns></returns>
        public ActionResult V_NewSimpleCallPlanning()
        {
            #region 获取当前本月拜访计划
            // Both dates use the yyyy-MM format with the day fixed to 01 or set to today, so the
            // range always runs from the start of the month to today.
            DataTable dt = getWEBEditionName().GetSimpleCallPlanningList(System.DateTime.Now.ToString("yyyy-MM-01"), System.DateTime.Now.ToString("yyyy-MM-dd"), UserID, "", DBName);

            // A missing or empty request value is stored as an empty string, so the view never
            // reads null for this key.
            if (!string.IsNullOrEmpty(Request[StringTable.GetString(114502)]))
            {
                ViewData[StringTable.GetString(114502)] = Request[StringTable.GetString(114502)];
            }
            else
            {
                ViewData[StringTable.GetString(114502)] = "";
            }
            #endregion

            ViewData[StringTable.GetString(152383)] = dt;
            ViewData[StringTable.GetString(228704)] = JsonConvert.SerializeObject(dt);

            string requestValue = Request[StringTable.GetString(114502)];
            // Unlike the ViewData entry above, Session gets the raw request value, which may be
            // null.
            Session[StringTable.GetString(114502)] = requestValue;

            // These values are passed through unchanged and are null when the request lacks them.
            ViewData[StringTable.GetString(228723)] = Request[StringTable.GetString(228723)];
            ViewData[StringTable.GetString(158815)] = Request[StringTable.GetString(158815)];
            ViewData[StringTable.GetString(140535)] = Request[StringTable.GetString(140535)];
            ViewData[StringTable.GetString(7313)] = Request[StringTable.GetString(7313)];
            ViewData[StringTable.GetString(222921)] = Request[StringTable.GetString(222921)];
            return View();
        }

    }
}
