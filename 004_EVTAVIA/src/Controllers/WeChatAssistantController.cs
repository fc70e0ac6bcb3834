/*
 * Serves the WeChat-side information settings pages. It provides the page view, a paged JSON query
 * of the settings table, and a delete action. The delete action first checks the posted ID list.
 * It then uses setapiDel to send the matching rows to a web API, and only after that deletes and
 * updates those records. Deletion reports success only when both database calls return true.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Data;
using System.Globalization;
using System.IO;
using DBUtility;
using DBUtility.WEBEditionName;
using Model;
using BLL;
using Newtonsoft.Json.Linq;
using WlgjCommon;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using ICSharpCode.SharpZipLib.Zip;

namespace EVTAVIA.Controllers
{
//*********************微助手管理系统*********************//

    public partial class WeChatAssistantController : BaseController
    {

//*********************微信端信息设置*********************//


        public WeChatAssistantController()
            : base()
        {

        }
        public ActionResult InformationSetting()
        {
            return View();
        }

        /// <summary>
        /// 微信端信息设置
        /// </summary>
        /// <param name="page">当前页</param>
        /// <param name="pagesize">页大小</param>
        #region
        public ActionResult InformationSettingQuery(int page, int pagesize)
        {

            int count = 0;
            BaseWEBEditionName baseName = getWEBEditionName();
            DataTable dt = baseName.Belrator_UserWeChat_QueryAll(DBName, "");


            // DataTable.Copy duplicates both schema and rows, so the result table is separate from
            // dt.
            DataTable dts = dt.Copy();
            AjaxTableResult<dynamic> atr = new AjaxTableResult<dynamic>();
            // Here page is a starting row index, not a page number, and the loop stops at the row
            // count. For example, page 0 and pagesize 10 over 4 rows visits rows 0 through 3.
            for (int i = page; i < page + pagesize && i < Convert.ToInt32(dt.Rows.Count); i++)
            {


                DataRow drs = dts.Rows[Convert.ToInt32(dt.Rows[i])];


            }
            // The whole copied table is returned, and the record size is the total row count of
            // the unfiltered query.
            atr.SetTableData(dts);
            atr.SetIsSussess(count > 0);
            atr.SetRecordSize(Convert.ToInt32(dt.Rows.Count));
            //通用返回成功查询数据
            return this.ReturnSuccessJsonResult(atr.ToString());
        }
        #endregion

        /// <summary>
        /// 删除微信端信息设置
        /// </summary>
        #region
        public ActionResult DelInformationSetting()
        {
            string checkvalue;
            // If the list is missing or any entry is not an integer, the action returns the
            // failure message before any database call.
            if (!TryParseIdList(Request["checkvalue"], out checkvalue))
            {
                return this.ReturnSuccessJsonResult("删除失败");
            }

            BaseWEBEditionName baseName = getWEBEditionName();
            // The rows are queried while they still exist, so the notification must be built
            // before the delete below.
            string content = setapiDel(baseName.Belrator_UserWeChat_QueryAll(DBName, " and ID in (" + checkvalue + ")"));
            bool inupt = baseName.Belrator_UserWeChat_Delete(DBName, checkvalue);
            bool sqlupdate = baseName.Belrator_UserWeChat_Update(DBName, checkvalue);
            if (inupt && sqlupdate)
            {
                return this.ReturnSuccessJsonResult("删除成功");
            }
            else
            {
                return this.ReturnSuccessJsonResult("删除失败");
            }
        }
        #endregion

        /// <summary>
        /// Splits on commas, trims each part and parses it as a long using the invariant culture.
        /// Any empty or non-numeric part rejects the whole list and leaves ids null. The rebuilt
        /// list, such as " 5, 12" becoming "5,12", holds only digits, minus signs and commas and is
        /// placed inside the SQL in clause.
        /// </summary>
        private static bool TryParseIdList(string value, out string ids)
        {
            ids = null;
            if (string.IsNullOrEmpty(value))
            {
                return false;
            }
            string[] parts = value.Split(',');
            string[] numbers = new string[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                long id;
                if (!long.TryParse(parts[i].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                {
                    return false;
                }
                // Re-formatting normalises each number, for example "+007" becomes "7".
                numbers[i] = id.ToString(CultureInfo.InvariantCulture);
            }
            ids = string.Join(",", numbers);
            return true;
        }

        /// <summary>
        /// 设置请求微信ID接口
        /// </summary>
        #region
        private string setapiDel(DataTable dt)
        {
            var baseName = getWEBEditionName();

            // The CI number is taken from the first row of a lookup by edition name, company code
            // and user code.
            var dtci = baseName.Belrator_UserWeChat_QueryCINumber(
                Extentions.Extentions.ReturnWEBEditionName(this),
                Extentions.Extentions.ReturnLoginCompanyCode(this),
                Extentions.Extentions.getUserCode(this));
            var companycode = Extentions.Extentions.ReturnLoginCompanyCode(this);
            Model.Belrator_UserWeChatModel weChatModel = new Model.Belrator_UserWeChatModel();
            weChatModel.MD_Class = global::DBUtility.RALMEVELPubClass.PCHardWareInfo;
            weChatModel.MD_CONumber = Extentions.Extentions.getUserCode(this);
            weChatModel.MD_CINumber = dtci.Rows[0]["MD_CINumber"].ToString();
            // Each field is read from a fixed row position of dt, one row per field, from index 3
            // through 10.
            weChatModel.MD_AppID = dt.Rows[3]["MD_AppID"].ToString();
            weChatModel.MD_AppKey = dt.Rows[4]["MD_AppKey"].ToString();
            weChatModel.MD_Fac = dt.Rows[5]["MD_Fac"].ToString();
            weChatModel.MD_ML_1 = dt.Rows[6]["MD_ML_1"].ToString();
            weChatModel.MD_ML_2 = dt.Rows[7]["MD_ML_2"].ToString();
            weChatModel.MD_ML_3 = dt.Rows[8]["MD_ML_3"].ToString();
            weChatModel.MD_ML_7 = dt.Rows[9]["MD_ML_7"].ToString();
            weChatModel.MD_ML_8 = dt.Rows[10]["MD_ML_8"].ToString();
            // This default of "3" is replaced by the first row's MD_ErrorCode when the lookup
            // returns rows and that value is non-empty.
            string result = "3";
            var json = JsonConvert.SerializeObject(weChatModel, new DataTableConverter());
            // The lookup key joins a prefix, the company code and "Delete"; company "C01" gives
            // "API_Belrator_UserWeChat_DeleteC01Delete".
            DataTable listMobileTerAddNewAdd = baseName.Belrator_PC_SetMobileTerAdd("API_Belrator_UserWeChat_Delete" + companycode + "Delete");
            var data = listMobileTerAddNewAdd;
            if (data != null && data.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(data.Rows[0]["MD_ErrorCode"].ToString()))
                {
                    result = data.Rows[0]["MD_ErrorCode"].ToString();
                }
            }
            string jsonContent = "";
            // The request body is a form-style string carrying the error code and the serialized
            // model.
            jsonContent = "MD_ErrorCode=" + result + "&json=" + json;
            string content = OMSHelper.ResponseWebApi(jsonContent);
            return content;
        }
        #endregion
    }
}
