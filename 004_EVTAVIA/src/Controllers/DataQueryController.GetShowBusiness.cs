/*
 * Serves three query actions: a business-data list narrowed by the caller's viewing scope, a
 * service-visit schedule page, and a paged sign-in list. GetShowBusiness turns the Auth_IsLook
 * request value and the login id into an SQL condition fragment, hands it to BusinessBLL and
 * returns the table as JSON. The other two actions delegate to the object from getWEBEditionName
 * together with DBName. Errors are returned to the client as message text instead of being thrown.
 */
using BLL;
using DBUtility;
using Model;
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

namespace EVTAVIA.Controllers
{
    public partial class DataQueryController : BaseController
    {
        //业务数据列表
         public ActionResult GetShowBusiness()
         {
             try
             {
                 string fitleJoin="";
                 // Principal scope limits CustomerID to stores assigned to the current login id.
                 if(Convert.ToInt32(Request["Auth_IsLook"])==(int)LookDataFitle.ByPrincipal)
                 {
                      fitleJoin=" and CustomerID in (select assigned_StoreId from t_assigned where status=0 and etype=59764 and assigned_type=56704 and pid="+Convert.ToInt32(LoginId)+")";
                 }

                 // For these scopes the fragments are concatenated, so a row must meet every
                 // condition at once, not just one of them.
                 if(Convert.ToInt32(Request["Auth_IsLook"])==(int)LookDataFitle.ByMyAssigned||Convert.ToInt32(Request["Auth_IsLook"])==(int)LookDataFitle.ByBoss)
                 {
                     string []arr=new string[6];
                     arr[0]=fitleJoin;
                     // Quotes are doubled so the user name stays inside the SQL literal; a null
                     // name becomes an empty string.
                     arr[1]=" and createuser='"+(GetCurrUserName() ?? "").Replace("'", "''")+"'";//只显示该用户录入的数据
                     arr[2]=" and Jingxiaoshangid in (select etypeid from t_etypemapping where etype="+(int)ETypeType.Stores+" and pid='"+Convert.ToInt32(LoginId)+"')";
                     arr[3]=" and EmployeeID in (select equid from t_employees where etype="+(int)ETypeType.Employee+" and assigned_type=56791 and pid="+Convert.ToInt32(LoginId)+")";
                     arr[4]="and Status = 0";
                     arr[5]="and ( State = 0 or State = 2 )";
                     fitleJoin=String.Concat(arr);
                 }
                 DataTable dtBasedata = BusinessBLL.GetShowBusiness(ConnectionHelper.GetConnection(this), fitleJoin, Loginfo);
                 AjaxTableResult<object> jsonObj = new AjaxTableResult<object>();
                 jsonObj.Fill(dtBasedata);
                 jsonObj.success = true;
                 // On success msg holds the row count, not a message.
                 jsonObj.msg = dtBasedata.Rows.Count;
                 return Json(jsonObj);
             }
             catch (Exception ex)
             {
                  // Any failure becomes a JSON object with success false and the exception text.
                  return Json(new { success = false, msg = ex.Message });
             }
         }

        //服务巡店
         public ActionResult ServiceVisitSchedule()
         {   
             ViewBag.StartDate = strDate;

             ViewBag.EndDate = endDate;

             // Visit data is looked up by the start date only; the end date only reaches the view.
             ViewBag.VisitData = getWEBEditionName().GetCusVisitedInfo(strDate, DBName);
                
             return View();
         }

        //获取运营商签到信息
         public ActionResult GetBtypeSignList(string EtypeId, string customerId, string stardate, string enddate, int pagesize, int page,string maxAccuracy,string minAccuracy,string signType)
         {
             try
             {
                 int count = 0;
                 // count is filled by reference with the total for paging.
                 DataTable dt = getWEBEditionName().GetBtypeSignList(LoginId, EtypeId, customerId, stardate, enddate, page, pagesize, ref count, DBName, maxAccuracy, minAccuracy, signType, SysType);
                 string json = DataToJson.ToAjaxTableString(dt, count);
                 return Content(json);
             }
             catch (Exception ex)
             {
                 // Errors come back as plain text, not the table JSON.
                 return Content(ex.Message);
             }
         }
    }
}
