/*
 * Controller actions for the daily-office area, some rendering views and others returning JSON
 * built from DataTables fetched through business-layer objects. Grid actions wrap a table in
 * AjaxTableResult, mark success when it has rows, set the record count from a separate count call,
 * and serialize the result with Json.NET. On an exception, those actions return the exception
 * message as plain content. The phone identifier actions pass DBName to the object from
 * getWEBEditionName() and turn its boolean result into localized success or failure text.
 */
namespace EVTAVIA.Controllers
{
    using System;
    using System.Data;
    using System.Net.Http;
    using System.Web.Mvc;

    using BLL;
    using Model;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;

    public partial class DailyOfficeController : BaseController
    {
        /// <summary>
        /// 修改分钟数
        /// </summary>
        /// <returns></returns>
        public ViewResult UpdateNotificationMessage()
        {
            // Hands the current user's GUID to the view through ViewBag.
            ViewBag.UserInfoGUID = this.UserInfoGUID;
            return View();
        }

        public ActionResult GetReciveUser()
        {
            try
            {
                DataTable Dt = this.GetPushTokenOldBLL().GetReciveUser(this);

                AjaxTableResult<Object> aRet = new AjaxTableResult<Object>();

                aRet.SetTable(Dt);
                // An empty table sets success to false, but the response is still serialized and
                // returned.
                aRet.success = (aRet.RetData.Rows.Count > 0);
                // The total comes from a separate count query, so with paging it can exceed the
                // rows in Dt.
                aRet.SetRecordCount(this.GetPushTokenOldBLL().GetReciveUserCount(this));

                return this.Content(JsonConvert.SerializeObject(aRet));
            }
            catch (Exception ex)
            {
                // Errors come back as raw text rather than JSON, so the client must cope with a
                // non-JSON body.
                return this.Content(ex.Message);
            }
        }

        public ActionResult UserRightList()
        {
            return View();
        }

        public ActionResult GetUserRightList(int page, int pagesize)
        {
            try
            {
                AjaxTableResult<Object> aRet = new AjaxTableResult<Object>();

                string filter = "";
                string sCountFilter = "";
                // When GetIsManager(STaffType.staff) is true, both filters are narrowed to the
                // current user's UserInfoGUID, and page and pagesize are not used.
                if (this.GetIsManager(STaffType.staff))
                {
                    sCountFilter = "UserInfoGUID = " + this.CurUser().UserInfoGUID.ToString();
                    // The resource SQL template receives the user GUID as its {0} placeholder.
                    filter = string.Format(StringHelper.GetResourceString(@"Resources/SQL/OMS/DailyOfficeController/UserRightList/GetUserRightListFilterList.sql"), this.CurUser().UserInfoGUID);
                }
                else
                {
                    sCountFilter = StringHelper.GetResourceString(@"Resources/SQL/OMS/DailyOfficeController/UserRightList/GetUserRightListCntFilter.sql");
                    // Argument order matters: pagesize fills {0} and page fills {1} in the
                    // template.
                    filter = string.Format(StringHelper.GetResourceString(@"Resources/SQL/OMS/DailyOfficeController/UserRightList/GetUserRightListFilter.sql"), pagesize, page);
                }

                DataTable Dt = this.GetPushTokenOldBLL().GetUserRightList(this, filter);
                aRet.SetTable(Dt);
                aRet.success = (aRet.RetData.Rows.Count > 0);
                aRet.SetRecordCount(this.GetPushTokenOldBLL().GetUserRightListCount(this, sCountFilter));

                return this.Content(JsonConvert.SerializeObject(aRet));
            }
            catch (Exception ex)
            {
                return this.Content(ex.Message);
            }
        }
        #region 手机识别码管理
        public ActionResult PushManget()
        {
            return this.View();
        }

        /// <summary>
        /// 获得 PhoneSerialNumbers
        /// </summary>
       
        public ActionResult GetPhoneSerialNNumber()
        {
            // The filter "1=1" is always true, so no rows are excluded.
            DataTable InfoDt = getWEBEditionName().GetPhoneSerialNNumber(DBName, "1=1");
            AjaxTableResult<Object> aRet = new AjaxTableResult<Object>();
            aRet.SetTable(InfoDt);
            aRet.success = (aRet.RetData.Rows.Count > 0);
            // The count runs the same query again and counts its rows, so it matches InfoDt only
            // if the data has not changed in between.
            aRet.SetRecordCount(getWEBEditionName().GetPhoneSerialNNumber(DBName, "1=1").Rows.Count);
            return this.Content(JsonConvert.SerializeObject(aRet));
        }

        /// <summary>
        /// Query PhoneSerialNumbers By EasyUI Grid
        /// </summary>
        /// <param name="search">Search Key</param>
        /// <param name="page">Page Index</param>
        /// <param name="pageSize">Limit</param>
        /// <returns>Phone serial number list</returns>
        public string GetPhoneSerialNumber(string search, int page, int pageSize)
        {
            try
            {               
                int iCount = 0;
                // iCount is passed by ref for the call to fill with the total match count, and it
                // stays 0 if the call does not set it.
                DataTable list = getWEBEditionName().GetPhoneSerialNumber(search, page, pageSize, ref iCount, DBName);
                // result 0 marks success; rows is an empty string and the data travels under list.
                return JsonConvert.SerializeObject(new { result = 0, rows = "", total = iCount, list = list });
            }
            catch (Exception ex)
            {
                // result 1 together with status "error" tells the grid the query failed.
                return JsonConvert.SerializeObject(new { result = 1, message = ex.Message, status = "error" });
            }
        }

        public ActionResult BinOrRelPhoneImie(string IMIE,string TYPE,string Deleted)
        {            
            // The boolean returned by the business call picks between the localized success and
            // failure messages.
            return getWEBEditionName().BinOrRelPhoneImie(DBName, IMIE, Deleted) ? this.Content(i18n.QuerySearchSuccess) : this.Content(i18n.QuerySearchFailed);
        }

        public ActionResult DelPhoneIMIE(string IMIE)
        {
            // Deletion by IMIE reports its outcome through the same success and failure strings.
            return getWEBEditionName().DelPhoneIMIE(DBName, IMIE) ? this.Content(i18n.QuerySearchSuccess) : this.Content(i18n.QuerySearchFailed);
        }

        #endregion
        public ActionResult V_WltAttenceAuditReport()
        {

            return View();
        }
    }
}
