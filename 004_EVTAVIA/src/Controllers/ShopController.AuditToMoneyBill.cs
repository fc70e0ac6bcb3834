/*
 * Shop endpoints answer client calls with small JSON replies. Two of them check a per-store
 * counter from CacheUtils.CacheAcquire, keyed by the session's store ID and a key built from
 * request values, and reply "访问频繁" above 500 or "true" otherwise. One runs a data-table query
 * built from a request value and returns the rows as JSON, or "false" on error. The last replies
 * with an image string.
 */
using System;
using System.Data;
using System.Text;
using System.Security.Cryptography;

using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using WlgjCommon;
using System.Web.Script.Serialization;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using System.Net.Http.Headers;
using System.Web.UI;
using System.Web.Http;
using System.Net.Http;
using Singletons;


namespace EVTAVIA.Controllers
{
    /// <summary>
    /// 账单信息控制器
    /// </summary>
    public partial class ShopController : BaseController
    {
        public ActionResult AuditToMoneyBill()
        {
            try
            {
                // The limit test is strictly greater than 500, so a count of 500 still gets "true"
                // and 501 gets "访问频繁".
                if ((int)CacheUtils.CacheAcquire(SessionUtils.SessionGetStoreID(this), StringTable.GetString(237691) + Request[StringTable.GetString(237786)] + StringTable.GetString(237819) + Request[StringTable.GetString(113218)]) > 500)
                {
                    return JsonMsg(this, "访问频繁");
                }
                else { return JsonMsg(this, "true"); }                
            }
            catch (Exception ex)
            {
                // The exception message is sent as the reply text, so callers get it in place of
                // "true".
                return JsonMsg(this, ex.Message);
            }                      
        }

        public ActionResult DelMoneyType()
        {
            try
            {
                // Same 500 limit as above, with a key made from one request value between two
                // fixed text pieces.
                if ((int)CacheUtils.CacheAcquire(SessionUtils.SessionGetStoreID(this), StringTable.GetString(237846) + Request[StringTable.GetString(113218)] + StringTable.GetString(28575)) > 500)
                {
                    return JsonMsg(this, "访问频繁");
                }
                else { return JsonMsg(this, "true"); }
            }
            catch (Exception ex)
            {
                return JsonMsg(this, ex.Message);
            }
        }
        //根据账单系统编号查询取消人
        public JsonResult GetAuditUseIDBySysID()
        {
            JsonResult objs = JsonUtils.JsonContent();
            try
            {
                // AllowGet lets GET requests receive the JSON. The catch block sets it again for
                // the error reply.
                objs.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
                objs.Data = DataToJson.ToJSON(DALHelper.GetDataTable(StringTable.GetString(237953) + Request[StringTable.GetString(113218)] + StringTable.GetString(28575)));
                return objs;
            }
            catch (Exception)
            {
                objs.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
                // On any failure the client gets the string "false" instead of table rows.
                objs.Data = "false";
                return objs;
            }
        }

        public ActionResult GetBillImageByBillID()
        {
            try
            {
                string strImage = "";

                // Nothing assigns strImage after its declaration, so the reply always carries its
                // initial value.
                return JsonMsg(this, strImage);
            }
            catch (Exception ex)
            {
                return JsonMsg(this, ex.Message);
            }
        }
    }
}
