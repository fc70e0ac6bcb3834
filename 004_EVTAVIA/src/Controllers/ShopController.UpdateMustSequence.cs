/*
 * Two MVC actions that, after a login check, build an update statement for wl_Order by joining
 * fixed string-table fragments with request values, run it through the shared data helper, and
 * redirect to Index.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.Script.Serialization;
using System.Data;
using Newtonsoft.Json;
using Singletons;


namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        public ActionResult UpdateMustSequence() {

            // When LoadeUse returns false, the caller goes to Home's Index before any SQL runs.
            if (!LoadeUse())
            { return RedirectToAction("Index", "Home"); }
            DBUtility.DbHelperSQL SqlString = DALHelper;
            // The five pieces are joined in array order, so the request values land inside the
            // statement text as given.
            string[] strs = new string[5] { "UPDate wl_Order set MustSequence=1 ", DrRequest(StringTable.GetString(247761)), " and STATUSGJ='5' and ", DrRequest("yjSql"), StringTable.GetString(28575) };
            // Both branches redirect to Index, so the affected row count never changes the
            // response.
            if (SqlString.ExecuteSql(string.Concat(strs)) > 0) { return Redirect("Index"); } else { return Redirect("Index"); }

           
        }

        public ActionResult UpdateMustDo() {

            if (!LoadeUse())
            { return RedirectToAction("Index", "Home"); }
             string feedback = DrRequest(StringTable.GetString(247819));
             string StrSql = DrRequest("StrSql");
             string yjSql=DrRequest("yjSql");
      
             string strs = StringTable.GetString(247849) + feedback + StringTable.GetString(247946) + StrSql + StringTable.GetString(247983) + yjSql + StringTable.GetString(95399);
            // Both branches append identical fragments, so feedback of "1" or anything else
            // produces the same statement.
            if (feedback=="1")
            {
                string[] strArr = new string[] { strs, StringTable.GetString(248012), feedback, StringTable.GetString(247946), StrSql, StringTable.GetString(247983), yjSql, StringTable.GetString(95399) };
                 strs = string.Concat(strArr);
            }
            else
            {
                string[] strArr = new string[] { strs, StringTable.GetString(248012), feedback, StringTable.GetString(247946), StrSql, StringTable.GetString(247983), yjSql, StringTable.GetString(95399) };
                strs = string.Concat(strArr);
            
            }

            // Either branch redirects to Index.
            if (Convert.ToInt32(DALHelper.ExecuteSql(strs)) > 0)
            {
                return Redirect("Index");
            }
            else
            {
                return Redirect("Index");
            }
        }


       
    }
}
