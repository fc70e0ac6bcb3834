/*
 * Reads mini-program user rows through the edition object from getWEBEditionName for DBName. One
 * action returns a page of rows filtered to Platform='WXMP' as JSON. The other puts one user's
 * columns, looked up by the request's webapi value, into ViewData before rendering its view.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data;
using DBUtility.WEBEditionName;

namespace EVTAVIA.Controllers
{
    public partial class WeChatAssistantController : BaseController
    {
        public ActionResult GetMiniProgramUsers(int page, int pagesize)
        {
            BaseWEBEditionName baseWEBEditionName = getWEBEditionName();
            var dt = baseWEBEditionName.GetMiniProgramUsers(DBName, "Platform='WXMP'");
            // Clone copies only the columns, so the copied rows fit the same schema.
            var dtResult = dt.Clone();
            //回传数据
            var jTable = JTableUtility.GetCommonJTable();
            // page is a zero-based row offset, not a page number: page=20, pagesize=10 copies rows
            // 20 to 29, stopping early at the table's end.
            for (int index = page; index < page + pagesize && index < dt.Rows.Count; index++)
            {
                dtResult.Rows.Add(dt.Rows[index].ItemArray);
            }
            jTable.appendDatatable(dtResult);
            jTable.Success = true;
            // Total counts every filtered row, not just this page.
            jTable.Total = dt.Rows.Count;
            return ToJsonContent(jTable.GetJson());
        }

        private void GetMiniProgramUserById(string wxuserid)
        {
            if (!string.IsNullOrEmpty(wxuserid))
            {
                BaseWEBEditionName baseWEBEditionName = getWEBEditionName();
                // Single quotes in the id are doubled before it goes into the filter string.
                DataTable dt = baseWEBEditionName.GetMiniProgramUsers(DBName, string.IsNullOrEmpty(Convert.ToString(wxuserid)) ? "1=1" : "SysID='" + wxuserid.Replace("'", "''") + "'");
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Only the first matching row is read; with no match, ViewData stays unset.
                    ViewData["webapi"] = dt.Rows[0]["Column1"].ToString();
                    ViewData["Field2"] = dt.Rows[0]["Column2"].ToString();
                    ViewData["Field3"] = dt.Rows[0]["Column3"].ToString();
                    ViewData["Field4"] = dt.Rows[0]["Column4"].ToString();
                    ViewData["Field5"] = dt.Rows[0]["Column5"].ToString();
                    ViewData["Field6"] = dt.Rows[0]["Column6"].ToString();
                }
            }
        }

        public ActionResult V_NewMiniProgram()
        {
            var wxuserid = Request["webapi"];
            GetMiniProgramUserById(wxuserid);
            Load_Sys_SET_OAUTH();
            return View();
        }

    }
}
