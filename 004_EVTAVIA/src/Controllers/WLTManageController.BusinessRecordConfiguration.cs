/*
 * Builds the settings page for attendance-exception permissions. It loads a table of name/value
 * setting rows and picks out the value of each known setting name. Coded values are rewritten into
 * display labels in place, and both the single values and the rewritten table are handed to the
 * view through ViewBag. The settings are read with the initial key string; a second query may then
 * replace that key, and only the replaced key reaches the view. The action only reads and renders;
 * it writes nothing back.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Data;
using System.Data.SqlClient;
using NPOI.SS.Util;
using System.Xml.Serialization;
using System.IO.Compression;
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.Zip;
using WlgjCommon;
using ClassLibraryMD;
using Model;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        //  考勤异常修改权限设置
        public ActionResult BusinessRecordConfiguration()
        {
            /*
             * 添加控制权限开始
             */
            string supKeStrNo = "190545986891100965";
            // This query runs with the initial value of supKeStrNo, before the lines below can
            // replace it, so the rows loaded here never depend on the second query's result.
            DataTable dt_SupKe = BLL.one.t_TwoStepComSet.GetTwoStepComSetListBySupKeName(ap2.act(this), ap1.act(this), supKeStrNo);
            DataTable dt_LeaderKe = BLL.one.t_TwoStepComSet.GetSupRegionList(ap2.act(this), ap1.act(this), WlgjCommon.SystemSet.XTDC);
            // If the second query returns any rows, the first row's TwoStepComValue replaces
            // supKeStrNo and any further rows are ignored. The replacement only affects
            // ViewBag.SupKeStrNo at the end, not dt_SupKe.
            if (Convert.ToInt32(dt_LeaderKe.Rows.Count) > 0)
            {
                supKeStrNo = dt_LeaderKe.Rows[0]["TwoStepComValue"].ToString();
            }
            // There is one holder per setting, all starting empty. An empty holder means the
            // setting was absent or blank, and its ViewBag entry is then left unset rather than
            // set to an empty string.
            string AttName = "";
            string AttGW = "";
            string AttBM = "";
            string AttRY = "";
            string AttLB = "";
            string AttZT = "";
            string AttDC = "";
            string AttXM = "";
            string AttCM = "";
            string AttMC = "";
            string AttYW = "";
            string AttXP = "";
            // Each row is matched by its TwoStepComName, and the checks are independent ifs, so if
            // a name appears on several rows, the last row wins. Rewrites change the row itself,
            // so the table later passed as SupKeList shows the translated labels as well.
            for (int i = 0; i < dt_SupKe.Rows.Count; i++)
            {

                if (dt_SupKe.Rows[i]["TwoStepComName"].ToString() == "考情异常修改地点")
                {
                    AttDC = dt_SupKe.Rows[i]["TwoStepComValue"].ToString();
                }
                if (dt_SupKe.Rows[i]["TwoStepComName"].ToString() == "考情异常修改权限")
                {
                    AttGW = dt_SupKe.Rows[i]["TwoStepComValue"].ToString();
                }
                if (dt_SupKe.Rows[i]["TwoStepComName"].ToString() == "考情异常姓名列显示")
                {
                    AttXM = dt_SupKe.Rows[i]["TwoStepComValue"].ToString();
                }
                if (dt_SupKe.Rows[i]["TwoStepComName"].ToString() == "考情异常修改部门")
                {
                    // Y becomes 是 and N becomes 否; any other value passes through unchanged. The
                    // holder reads the value after this rewrite.
                    if (dt_SupKe.Rows[i]["TwoStepComValue"].ToString() == "Y")
                    {
                        dt_SupKe.Rows[i]["TwoStepComValue"] = "是";
                    }
                    if (dt_SupKe.Rows[i]["TwoStepComValue"].ToString() == "N")
                    {
                        dt_SupKe.Rows[i]["TwoStepComValue"] = "否";
                    }
                    AttBM = dt_SupKe.Rows[i]["TwoStepComValue"].ToString();
                }
                if (dt_SupKe.Rows[i]["TwoStepComName"].ToString() == "考情异常修改人员")
                {
                    AttRY = dt_SupKe.Rows[i]["TwoStepComValue"].ToString();
                }
                if (dt_SupKe.Rows[i]["TwoStepComName"].ToString() == "考情异常修改类别")
                {
                    AttLB = dt_SupKe.Rows[i]["TwoStepComValue"].ToString();
                }
                if (dt_SupKe.Rows[i]["TwoStepComName"].ToString() == "考情异常修改状态")
                {
                    AttZT = dt_SupKe.Rows[i]["TwoStepComValue"].ToString();
                }
                if (dt_SupKe.Rows[i]["TwoStepComName"].ToString() == "考情异常卡号列显示")
                {
                    // Codes 0, 1 and 2 map to 隐藏, 显示 and 只读, and unknown codes stay as stored. For
                    // example, a stored "2" leaves the row holding 只读 and AttCM = "只读".
                    if (dt_SupKe.Rows[i]["TwoStepComValue"].ToString() == "0")
                    {
                        dt_SupKe.Rows[i]["TwoStepComValue"] = "隐藏";
                    }
                    if (dt_SupKe.Rows[i]["TwoStepComValue"].ToString() == "1")
                    {
                        dt_SupKe.Rows[i]["TwoStepComValue"] = "显示";
                    }
                    if (dt_SupKe.Rows[i]["TwoStepComValue"].ToString() == "2")
                    {
                        dt_SupKe.Rows[i]["TwoStepComValue"] = "只读";
                    }
                    AttCM = dt_SupKe.Rows[i]["TwoStepComValue"].ToString();
                }
                if (dt_SupKe.Rows[i]["TwoStepComName"].ToString() == "考情异常明细列显示")
                {
                    // This uses the same 0/1/2 mapping as the card-number column, and the result
                    // goes to AttMC.
                    if (dt_SupKe.Rows[i]["TwoStepComValue"].ToString() == "0")
                    {
                        dt_SupKe.Rows[i]["TwoStepComValue"] = "隐藏";
                    }
                    if (dt_SupKe.Rows[i]["TwoStepComValue"].ToString() == "1")
                    {
                        dt_SupKe.Rows[i]["TwoStepComValue"] = "显示";
                    }
                    if (dt_SupKe.Rows[i]["TwoStepComValue"].ToString() == "2")
                    {
                        dt_SupKe.Rows[i]["TwoStepComValue"] = "只读";
                    }
                    AttMC = dt_SupKe.Rows[i]["TwoStepComValue"].ToString();
                }
                if (dt_SupKe.Rows[i]["TwoStepComName"].ToString() == "考情异常原位列显示")
                {
                    // The codes here are words rather than digits: Hide, Show and Edit map to 隐藏,
                    // 显示 and 可编辑. The comparison is case-sensitive, so "hide" would stay as
                    // stored.
                    if (dt_SupKe.Rows[i]["TwoStepComValue"].ToString() == "Hide")
                    {
                        dt_SupKe.Rows[i]["TwoStepComValue"] = "隐藏";
                    }
                    if (dt_SupKe.Rows[i]["TwoStepComValue"].ToString() == "Show")
                    {
                        dt_SupKe.Rows[i]["TwoStepComValue"] = "显示";
                    }
                    if (dt_SupKe.Rows[i]["TwoStepComValue"].ToString() == "Edit")
                    {
                        dt_SupKe.Rows[i]["TwoStepComValue"] = "可编辑";
                    }
                    AttYW = dt_SupKe.Rows[i]["TwoStepComValue"].ToString();
                }
                // These codes are only translated on the row and no holder takes the value, so the
                // view sees this setting only through SupKeList. The else-if chain means at most
                // one rewrite applies.
                if (dt_SupKe.Rows[i]["TwoStepComName"].ToString() == "考情异常修改项显示")
                {
                    if (dt_SupKe.Rows[i]["TwoStepComValue"].ToString() == "All")
                    {
                        dt_SupKe.Rows[i]["TwoStepComValue"] = "全部";
                    }
                    else if (dt_SupKe.Rows[i]["TwoStepComValue"].ToString() == "Part")
                    {
                        dt_SupKe.Rows[i]["TwoStepComValue"] = "部分";
                    }
                    else if (dt_SupKe.Rows[i]["TwoStepComValue"].ToString() == "None")
                    {
                        dt_SupKe.Rows[i]["TwoStepComValue"] = "无";
                    }
                }

            }
            /*
             * 添加控制权限结束
             */
            ViewBag.AttName1 = "";
            // The three name slots are preset to empty so the view can read them even when the
            // block below leaves them untouched.
            ViewBag.AttName2 = "";
            ViewBag.AttName3 = "";
            // The location value is a comma list, and both slots are filled only when it has at
            // least two parts. For "A,B,C", AttDC1 = "A", AttDC2 = "B" and "C" is dropped. For "A"
            // neither slot is set, so both stay null in the view.
            if (!string.IsNullOrEmpty(AttDC))
            {
                string[] arrDC = AttDC.Split(new char[] { ',' });
                for (int k = 0; k < arrDC.Length; k++)
                {
                    if (arrDC.Length > 1)
                    {
                        if (k == 0)
                        {
                            ViewBag.AttDC1 = arrDC[0];
                        }
                        if (k == 1)
                        {
                            ViewBag.AttDC2 = arrDC[1];
                        }
                    }
                }
            }
            // This follows the same pattern with three slots, but it needs more than two parts.
            // For "X,Y", nothing is copied and the slots keep their empty presets.
            if (!string.IsNullOrEmpty(AttName))
            {
                string[] arrName = AttName.Split(new char[] { ',' });
                for (int k = 0; k < arrName.Length; k++)
                {
                    if (arrName.Length > 2)
                    {
                        if (k == 0)
                        {
                            ViewBag.AttName1 = arrName[0];
                        }
                        if (k == 1)
                        {
                            ViewBag.AttName2 = arrName[1];
                        }
                        if (k == 2)
                        {
                            ViewBag.AttName3 = arrName[2];
                        }
                    }
                }
            }
            // Each remaining value is copied only when non-empty, so the view must handle these
            // ViewBag entries being null when a setting row was missing.
            if (!string.IsNullOrEmpty(AttGW))
            {
                ViewBag.AttGW = AttGW;
            }
            if (!string.IsNullOrEmpty(AttBM))
            {
                ViewBag.AttBM = AttBM;
            }
            if (!string.IsNullOrEmpty(AttRY))
            {
                ViewBag.AttRY = AttRY;
            }
            if (!string.IsNullOrEmpty(AttLB))
            {
                ViewBag.AttLB = AttLB;
            }
            if (!string.IsNullOrEmpty(AttZT))
            {
                ViewBag.AttZT = AttZT;
            }
            if (!string.IsNullOrEmpty(AttXM))
            {
                ViewBag.AttXM = AttXM;
            }
            if (!string.IsNullOrEmpty(AttCM))
            {
                ViewBag.AttCM = AttCM;
            }
            if (!string.IsNullOrEmpty(AttMC))
            {
                ViewBag.AttMC = AttMC;
            }
            // This value holds either the initial key or the key from the second query, depending
            // on whether that query returned rows.
            if (!string.IsNullOrEmpty(supKeStrNo))
            {
                ViewBag.SupKeStrNo = supKeStrNo;
            }
            if (!string.IsNullOrEmpty(AttYW))
            {
                ViewBag.AttYW = AttYW;
            }
            // The table is assigned after the loop, so every row it carries already has its codes
            // replaced by labels. Rows whose names matched no check are included unchanged.
            ViewBag.SupKeList = dt_SupKe;
            ViewBag.UserInfo = User;
            ViewBag.SessionId = Session.SessionID;
            return View();
        }
    }
}
