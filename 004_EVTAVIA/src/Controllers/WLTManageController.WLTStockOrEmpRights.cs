/*
 * Reads COMPANY and Param2 from the request into ViewBag, fetches unit rows whose UnitName starts
 * with the company, and copies the first row's Module and Column2 to Column6 values into ViewBag
 * for the view.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Mvc;

using BLL;
using Model;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// 角色 权限设置
        /// </summary>
        public ActionResult WLTStockOrEmpRights()
        {
            ViewBag.COMPANY = Request["COMPANY"];
            ViewBag.Param2 = Request["Param2"];
            try
            {
                string company = (string)ViewBag.COMPANY ?? "";
                // Doubling quotes keeps a name like O'Neil inside the literal; with an empty
                // company the pattern is just %, which matches every UnitName.
                string where = @" and UnitName like '" + company.Replace("'", "''") + "%' ";
                DataTable dt1 = cls_Role.Model_Unitid(HttpContext.Session, where.ToString(), ControllerContext);
                // With no rows the setting entries stay unset.
                if (dt1 != null && dt1.Rows.Count > 0)
                {
                    ViewBag.tableselect = dt1.Rows[0]["Module"].ToString();
                    ViewBag.Setting2 = dt1.Rows[0]["Column2"].ToString();
                    ViewBag.Setting3 = dt1.Rows[0]["Column3"].ToString();
                    ViewBag.Setting4 = dt1.Rows[0]["Column4"].ToString();
                    ViewBag.Setting5 = dt1.Rows[0]["Column5"].ToString();
                    ViewBag.Setting6 = dt1.Rows[0]["Column6"].ToString();
                }
                return View();
            }
            catch (Exception e)
            {
                // Any exception returns its full text as content instead of the view.
                return Content(e.ToString());
            }
        }
    }
}
