/*
 * Handles a form post that updates a record: it reads eleven text fields from the request, passes
 * them with DBName to SaveModifyBtype on the object from getWEBEditionName(), and answers with a
 * JSON success or failure message.
 */
using System;
using System.Web.Mvc;
using Model;
using Newtonsoft.Json.Linq;
using BLL;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {

		public ActionResult SaveModifyBtype()
        {
            try
            {
                // Every value, including dates, mileage and driver count, is passed on as a string
                // without conversion here.
                string strFormBtypeID = Request.Form["txtBtypeId"].ParseToString();
                string strFormBname = Request.Form["txtBname"].ParseToString();
                string strFormBrand = Request.Form["txtBrand"].ParseToString();
                string strFormBmodel = Request.Form["txtBmodel"].ParseToString();
                string strFormBengine = Request.Form["txtBengine"].ParseToString();
                string strFormBplateno = Request.Form["txtBplateno"].ParseToString();
                string strFormBregdate = Request.Form["txtBregdate"].ParseToString();
                string strFormBmileage = Request.Form["txtBmileage"].ParseToString();
                string strFormBnofdrivers = Request.Form["txtBnofdrivers"].ParseToString();
                string strFormBtrainingdate = Request.Form["txtBtrainingdate"].ParseToString();
                string strFormBllimitdate = Request.Form["txtBllimitdate"].ParseToString();

                // All arguments are strings, so a swapped order would still compile; keep it
                // matched to SaveModifyBtype's parameters. A result above zero counts as success,
                // zero or below as failure.
                if (getWEBEditionName().SaveModifyBtype(strFormBtypeID, strFormBname, strFormBrand, strFormBmodel, strFormBengine, strFormBplateno, strFormBregdate, strFormBmileage, strFormBnofdrivers, strFormBtrainingdate, strFormBllimitdate, DBName) > 0)
                {
                    return Content(Common.Common.CreateMsgJson(BLL.C2707.S05, BLL.C2707.Message.MSG_SUCCESS_MODIFY));
                }
                else
                {
                    return Content(Common.Common.CreateMsgJson(BLL.C2707.E05, BLL.C2707.Message.MSG_FAIL_MODIFY));
                }

            }
            catch (Exception ex)
            {
                // An exception returns its bare message as content, not the JSON shape of the
                // branches above.
                return Content(ex.Message);
            }
        }
	}
}
