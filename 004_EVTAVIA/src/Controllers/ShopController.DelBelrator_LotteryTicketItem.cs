/*
 * Four back-office endpoints return JSON: one deletes a LotteryTicketItem row by id, and three
 * read the WorkBenchBill, WorkBenchTeam and WorkBenchTeamModule tables. Each one first checks
 * OMS_UserKey. It builds SQL text with request values passed through SqlText and runs it through
 * DALHelper. It then serializes a ResponseData carrying 401401 on success, or 209901 and the
 * exception message on failure. The module endpoint joins modules to the team rows of one sign and
 * derives a per-row switch flag.
 */
using BLL;
using Model;
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        /// <summary>
        /// 后台删除彩票项
        /// </summary>
        public ActionResult DelBelrator_LotteryTicketItem()
        {
            // An empty OMS_UserKey redirects to the login page instead of returning JSON.
            if (string.IsNullOrEmpty(OMS_UserKey))
                return RedirectToAction("Index", "Login");

            ResponseData msg = new ResponseData();
            try
            {
                // The affected-row count decides the outcome, so a missing or unmatched id deletes
                // nothing and takes the 401402 branch rather than throwing.
                if (DALHelper.ExecuteSql("delete from LotteryTicketItem where Id='" + SqlText(Request["id"]) + "'") > 0)
                {
                    msg.Code = 401401;
                    msg.Msg = "操作成功";
                }
                else
                {
                    msg.Code = 401402;
                    msg.Msg = "操作失败";
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a database error, comes back in the same JSON shape
                // with its message in Msg.
                msg.Code = 209901;
                msg.Msg = ex.Message;
            }

            return Content(Newtonsoft.Json.JsonConvert.SerializeObject(msg));
        }

        /// <summary>
        /// BELRATOR 个人中心订单
        /// </summary>
        public ActionResult GetBelratorWorkBenchBill()
        {
            if (string.IsNullOrEmpty(OMS_UserKey))
                return RedirectToAction("Index", "Login");

            ResponseData msg = new ResponseData();

            try
            {
                // Only the first result table is sent, holding every WorkBenchBill row without a
                // filter; Msg stays unset on success.
                msg.Data = DALHelper.Query("select * from WorkBenchBill").Tables[0];
                msg.Code = 401401;
            }
            catch (Exception ex)
            {
                msg.Code = 209901;
                msg.Msg = ex.Message;
            }

            return Content(Newtonsoft.Json.JsonConvert.SerializeObject(msg));
        }

        /// <summary>
        /// BELRATOR 个人中心模块
        /// </summary>
        public ActionResult GetBelratorWorkBenchTeam()
        {
            if (string.IsNullOrEmpty(OMS_UserKey))
                return RedirectToAction("Index", "Login");

            ResponseData msg = new ResponseData();

            try
            {
                string where = "";

                // Without sign, where stays empty and all team rows come back ordered by paixu;
                // with sign a, the query becomes "where 1=1 and sign='a' order by paixu".
                if (!string.IsNullOrEmpty(Request["sign"]))
                {
                    where = where + " and sign='" + SqlText(Request["sign"]) + "'";
                }

                msg.Data = DALHelper.Query("select * from WorkBenchTeam where 1=1" + where + " order by paixu").Tables[0];
                msg.Code = 401401;
            }
            catch (Exception ex)
            {
                msg.Code = 209901;
                msg.Msg = ex.Message;
            }

            return Content(Newtonsoft.Json.JsonConvert.SerializeObject(msg));
        }

        /// <summary>
        /// BELRATOR 左侧导航栏模块
        /// </summary>
        public ActionResult GetBelratorWorkBenchTeamModule()
        {
            if (string.IsNullOrEmpty(OMS_UserKey))
                return RedirectToAction("Index", "Login");

            ResponseData msg = new ResponseData();

            try
            {
                if (!string.IsNullOrEmpty(Request["sign"]))
                {
                    // The left join keeps every module, and paixu is null for modules with no team
                    // row for this sign; switch starts as a false bit column.
                    System.Data.DataTable dt_team = DALHelper.Query("select m.*, t.paixu, cast(0 as bit) as [switch] from WorkBenchTeamModule m left join WorkBenchTeam t on t.ModuleId = m.Id and t.sign='" + SqlText(Request["sign"]) + "' order by m.Id").Tables[0];
                    foreach (DataRow nr in dt_team.Rows)
                    {
                        // A null paixu converts to an empty string, so switch is false; any value,
                        // such as 3, sets it true.
                        if (string.IsNullOrEmpty(nr["paixu"].ToString()))
                        {
                            nr["switch"] = false;
                        }
                        else
                        {
                            nr["switch"] = true;
                        }
                    }
                    msg.Data = dt_team;
                }
                else
                {
                    // A missing sign yields an empty table under code 401401, not an error.
                    msg.Data = new System.Data.DataTable();
                }

                msg.Code = 401401;
            }
            catch (Exception ex)
            {
                msg.Code = 209901;
                msg.Msg = ex.Message;
            }

            return Content(Newtonsoft.Json.JsonConvert.SerializeObject(msg));
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a quoted SQL literal; O'Neil becomes
        /// O''Neil, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
