/*
 * Controller actions that delete a level record and turn customer class or level submissions into
 * log text instead of stored settings. Both setting actions read the raw request body as JSON with
 * a Json name and a List of items carrying Addtime. Each item's Addtime is checked against the
 * system initial time through SystemInitBLL, adding one <br>-terminated line per item. The joined
 * text is saved once through BtypeleveesClassBLL.AddLog. A fixed text is returned, or the
 * exception message if any step throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Web.Mvc;
using DBUtility;
using WlgjCommon;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Text;
using System.Data.SqlClient;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// Deletes by typeID in the database named by DBName; the boolean from levelDal picks which
        /// of two fixed messages goes back.
        /// </summary>
        public ActionResult DelBtypeLeveles(string typeID)
        {
            string result;
            if (levelDal.DelBtypeLeveles(DBName, typeID))
            {
                result = "删除成功";
            }
            else
            {
                result = "删除失败";
            }
            return Result(result);
        }

        /// <summary>
        /// 设置客户分类
        /// </summary>
        /// <returns></returns>
        public ActionResult SetCustomeresClass()
        {
            try
            {
              
                // The body is read directly rather than model-bound, so the caller must post a
                // JSON object; a missing Json or List key yields null from the indexer, and the
                // next call throws into the catch.
                StreamReader sr = new StreamReader(Request.InputStream);
                string postData = sr.ReadToEnd();

                JObject jObject = (JObject)JsonConvert.DeserializeObject(postData);

                string jsondata = jObject["Json"].ToString();

                StringBuilder lg = new StringBuilder();

                foreach (JToken item in jObject["List"])
                {

                    // A positive CompareAddtime result takes the rejection line; zero or negative
                    // gives the nothing-to-import line. Submitted text is HTML-encoded because the
                    // log is markup joined by <br>.
                    if (SystemInitBLL.SingleModel(CurrentConnection()).CompareAddtime(item["Addtime"].ToString(), CurrentAdmin()) > 0)
                    {
                        lg.Append("分类名称" + HttpUtility.HtmlEncode(jsondata) + "你的添加时间小于系统初始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "，添加时间：" + HttpUtility.HtmlEncode(item["Addtime"].ToString()) + " 无法添加 <br>");
                    }
                    else
                    {
                        lg.Append("分类名称" + HttpUtility.HtmlEncode(jsondata) + " " + HttpUtility.HtmlEncode(item["Addtime"].ToString()) + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "系统无需要导入的<br>");
                    }

                }

                // The whole log is stored in one call after the loop; a positive return count
                // selects the first message.
                if (BtypeleveesClassBLL.SingleModel(CurrentAdmin()).AddLog(lg.ToString()) > 0)
                {

                    return Result("有关信息");
                }
                else
                {
                    return Result("成功");
                }

            }
            catch (Exception e)
            {
                // Parse, lookup and logging failures all come back as plain exception text through
                // the same Result path as success.
                return Result(e.Message);
            }
        }

        /// <summary>
        /// 设置客户级别
        /// </summary>
        /// <returns></returns>
        public ActionResult SetCustomeresLevel()
        {
            try
            {
               
                StreamReader sr = new StreamReader(Request.InputStream);
                string postData = sr.ReadToEnd();

                JObject jObject = (JObject)JsonConvert.DeserializeObject(postData);

                string jsondata = jObject["Json"].ToString();

                StringBuilder lg = new StringBuilder();

                // Same flow as SetCustomeresClass; only the label at the start of each log line
                // differs.
                foreach (JToken item in jObject["List"])
                {

                    if (SystemInitBLL.SingleModel(CurrentConnection()).CompareAddtime(item["Addtime"].ToString(), CurrentAdmin()) > 0)
                    {
                        lg.Append("级别名称" + HttpUtility.HtmlEncode(jsondata) + "你的添加时间小于系统初始时间" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "，添加时间：" + HttpUtility.HtmlEncode(item["Addtime"].ToString()) + " 无法添加 <br>");
                    }
                    else
                    {
                        lg.Append("级别名称" + HttpUtility.HtmlEncode(jsondata) + " " + HttpUtility.HtmlEncode(item["Addtime"].ToString()) + " " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "系统无需要导入的<br>");
                    }

                }

                if (BtypeleveesClassBLL.SingleModel(CurrentAdmin()).AddLog(lg.ToString()) > 0)
                {

                    return Result("有关信息");
                }
                else
                {
                    return Result("成功");
                }

            }
            catch (Exception e)
            {
                return Result(e.Message);
            }
        }
    }
}
