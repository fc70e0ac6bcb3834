/*
 * Actions that look up, delete and display the image settings stored per BtypeId through
 * wlt_BtypeImageService, plus a QR code page. The data actions return a short JSON string code, or
 * the exception message when anything throws. The QR page takes its contact details from the first
 * row of the unfiltered list and checks for a PNG file named from DbName followed by LoginId.
 */
using System;
using System.Web.Mvc;
using System.Data;
using System.IO;
using System.Web;
using Model;
using DBUtility;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Web.Script.Serialization;
using WlgjCommon;
using static System.Net.Mime.MediaTypeNames;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        /// <summary>
        /// 删除系统图片配置
        /// </summary>
        /// <returns></returns>
        public ActionResult DeleteImageType()
        {
            try {
            string BtypeId = getRequest("BtypeId");
            // Convert.ToInt32 turns a null value into 0 and throws on non-numeric text, which the
            // catch returns as the message.
            int Id = Convert.ToInt32(BtypeId);

            DataTable OldDt = wlt_BtypeImageService.GetAllList("where BtypeId='" + Id + "'").Tables[0];
            // Result codes are "1" when no rows match, "0" when the delete removed at least one
            // row, and "-1" otherwise.
            if (OldDt.Rows.Count == 0)
            {
                return Json("1");
            }
            if (wlt_BtypeImageService.Delete("where BtypeId=" + Id) > 0)
            {
                return Json("0");
            }
                return Json("-1");
            } catch (Exception ex) {
                return Json(ex.Message);
            }
        }

/// <summary>
        /// 更新系统图片配置
        /// </summary>
        /// <returns></returns>
        public ActionResult V_UpdateImageType()
        {
            return View();
        }

        /// <summary>
        /// 获取商户图片
        /// </summary>
        /// <returns></returns>
        public ActionResult GetBtypeImageById()
        {
            try {
            // Single quotes are doubled so the value stays inside the quoted literal, and a
            // missing parameter becomes an empty string.
            return Json(wlt_BtypeImageService.GetAllList("where BtypeId='" + (getRequest("BtypeId") ?? "").Replace("'", "''") + "'").Tables[0].ToJson()); //返回Json结果
            }
            catch (Exception ex)
            {
                return Json(ex.Message);
            }
        }
        public ActionResult QRCode()
        {
            DataTable da = wlt_BtypeImageService.GetAllList("").Tables[0];
            // When the list is empty, Name, Phone and Address stay unset in the ViewBag.
            if (da.Rows.Count>0) {
                ViewBag.Name = da.Rows[0]["Name"];
                ViewBag.Phone = da.Rows[0]["Phone"];
                ViewBag.Address = da.Rows[0]["Address"];
            }
            if (!System.IO.File.Exists(Server.MapPath("/QRCode/" + DbName + LoginId + ".png")))
            {
                ViewBag.QRCodeState = "0";
            }
            else
            {
                ViewBag.QRCodeState = "1";
                // The current millisecond (0–999) is appended to change the URL, so the browser
                // requests the image again instead of reusing a cached copy.
                ViewBag.QRCodeUrl = "/QRCode/" + DbName + LoginId + ".png?t=" + DateTime.Now.Millisecond.ToString();
            }
            return View();
        }
    }
}
