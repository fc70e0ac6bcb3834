using System;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using WLTGJ.DAL.WeChatAssistant;
using WLTGJ.Model.WeChatAssistant;
using System.Data;
using DBUtility.WEBEditionName;
using BLL.OrderManage;

namespace EVTAVIA.Controllers
{
    public partial class WeChatAssistantController : BaseController
    {
        public ActionResult GetMiniProgramUsers(int page, int pagesize)
        {
            BaseWEBEditionName baseWEBEditionName = new BaseWEBEditionName(Utility.GetBaseWEBEditionNameDataBase(Request.Url.Authority));
            var dt = WxAssistantDAL.GetMiniProgramUsers(baseWEBEditionName, user.UserID, "");
            var dtResult = dt.Clone();
            //回传数据
            var jTable = JTableUtility.GetCommonJTable();
            for (int index = page; index < page + pagesize && index < dt.Rows.Count; index++)
            {
                dtResult.Rows.Add(dt.Rows[index].ItemArray);
            }
            jTable.appendDatatable(dtResult);
            jTable.Success = true;
            jTable.Total = dt.Rows.Count;
            return ToJsonContent(jTable.GetJson());
        }

        private void GetMiniProgramUserById(string wxuserid)
        {
            if (!string.IsNullOrEmpty(wxuserid))
            {
                BaseWEBEditionName baseWEBEditionName = new BaseWEBEditionName(Utility.GetBaseWEBEditionNameDataBase(Request.Url.Authority));
                DataTable dt = WxAssistantDAL.GetMiniProgramUsers(baseWEBEditionName, user.UserID, string.IsNullOrEmpty(ConvertUtility.ToString(wxuserid)) ? "" : "@WxUserID@='" + wxuserid.Replace("'", "''") + "'");
                if (dt != null && dt.Rows.Count > 0)
                {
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
