/*
 * Two view actions copy request values into ViewBag for their views, while ShowCusPhotoList
 * returns one page of photo rows for a businessid as a JSON table. The row count comes back
 * through a ref argument and fills both the total and filtered counts.
 */
using BLL;
using Model;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using DBUtility;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        public ViewResult ShowCusPhotoes()
        {
            ViewBag.businessid = Request["businessid"];
            ViewBag.businesstype = Request["businesstype"];
            // A missing sortid gives 0, since Convert.ToInt32(null) returns 0; non-numeric text
            // throws FormatException.
            ViewBag.sortid = Convert.ToInt32(Request["sortid"]);
            ViewBag.type = Convert.ToInt32(Request["type"]);
            return View();
        }
        public ActionResult ShowCusPhotoList(int pagesize, int page)
        {
            try
            {
                // The data call overwrites total by ref.
                int total = 0;
                var data = getWEBEditionName()
                    .ShowCusPhotoList(pagesize, page, "", "", Request["businessid"], "", ref total, DBName);
                var table = new AjaxTableResult<object>();
                table.draw(data);
                table.recordsTotal = total;
                // No search filter is applied, so the filtered count equals the total.
                table.recordsFiltered = total;
                return Json(table);
            }
            catch (Exception ex)
            {
                // Failures come back as JSON from ExHt rather than as an error page.
                return Json(ex.ExHt());
            }
        }

        public ViewResult ShowBusiness()
        {
            ViewBag.BusinessId = Request["businessid"];
            ViewBag.BusinessType = Request["businesstype"];
            ViewBag.SortID = Convert.ToInt32(Request["sortid"]);
            ViewBag.Type = Convert.ToInt32(Request["type"]);
            return View();
        }
    }
}
