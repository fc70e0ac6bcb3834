/*
 * Returns the subscription view, and a province list read from an XML resource file.
 * GetProvincelist serves that list as JSON by calling Provincelist, which reads the file again on
 * every request.
 */
using System.Web.Mvc;
using Model;
using DBUtility;
using System.Security.Cryptography;
using BLL;
using System.Xml;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;
using EVTAVIA.Models;
using System.Web;
using ClassLibraryMD;
using WlgjCommon;

namespace EVTAVIA.Controllers
{
    public partial class WeChatAssistantController : BaseController
    {
        #region 订阅号
        /// <summary>
        /// 订阅号
        /// </summary>
        /// <returns>订阅号</returns>
        public ActionResult V_Subscription()
        {
            return View();
        }
        #endregion

        #region 获取省
        /// <summary>
        /// 获取省
        /// </summary>
        /// <returns></returns>
        public JsonResult GetProvincelist()
        {
            List<Province> Provincelist = this.Provincelist();
            // AllowGet is needed because MVC refuses to return JSON to GET requests by default.
            return Json(Provincelist, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region 获取省
        /// <summary>
        /// 获取省
        /// </summary>
        /// <returns></returns>
        public List<Province> Provincelist()
        {
            List<Province> Provincelist = new List<Province>();
            XmlDocument xmlDoc = new XmlDocument();
            // A null resolver stops the loader from fetching external DTDs or entities referenced
            // by the file.
            xmlDoc.XmlResolver = null;
            // The path is the parent of the current request path plus WLTGJ\Resources; Load throws
            // if the file is absent.
            xmlDoc.Load(Server.MapPath("..") + "\\WLTGJ\\Resources" + "\\Provincecity.xml");
            // Only the first /state/province element is read, and each of its child nodes becomes
            // one list entry.
            XmlNode root = xmlDoc.SelectSingleNode("/state/province");
            foreach (XmlNode node in root.ChildNodes)
            {
                Province Province = new Province();
                Province.cityname = node.InnerText;
                // Name and code both get the node's InnerText, so the two fields always hold the
                // same text.
                Province.citycode = node.InnerText;
                Provincelist.Add(Province);
            }
            return Provincelist;
        }
        #endregion
    }
}
