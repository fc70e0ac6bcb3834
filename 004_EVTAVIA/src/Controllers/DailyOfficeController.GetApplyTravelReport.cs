/*
 * Serves travel-application records to a DataTables grid and returns the image data for a single
 * bill. GetApplyTravelReport fills a Query_AttenceAuditReport from request values, fixed to the
 * FM_EmployeeTrip table, and may add a SQL fragment chosen by Status. It passes both to
 * QueryAuditDataList, reads the two totals from the first result row, and returns the remaining
 * columns as JSON tagged with the caller's draw counter. GetAuditImgUrlByBillID forwards the
 * request's BillID to a phone-interface lookup and returns the serialized result.
 */
using Model;
using static Model.Web_Query;
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using WlgjCommon;

using Newtonsoft.Json.Linq;
using ICSharpCode.SharpZipLib.Zip;

namespace EVTAVIA.Controllers
{
    public partial class DailyOfficeController : BaseController
    {

        
        #region 申请出差
        public ActionResult GetApplyTravelReport(int start, int length, int draw)
        {
            // Page size has a floor of 15: a request for 10 becomes 15, while 25 stays 25.
            length = length < 15 ? 15 : length;
            DataTablesReturn result = new DataTablesReturn();
            try
            {
                Query_AttenceAuditReport query = new Query_AttenceAuditReport();
              
                query.DataGenre = 12;
                query.Status = GetRequestString("Status");
                query.AskForMan = GetRequestString("UserId");
                query.BillID = GetRequestString("BillID");
                query.AuditMan = GetRequestString("AuditMan");
                query.ReportingMan = GetRequestString("ReportingMan");
                query.Biz_TableName = "FM_EmployeeTrip";
                query.StartTime = GetRequestString("StartTime");
                query.EndTime = GetRequestString("EndTime");
                query.PageIndex = start;
                query.PageSize = length;

                query.AuditProjectID = GetRequestString("ProjectID");
                query.AuditDeptID = GetRequestString("DeptID");
                query.AuditCustomerID = GetRequestString("CustomerID");
                query.AuditProjectTypeClass = GetRequestString("ProjectTypeClass");
                query.AuditProjectType = GetRequestString("ProjectType");
                string auditMan = "";
                if (query.DataGenre == 1 || query.DataGenre == 3)
                {
                    string[] whr2 = { auditMan, " AND AuditState in (0,2) ", "", new SYUserInfoBLL().GetSYBillUsersUserID_new(GetRequestString("ReportingMan"),""), " AND AuditState in (0,1,2) ", "" };
                    auditMan = GetTravelAuditString(whr2);
                }
                if (query.DataGenre == 1 || query.DataGenre == 4)
                {
                    string[] whr2 = { auditMan, " AND AuditState in (0,2) ", "", new SYUserInfoBLL().GetSYBillUsersUserID_new(GetRequestString("AuditMan"),""), " AND AuditState in (0,1,2) ", "" };
                    auditMan = GetTravelAuditString(whr2);
                }

                // Status "6" keeps only bills that have a non-cancelled row in
                // Web_VoucherApply_Project, and "-1" keeps only bills without one. Either case
                // replaces any earlier auditMan text; other statuses leave it unchanged.
                if (query.Status == "6")
                {
                    auditMan = " and (Select top 1 p.ProjectID  from Web_VoucherApply_Project p  where p.BillID=Biz.BillID and p.CannelFlag=0) is not Null ";
                }
                else if (query.Status == "-1")
                {
                    auditMan = " and (Select top 1 p.ProjectID  from Web_VoucherApply_Project p  where p.BillID=Biz.BillID and p.CannelFlag=0) is Null  ";
                }
                query.CustomerSign = GetRequestString("CustomerSign");
                 
                DataTable dt = new BLL.Query().QueryAuditDataList(query, length, this.CallCenter, auditMan,start);

                // The totals are read from the first row, so an empty table makes Rows[0] throw,
                // and the catch then reports the error.
                result.recordsTotal = Convert.ToInt32(dt.Rows[0]["RecordCount"]);
                result.recordsFiltered = Convert.ToInt32(dt.Rows[0]["TotalCount"]);
                result.draw = draw;
                // The count and row-number columns are removed so the grid receives only data
                // fields.
                result.data = dt.DeleteColumnByName("RecordCount,TotalCount,Rn");

                return Json(result, JsonRequestBehavior.AllowGet);
            }
        
            catch (Exception ex)
            {
                // On failure, only the message is set; draw and the counts keep their defaults.
                result.errorMessage = ex.Message;
                return Json(result, JsonRequestBehavior.AllowGet);
            }
           
        }



        #endregion

        #region 根据单据ID 获取图片路径
        public ActionResult GetAuditImgUrlByBillID()
        {
            JsonResult json = new JsonResult();
            // The result is serialized to a string first, so the client receives a JSON string
            // that holds JSON. The bill ID is passed as UserGoStateListID.
            json.Data = Newtonsoft.Json.JsonConvert.SerializeObject(new DBUtility.PhoneInterface.Belrator_UserKaoQin().GetUserKaoQinAuditBillImage(new Model.JsonClass.GetUserKaoQinAuditBillImageObject { DBCon = DBName, UserGoStateListID = GetRequestString("BillID") }));
            json.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return json;
        }
        #endregion

    }

}
