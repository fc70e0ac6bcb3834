/*
 * Controller actions that delete or import creditor and employee records and answer each request
 * with a plain-text message. Request values come from the query string, the form or a JSON body.
 * Each action either calls the object returned by getWEBEditionName or builds command text and
 * runs it through a DbHelperSQL bound to DBName. The actions share no state beyond DBName and the
 * current request, and each catches every exception and returns its message as content.
 */
using Model; using BLL;
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using WlgjCommon;
using DBUtility;
using System.IO;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {        
        /// <summary>
        /// 删除某个债权人
        /// </summary>
        public ActionResult DelCustomerLode()
        {
            // Any exception thrown inside the try, including one from the business call, is caught
            // and its message is returned as plain text, not as an error page.
            try
            {
                // Both id and CustomerId must be non-empty in the query string. If either is
                // missing, the caller gets the no-permission text, not a missing-parameter
                // message.
                if (!string.IsNullOrEmpty(Request.QueryString["id"]) && !string.IsNullOrEmpty(Request.QueryString["CustomerId"]))
                {
                    // CustomerId is passed before id. Only a count above zero counts as success;
                    // zero or a negative value gives the failure text.
                    if (getWEBEditionName().DelCusLode(Request.QueryString["CustomerId"], Request.QueryString["id"], DBName) > 0)
                    {
                        return Content("删除成功");
                    }
                    else
                    {
                        return Content("删除失败");
                    }
                }
                else
                {
                    return Content("用户没有这个操作权限");
                }
            }
            catch (Exception e)
            {
                return Content(e.Message);
            }
        }

        /// <summary>
        /// 跳转单个债权人导入页面
        /// </summary>
        public ActionResult V_CopyBtypeLode()
        {
            return View();
        }

        /// <summary>
        /// 单个导入债权人
        /// </summary>
        public ActionResult CopyeCustomerLodes()
        {
            try
            {
                // The Request indexer searches the query string, form, cookies and server
                // variables in turn. All three of Btype, Name and Maney must be non-empty, or the
                // no-permission text is returned.
                if (!string.IsNullOrEmpty(Request["Btype"]) && !string.IsNullOrEmpty(Request["Name"]) && !string.IsNullOrEmpty(Request["Maney"]))
                {
                    if (getWEBEditionName().CopyeCustomerLodes(Request["Btype"], Request["Name"], Request["Maney"], DBName) > 0)
                    {
                        return Content("导入成功");
                    }
                    else
                    {
                        return Content("导入失败");
                    }
                }
                else
                {
                    return Content("用户没有这个操作权限");
                }
            }
            catch (Exception e)
            {
                return Content(e.Message);
            }
        }

        /// <summary>
        /// 批量导入员工
        /// </summary>
        public ActionResult CheckLodeByEployee()
        {
            try
            {
                // The whole request body is read as one string. A body that is not a JSON object
                // makes the cast throw, and the catch returns that message.
                StreamReader reader = new StreamReader(Request.InputStream);
                string content = reader.ReadToEnd();
                JObject json = (JObject)JsonConvert.DeserializeObject(content);
                // LoginName must be present in the JSON: if it is absent, ToString is called on
                // null and throws.
                string user = EscapeSqlValue(json["LoginName"].ToString());  //操作人
                StringBuilder builder = new StringBuilder();
                // One fragment is appended per LodeList entry. A missing Workno or Btypes yields
                // null, which string.Concat treats as empty. The timestamp is read from
                // DateTime.Now each time it appears, so values in one row can differ if the clock
                // ticks between reads.
                foreach (JToken current in json["LodeList"])
                {
                    builder.Append(string.Concat(new string[] { "<TableRow Workno=\"", (current["Workno"] == null) ? null : EscapeSqlValue(current["Workno"].ToString()), "\",\"", user, "\",\"", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "\",\"", (current["Btypes"] == null) ? null : EscapeSqlValue(current["Btypes"].ToString()), "\" CreatedName=\"", user, "\" CreatedDate=\"", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "\" Btypes=\"", (current["Btypes"] == null) ? null : EscapeSqlValue(current["Btypes"].ToString()), "\"></TableRow>" }));
                }
                // All fragments are sent in a single call, and a positive affected-row count gives
                // the success text.
                if (new DbHelperSQL(DBName).ExecuteNonQuery(builder.ToString()) > 0)
                {
                    return Content("员工导入成功");
                }
                return Content("没有一个员工导入成功");
            }
            catch (Exception e)
            {
                return Content(e.Message);
            }
        }

        /// <summary>
        /// 批量删除债权人
        /// </summary>
        public ActionResult DelBtypeLodeAndCus()
        {
            try
            {
                // weekId is fixed at "0". The command text comes from t_Shop.DelBtypeLodeAndCus
                // using the escaped Btypes value and the current time formatted as yyyy-MM-dd
                // HH:mm:ss.
                string weekId = "0";
                string colName = EscapeSqlValue(Request["Btypes"]);
                var getTime = DateTime.Now;
                string sql = BLL.t_Shop.DelBtypeLodeAndCus(weekId, colName, getTime.ToString("yyyy-MM-dd HH:mm:ss"));
                if (new DbHelperSQL(DBName).ExecuteNonQuery(sql) > 0)
                {
                    return Content("删除成功");
                }
                else
                {
                    return Content("删除失败");
                }
            }
            catch (Exception e)
            {
                return Content(e.Message);
            }

        }

        /// <summary>
        /// 批量删除债权人(含关联编号)
        /// </summary>
        public ActionResult DelBtypeLodeCus()
        {
            try
            {
                // Same flow as DelBtypeLodeAndCus, with the escaped Foref value passed as an extra
                // argument.
                string weekId = "0";
                string colName = EscapeSqlValue(Request["Btypes"]);
                string foids = EscapeSqlValue(Request["Foref"]);
                var getTime = DateTime.Now;
                string sql = BLL.t_Shop.DelBtypeLodeCus(weekId, colName, foids, getTime.ToString("yyyy-MM-dd HH:mm:ss"));
                if (new DbHelperSQL(DBName).ExecuteNonQuery(sql) > 0)
                {
                    return Content("删除成功");
                }
                else
                {
                    return Content("删除失败");
                }
            }
            catch(Exception e)
            {
                return Content(e.Message);
            }

        }

        /// <summary>
        /// 批量删除债权人(含登录ID)
        /// </summary>
        public ActionResult DelBtypeLodeCusWithLoginID()
        {
            try
            {
                DbHelperSQL conn = new DbHelperSQL(DBName);
                // Seven pieces are joined in this order: a label, Btypes, a label, Foref, a label,
                // LoginID and a closing full stop. The joined text is then executed as is.
                string[] errorInfo = new string[7];
                errorInfo[0] = "参数信息：";
                errorInfo[1] = EscapeSqlValue(Request["Btypes"]);
                errorInfo[2] = "参数信息1：";
                errorInfo[3] = EscapeSqlValue(Request["Foref"]);
                errorInfo[4] = "操作时间：";
                errorInfo[5] = EscapeSqlValue(Request["LoginID"]);
                errorInfo[6] = "。";
                // A positive affected-row count gives the success text; anything else gives the
                // failure text.
                if (conn.ExecuteNonQuery(string.Concat(errorInfo)) > 0)
                {
                    return Content("删除成功");
                }
                else
                {
                    return Content("删除失败");
                }
            }
            catch(Exception e)
            {
                return Content(e.Message);
            }
        }
    }
}
