/*
 * Serves JSON data for selection lists and paged tables. The two paged actions read filters from
 * the request, strip apostrophes from each, copy them into a query object, and pass it to the
 * object returned by getWEBEditionName. That call also receives start, a clamped length and a
 * count by reference, and its result table is wrapped in a DataTablesReturn. The other actions
 * return whole lookup tables, either from that same object or from direct DbHelperSQL queries
 * against DBName. Each result is first turned into a string by Json.NET and then passed to MVC's
 * JSON result, so clients receive a JSON-encoded string that they must parse again.
 */
using System;
using System.Web.Mvc;
using DBUtility;
using static Model.Web_Query;
using Newtonsoft.Json;

namespace EVTAVIA.Controllers
{
    public partial class SelectController : BaseController
    {
        /// <summary>
        /// Answers a DataTables-style request: start is the row offset, length is the page size,
        /// and draw is the client's request counter, which is echoed back unchanged.
        /// </summary>
        public ActionResult GetKtypeSelect(int start, int length, int draw)
        {
            var rm = new DataTablesReturn();
            try
            {
                var count = 0;
                var queryKtype = new Query_Ktype();
                // query and queryKtype name the same instance, so the assignment made through
                // query lands in the object passed to GetKtypeSelect.
                var query = queryKtype;
                // The intCarId request value goes into sCompanyName; a missing value becomes an
                // empty string and apostrophes are removed, so O'Neil becomes ONeil.
                var ktypeName = string.IsNullOrEmpty(Request["intCarId"]) ? "" : Request["intCarId"].Replace("'", "");
                query.sCompanyName = ktypeName;
                queryKtype.isUsed = !string.IsNullOrEmpty(Request["isUsed"]) ? Request["isUsed"].Replace("'", "") : "";
                queryKtype.dtSearchBegin = !string.IsNullOrEmpty(Request["beginDate"]) ? Request["beginDate"].Replace("'", "") : "";
                queryKtype.dtSearchEnd = !string.IsNullOrEmpty(Request["endDate"]) ? Request["endDate"].Replace("'", "") : "";
                queryKtype.sBusinessType = !string.IsNullOrEmpty(Request["businessType"]) ? Request["businessType"].Replace("'", "") : "";

                // A length below 1, such as the -1 DataTables sends for showing all rows, is
                // raised to 1. The callee fills count, which becomes recordsFiltered.
                var dt = getWEBEditionName().GetKtypeSelect(start, length < 1 ? 1 : length, ref count, queryKtype,
                    DBName);

                rm.draw = draw;
                // recordsTotal is the number of rows actually returned in this page, not a count
                // taken from the callee.
                rm.recordsTotal = dt.Rows.Count;
                rm.data = dt;
                rm.recordsFiltered = count;
            }
            catch (Exception e)
            {
                // On any exception only error is set, and the response still goes out as an
                // ordinary JSON result.
                rm.error = e.Message;
            }
            // Without a JsonRequestBehavior, MVC's default refuses GET requests, unlike the lookup
            // actions below, which set AllowGet.
            return Json(JsonConvert.SerializeObject(rm));
        }

        public ActionResult V_EtypeSelect()
        {
            return View();
        }

        /// <summary>
        /// Follows GetKtypeSelect step for step, but stores intEtypeId in sDepartName and queries
        /// through GetEtypeSelect.
        /// </summary>
        public ActionResult GetEtypeSelect(int start, int length, int draw)
        {
            var rm = new DataTablesReturn();
            try
            {
                var count = 0;
                var queryEtype = new Query_Etype();
                var query = queryEtype;
                var eName = string.IsNullOrEmpty(Request["intEtypeId"]) ? "" : Request["intEtypeId"].Replace("'", "");
                query.sDepartName = eName;
                queryEtype.isUsed = !string.IsNullOrEmpty(Request["isUsed"]) ? Request["isUsed"].Replace("'", "") : "";
                queryEtype.dtSearchBegin = !string.IsNullOrEmpty(Request["beginDate"]) ? Request["beginDate"].Replace("'", "") : "";
                queryEtype.dtSearchEnd = !string.IsNullOrEmpty(Request["endDate"]) ? Request["endDate"].Replace("'", "") : "";
                queryEtype.sBusinessType = !string.IsNullOrEmpty(Request["businessType"]) ? Request["businessType"].Replace("'", "") : "";
                var dt = getWEBEditionName().GetEtypeSelect(start, length < 1 ? 1 : length, ref count,
                    queryEtype, DBName);
                rm.draw = draw;
                rm.recordsTotal = dt.Rows.Count;
                rm.data = dt;
                rm.recordsFiltered = count;
            }
            catch (Exception e)
            {
                rm.error = e.Message;
            }
            return Json(JsonConvert.SerializeObject(rm));
        }

        public ActionResult GetTaskScheduleYear()
        {
            // Distinct years in ascending order, so several TaskSchedule rows for one year yield a
            // single entry.
            var json = new JsonResult
            {
                Data =
                    JsonConvert.SerializeObject(new DbHelperSQL(DBName)
                        .Query("select distinct Year from TaskSchedule order by Year").Tables[0]),
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
            return json;
        }

        public ActionResult GetEditionName()
        {
            // Returns the edition names whose UserId matches the current LoginId.
            var json = new JsonResult
            {
                Data =
                    JsonConvert.SerializeObject(new DbHelperSQL(DBName)
                        .Query("select EditionName from Edition where UserId='" + LoginId + "'").Tables[0]),
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
            return json;
        }

        public ActionResult GetEmployeeList()
        {
            // intDepartId is passed without apostrophe stripping and is null when absent; the two
            // leading arguments are empty strings.
            var json = new JsonResult
            {
                Data =
                    JsonConvert.SerializeObject(getWEBEditionName().GetEmployeeList("", "",
                        Request["intDepartId"], DBName)),
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
            return json;
        }

        public ActionResult GetDepartmentList()
        {
            var json = new JsonResult
            {
                Data =
                    JsonConvert.SerializeObject(getWEBEditionName().GetDepartmentSelect(DBName)),
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
            return json;
        }

        public ActionResult GetStypeList()
        {
            var json = new JsonResult
            {
                Data =
                    JsonConvert.SerializeObject(getWEBEditionName().GetStypeSelect(DBName)),
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
            return json;
        }

        public ActionResult GetBelratorMoneyType()
        {
            // Returns every MoneyType row's id and name, unfiltered and in no set order.
            var json = new JsonResult
            {
                Data =
                    JsonConvert.SerializeObject(new DbHelperSQL(DBName)
                        .Query("select MoneyTypeId, MoneyTypeName from MoneyType").Tables[0]),
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
            return json;
        }

        public ActionResult GetExpenseSubject()
        {
            var json = new JsonResult
            {
                Data =
                    JsonConvert.SerializeObject(getWEBEditionName().GetExpenseSubject("", DBName)),
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
            return json;
        }

        public ActionResult GetCollectionAccount()
        {
            var json = new JsonResult
            {
                Data = JsonConvert.SerializeObject(getWEBEditionName().GetCollectionAccount(
                    "", DBName)),
                JsonRequestBehavior = JsonRequestBehavior.AllowGet
            };
            return json;
        }
    }
}
