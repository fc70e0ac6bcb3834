/*
 * Saves a visit plan and its detail items from request fields in one SQL batch, answering with a
 * short text result. Every request key, SQL fragment and reply comes from StringTable by number. A
 * non-empty mid selects the path for an existing plan: its header statements are built first, then
 * each item is looked up in the database to choose between two statement shapes. Without mid, a
 * new plan code is generated and every item uses the first shape under that code. The whole batch
 * runs in one ExecuteSql call, whose affected-row count picks the reply.
 */
using Model;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Web;

using System.Web.Mvc;
using BLL;
using WlgjCommon;
using System.Data;
using ClassLibraryMD;
using System.Text;
using DBUtility;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        /// <summary>
        /// 【商配】保存拜访计划
        /// </summary>
        /// <returns></returns>
        public ActionResult SaveCallPlanning()
        {

            try
            {
                // The keys are StringTable entries, not literals, so a field missing from the
                // request yields null here.
                string mid = Request[StringTable.GetString(114502)];
                string serviceuser = Request[StringTable.GetString(140535)];
                string servicename = Request[StringTable.GetString(218470)];
                string todate = Request[StringTable.GetString(230578)];//计划日期
                string endtime = Request[StringTable.GetString(108394)];//计划结束时间
                string details = Request[StringTable.GetString(144929)];
                string planname = Request[StringTable.GetString(230593)];
                string fromuser = Request[StringTable.GetString(230610)];//计划来源人

                //开始时间
                DateTime beginTime = Convert.ToDateTime(todate);
                // Convert.ToDateTime turns a null value into DateTime.MinValue; unparseable text
                // throws and is answered by the catch below.
                DateTime endTime = Convert.ToDateTime(endtime);

                TimeSpan ts = endTime - beginTime;
                // Only the hours component of the span counts, so days are dropped. For example,
                // 09:00 to 11:30 gives a span of 2:30 and Hour 3, and a span of 25 hours gives
                // Hour 2.
                int Hour = ts.Hours + 1;

                // details is expected to be a JSON array; each element is indexed by the field
                // keys read in the loops.
                dynamic list = JsonConvert.DeserializeObject(details);
                DbHelperSQL db = ControllerContext.GetDbHelper();

                StringBuilder strSql = new StringBuilder();

                // A non-empty mid means the plan already exists and is addressed by mid; an empty
                // or missing one creates a new plan.
                if (!string.IsNullOrEmpty(mid))
                {
                    strSql.Append(string.Concat(new string[] {
                        StringTable.GetString(218489), SqlValue(planname),
                        StringTable.GetString(218568), Hour.ToString(),
                        StringTable.GetString(218585), SqlValue(serviceuser),
                        StringTable.GetString(218608), SqlValue(servicename),
                        StringTable.GetString(218635), SqlValue(todate),
                        StringTable.GetString(218660), SqlValue(endtime),
                        StringTable.GetString(230639), SqlValue(fromuser),
                        StringTable.GetString(218683), SqlValue(mid),
                        StringTable.GetString(95399)
                    }));
                    strSql.Append(StringTable.GetString(218716) + SqlValue(mid) + StringTable.GetString(95399));

                    // Items are numbered from 1 by position, so the first array element gets 1.
                    for (int t = 0; t < list.Count; t++)
                    {
                        dynamic item = list[t];
                        string itemName = SqlValue(item[StringTable.GetString(97624)]);
                        string itemCode = SqlValue(item[StringTable.GetString(140520)]);
                        string itemText = SqlValue(item[StringTable.GetString(230662)]);
                        string itemRemark = SqlValue(item[StringTable.GetString(202786)]);

                        string existSql = StringTable.GetString(218874) + itemCode + StringTable.GetString(219018) + SqlValue(mid) + StringTable.GetString(28575);
                        // This lookup runs immediately against the database, before the batch
                        // executes. Two items with the same code in one request therefore both
                        // take the first branch.
                        if (db.Query(existSql).Tables[0].Rows.Count == 0)
                        {
                            // The timestamp is read separately for each item, so items in one
                            // batch can carry slightly different times.
                            strSql.Append(StringTable.GetString(219445) + (t + 1) + StringTable.GetString(192574)
                                + itemName + StringTable.GetString(98654)
                                + SqlValue(mid) + StringTable.GetString(98654)
                                + itemCode + StringTable.GetString(98654)
                                + itemText + StringTable.GetString(219848)
                                + DateTime.Now.ToString(StringTable.GetString(61572)) + StringTable.GetString(219903)
                                + itemRemark + StringTable.GetString(101606));
                        }
                        else
                        {
                            strSql.Append(StringTable.GetString(219047) + (t + 1) + StringTable.GetString(230681)
                                + itemRemark + StringTable.GetString(148222)
                                + DateTime.Now.ToString(StringTable.GetString(61572)) + StringTable.GetString(218683)
                                + SqlValue(mid) + StringTable.GetString(219199)
                                + itemCode + StringTable.GetString(95399));
                        }
                    }
                }
                else
                {
                    //计划编号
                    string applycode = IdWorker.NextId().ToString();

                    // Only an empty string is replaced; a missing field stays null and is passed
                    // to SqlValue as it is.
                    if (fromuser == "")
                    {
                        fromuser = StringTable.GetString(57646);
                    }

                    // applycode is concatenated without SqlValue, because IdWorker returns a
                    // number whose text has no quotes. The header is appended before the items,
                    // which refer to the same code.
                    strSql.Append(string.Concat(new string[] {
                        StringTable.GetString(230720), applycode,
                        StringTable.GetString(99843), Hour.ToString(),
                        StringTable.GetString(192574), SqlValue(planname),
                        StringTable.GetString(98654), SqlValue(serviceuser),
                        StringTable.GetString(98654), SqlValue(servicename),
                        StringTable.GetString(98654), SqlValue(todate),
                        StringTable.GetString(98654), SqlValue(endtime),
                        StringTable.GetString(98654), SqlValue(UserCode),
                        StringTable.GetString(220336), DateTime.Now.ToString(StringTable.GetString(61572)),
                        StringTable.GetString(98654), SqlValue(fromuser),
                        StringTable.GetString(101606)
                    }));

                    for (int t = 0; t < list.Count; t++)
                    {
                        dynamic item = list[t];
                        string itemName = SqlValue(item[StringTable.GetString(97624)]);
                        string itemCode = SqlValue(item[StringTable.GetString(140520)]);
                        string itemText = SqlValue(item[StringTable.GetString(230662)]);
                        string itemRemark = SqlValue(item[StringTable.GetString(202786)]);

                        strSql.Append(StringTable.GetString(219445) + (t + 1) + StringTable.GetString(192574)
                            + itemName + StringTable.GetString(98654)
                            + applycode + StringTable.GetString(98654)
                            + itemCode + StringTable.GetString(98654)
                            + itemText + StringTable.GetString(219848)
                            + DateTime.Now.ToString(StringTable.GetString(61572)) + StringTable.GetString(219903)
                            + itemRemark + StringTable.GetString(101606));
                    }
                }

                // The batch holds all statements, so the reply is decided by the total
                // affected-row count reported for the whole batch.
                if (db.ExecuteSql(strSql.ToString()) > 0)
                {
                    return Content(StringTable.GetString(98149));
                }
                else
                {
                    return Content(StringTable.GetString(98160));
                }

            }
            catch (Exception ex)
            {
                // Any exception, from date parsing, JSON or the database, becomes the response
                // body as its message text.
                return Content(ex.Message);
            }
        }

        /// <summary>
        /// Escapes a value for a quoted SQL string literal by doubling each single quote, so
        /// O'Brien becomes O''Brien. Convert.ToString turns a null object into an empty string.
        /// </summary>
        private static string SqlValue(object value)
        {
            string text = Convert.ToString(value);
            return text == null ? null : text.Replace("'", "''");
        }

    }
}
