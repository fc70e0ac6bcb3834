/*
 * Runs a batch of database statements built from a JSON array in the request, for a logged-in
 * user. Two request values pick one of four branches. Each branch adds one statement fragment per
 * non-empty array item and passes the combined text to DbHelperSQL. The reply is one of two fixed
 * strings, chosen by whether any rows were affected.
 */
using System;
using System.Web;
using System.Web.Mvc;
using DBUtility;
using Newtonsoft.Json;
using Singletons;


namespace EVTAVIA.Controllers
{
     public partial class WLTManageController : BaseController
    {
        #region Home
        public ActionResult AddMorePtypeShow() {    
            // A role of 0 redirects to the login page before any request data is read.
            if  (LoginRole()==0){
     return  RedirectToAction("Index","Login");              
       }

      string cid0 = Convert.ToString(Request[StringTable.GetString(441428)]);
      string ccid = Convert.ToString(Request[StringTable.GetString(72233)]);
      string dataKey = StringTable.GetString(76804);
      // If no branch matches, c stays empty and is still passed to ExecuteSql below.
      string c = "";

  if (cid0 == StringTable.GetString(441447)) {
    if (ccid == StringTable.GetString(24823)) {
      c = "";
      if (!string.IsNullOrEmpty(Convert.ToString(Request[dataKey]))) {
        // The payload is parsed as dynamic JSON, so Count and indexing require a JSON array; an
        // object or other shape fails at runtime.
        dynamic list = JsonConvert.DeserializeObject(Request[dataKey]);
        if (list.Count > 0) {
          for (int m = 0; m < list.Count; m++) {
            if (!string.IsNullOrEmpty(list[m].ToString())) {
              // Each fragment carries a 1-based position and the current time, so the third item
              // gets 3 and all items share near-identical timestamps.
              string head = StringTable.GetString(441462) + (m + 1).ToString() + StringTable.GetString(237006) + DateTime.Now.ToString(StringTable.GetString(61572)) + StringTable.GetString(301831);
              // This branch reads the item's property named by dataKey and doubles single quotes,
              // so O'Neil becomes O''Neil inside the quoted literal.
              c = c + (head + Convert.ToString((object)list[m][dataKey]).Replace("'", "''") + StringTable.GetString(291975));
            }
          }
        }
      }
    } else if (ccid == StringTable.GetString(201763)) {
      c = "";
      if (!string.IsNullOrEmpty(Convert.ToString(Request[dataKey]))) {
        dynamic list = JsonConvert.DeserializeObject(Request[dataKey]);
        if (list.Count > 0) {
          for (int y = 0; y < list.Count; y++) {
            if (!string.IsNullOrEmpty(list[y].ToString())) {
              string head = StringTable.GetString(441616) + DateTime.Now.ToString(StringTable.GetString(61572)) + StringTable.GetString(441996);
              // Here the whole item is used rather than a property, and no position number is
              // added.
              c = c + (head + Convert.ToString((object)list[y]).Replace("'", "''") + StringTable.GetString(8557));
            }
          }
        }
      }
    }
  }

  if (cid0 == StringTable.GetString(442029)) {
    if (ccid == StringTable.GetString(24823)) {
      c = "";
      if (!string.IsNullOrEmpty(Convert.ToString(Request[dataKey]))) {
        dynamic list = JsonConvert.DeserializeObject(Request[dataKey]);
        if (list.Count > 0) {
          for (int m = 0; m < list.Count; m++) {
            if (!string.IsNullOrEmpty(list[m].ToString())) {
              string head = StringTable.GetString(442042) + (m + 1).ToString() + StringTable.GetString(237006) + DateTime.Now.ToString(StringTable.GetString(61572)) + StringTable.GetString(301831);
              c = c + (head + Convert.ToString((object)list[m][dataKey]).Replace("'", "''") + StringTable.GetString(291975));
            }
          }
        }
      }
    } else if (ccid == StringTable.GetString(201763)) {
      c = "";
      if (!string.IsNullOrEmpty(Convert.ToString(Request[dataKey]))) {
        dynamic list = JsonConvert.DeserializeObject(Request[dataKey]);
        if (list.Count > 0) {
          for (int y = 0; y < list.Count; y++) {
            if (!string.IsNullOrEmpty(list[y].ToString())) {
              string head = StringTable.GetString(442167) + DateTime.Now.ToString(StringTable.GetString(61572)) + StringTable.GetString(441996);
              c = c + (head + Convert.ToString((object)list[y]).Replace("'", "''") + StringTable.GetString(8557));
            }
          }
        }
      }
    }
  }

      // ExecuteSql's return value is compared to zero, so a batch that runs but changes no rows
      // gets the second reply.
      if (DbHelperSQL.ExecuteSql(c) > 0) {
        return Content(StringTable.GetString(129070));
      } else {
        return Content(StringTable.GetString(129079));
      }
    
        }
        #endregion
    }
}
