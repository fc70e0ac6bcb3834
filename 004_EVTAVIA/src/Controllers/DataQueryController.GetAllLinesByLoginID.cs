/*
 * Exposes data-query actions on the controller; each one asks a backend object for data, using the
 * controller's DBName, and returns the result as a string, mostly JSON from JsonHelp. The
 * loss-customer query builds a request object, runs it through the phone interface and wraps the
 * rows, with optional paging, in a ResponseData envelope.
 */
using System;
using System.Data;
using BLL.Interface;
using Model.JsonClass;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        public string GetAllLinesByLoginID(string loginID)
        {
            string SQL = string.Format(Resource.GetAllLinesByLoginID, loginID == null ? null : loginID.Replace("'", "''"));
            // The lines are fetched by passing loginID to the backend call as given.
            DataTable dt = getWEBEditionName().GetAllLinesTemplateForSelect(DBName, loginID);
            return JsonHelp.ToJson(dt);
        }
        public string GetLoginUserList()
        {
            string SQL = Resource.GetLoginUserList;
            DataTable dt = getWEBEditionName().GetLoginUserList(DBName);
            return JsonHelp.ToJson(dt);
        }
        /// <summary>
        /// Returns the backend's completion value as a plain string.
        /// </summary>
        public string ComputerVistComplete(string submitDate, string loginID,string lodeID)
        {
            try
            {
                string bcode = getWEBEditionName().GetCompleteDegree(DBName, loginID, lodeID, submitDate);
                return bcode;
            }
            catch (Exception ex)
            {
                // On failure the exception text is returned in place of the value, so callers get
                // a string either way.
                return ex.Message;
            }
        }
        public string GetLossCustomerListData(string BTypeID, string UserID, string NeverVisited, string NeverOpenBill, string DaysOfNotVisited, string DaysOfNotOpenBill, int Page, int PageSize)
        {
            ResponseData respon = new ResponseData { Code = Constant.WEIXIN_THUNDER };
            try
            {
                LossCustomerReportObject obj = new LossCustomerReportObject();
                obj.BTypeID = BTypeID;
                obj.UserID = UserID;
                // NeverOpenBill is checked first: if both flags are "1", CustomerType becomes "1";
                // it falls to "3" when neither flag is "1".
                if (NeverOpenBill == "1")
                {
                    obj.CustomerType = "1";
                }
                else if (NeverVisited == "1")
                {
                    obj.CustomerType = "2";
                }
                else
                {
                    obj.CustomerType = "3";
                }
                obj.DaysOfNotVisited = DaysOfNotVisited;
                obj.DaysOfNotOpenBill = DaysOfNotOpenBill;
                obj.ReportName = "REPORT_NAME";
                obj.ReportType = "1";
                obj.DDB_SC = EditionName;
                obj.DDB_ContentR = "";
                obj.DDB_ContentW = DBName;

                BaseInterfaceBLL bll = new BaseInterfaceBLL();
                global::DBUtility.PhoneInterface.BasePhoneInterface phone = getPhoneInterface();
                DataTable dtResult = phone.LossCustomerReport(obj);
                // Code is switched here, before paging, so an exception thrown later in this block
                // leaves this code in the error response.
                respon.Code = Constant.WEIXIN_THUNDER_Message_01;
                // Above the threshold, Result carries the total row count and Data holds only the
                // requested page; otherwise every row is returned.
                if (dtResult.Rows.Count > Constant.YSG_Message_21)
                {
                    respon.Result = dtResult.Rows.Count;
                    dtResult = bll.GetPageTable(dtResult, Page - Constant.YSG_Message_24, PageSize);
                    respon.Data = dtResult;
                }
                else
                {
                    respon.Result = Constant.YSG_Message_03;
                    respon.Data = dtResult;
                }
                return JsonHelp.ToJson(respon);
            }
            catch (Exception ex)
            {
                respon.Message = ex.Message;
                return JsonHelp.ToJson(respon);
            }
        }
    }
}
