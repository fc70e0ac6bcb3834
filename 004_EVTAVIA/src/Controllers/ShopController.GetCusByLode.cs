/*
 * Serves JSON-backed dropdown and list data for the shop pages. GetCusByLode wraps a table from
 * the edition object in a table envelope, AddCusByLode reads a JSON body, and GetCusBySelect joins
 * the posted SEL_CONTENT values into one comma string for a query. Both body-reading actions catch
 * any exception and return its message as content.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.Mvc;
using System.Data;
using BLL;
using Newtonsoft.Json.Linq;


namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        public ActionResult GetCusByLode()
        {
            // A request without a non-empty tjcelename gets a null result and no table.
            if (string.IsNullOrEmpty(Request["tjcelename"]))
            {
                return null;
            }
            DataTable table=getWEBEditionName().GetCusByLode("1=1", DBName);
            AjaxTableResult<Object> RWKJson = new AjaxTableResult<Object>();
            RWKJson.aaData = table;
            RWKJson.success = true;
            // The record count is the row count of the returned table, so a table with 3 rows
            // gives iTotalRecords 3.
            RWKJson.iTotalRecords = table.Rows.Count;
            return Content(JsonHelper.ObjectToJSON(RWKJson));
        }
        public ActionResult AddCusByLode()
        {
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(Request.InputStream);
                var body = sr.ReadToEnd();
                JObject jsonPostData = JObject.Parse(body);
                // A body with no tjcelename key makes ToString throw on null, which the catch
                // below turns into a message.
                var zdycel =jsonPostData["tjcelename"].ToString();
                return Content("");
            }
            catch (Exception ex)
            {
                // Failures come back as plain message text, not as a JSON envelope.
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// 前台下拉加载数据
        /// </summary>
        /// <returns></returns>
        public ActionResult GetCusBySelect()
        {
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(Request.InputStream);
                var body = sr.ReadToEnd();
                // Undoes HTML quote encoding so the body can parse as JSON; without it, a body
                // whose quotes arrive as &quot; fails in JObject.Parse.
                body = body.Replace("&quot;","\"");
                JObject jsonPostData = JObject.Parse(body);
                string Str ="";
                // Commas go only between items, so [{"SEL_CONTENT":"a"},{"SEL_CONTENT":"b"}] gives
                // "a,b" and an empty array gives "".
                for (int i = 0; i < jsonPostData["jsonPostData"].Count(); i++)
                {
                    if (i != jsonPostData["jsonPostData"].Count() - 1)
                    {
                        Str += jsonPostData["jsonPostData"][i]["SEL_CONTENT"] + ",";
                    }
                    else
                    {
                        Str += jsonPostData["jsonPostData"][i]["SEL_CONTENT"];
                    }
                }
                return Content(DataToJson.GetResultObjectToJson(getWEBEditionName().GetCusBySelect(Str, DBName)));
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }
    }
}
