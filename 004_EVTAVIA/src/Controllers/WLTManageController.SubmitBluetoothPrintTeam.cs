/*
 * Saves a team for bluetooth print plates and serves two display actions for wearable terminal
 * types. SubmitBluetoothPrintTeam escapes its inputs, builds SQL text for either a new team (when
 * teamID is empty) or an edit, and checks for a duplicate name before running it. It returns a
 * serialized ResponseData whose code or message tells the outcome. GetPtypeShow maps the request's
 * "type" value to a list of names, queries with it and returns the first table as JSON.
 */
using BLL;
using DBUtility;
using Newtonsoft.Json;
using System;
using System.Web.Mvc;
using Model;

namespace EVTAVIA.Controllers
{
    public partial class WLTManageController : BaseController
    {
        #region 设置员工蓝牙打印号牌
        //teamID    团队ID
        //teamName  团队名称
        //userIDs   员工ID格式：10038,2455,24572,1124,1243
        //styleIDs  号牌样式ID格式：37,25,36,14
        public string SubmitBluetoothPrintTeam(string teamID, string teamName, string userIDs, string styleIDs)
        {
            try
            {
                // The team name goes through StrReplaceWXTSZF before escaping. All four inputs are
                // escaped because they are concatenated straight into SQL text below.
                teamName = EscapeSqlLiteral(Common.Common.StrReplaceWXTSZF(teamName));
                teamID = EscapeSqlLiteral(teamID);
                userIDs = EscapeSqlLiteral(userIDs);
                styleIDs = EscapeSqlLiteral(styleIDs);
                string result = string.Empty;
                // This is the duplicate-name condition. The edit branch extends it to exclude the
                // team's own ID, so keeping the same name on an edit is not counted as a clash.
                string strWhere = " and TeamName='" + teamName + "' ";

                DbHelperSQL db = new DbHelperSQL(this.YGBLSqlConnectionString());
                if (string.IsNullOrEmpty(teamID))
                {
                    //添加团队
                    Guid guidTeamID = Guid.NewGuid();
                    // The "D" format gives the hyphenated 36-character GUID. The same value is
                    // placed in three segments so every part refers to one new team.
                    teamID = guidTeamID.ToString("D");
                    string[] model = new string[15];
                    model[0] = Undefined;
                    model[1] = teamID;
                    model[2] = "\"";
                    model[3] = teamName;
                    model[4] = "\"";
                    model[5] = Common.Common.GetIPAdderss(this);
                    model[6] = Undefined;
                    model[7] = teamID;
                    model[8] = "";
                    // The comma-separated IDs (e.g. 10038,2455) are passed to StrPartation with
                    // "," and a double quote, and its output is spliced in between the
                    // neighbouring segments.
                    model[9] = Common.Common.StrPartation(userIDs, ",", "\"");
                    model[10] = "";
                    model[11] = teamID;
                    model[12] = "";
                    model[13] = Common.Common.StrPartation(styleIDs, ",", "\"");
                    model[14] = "";
                    result = string.Concat(model);
                }
                else
                {
                    //修改团队
                    strWhere = strWhere + " and TeamID<>'" + teamID + "'";
                    string[] model = new string[17];
                    model[0] = Undefined;
                    model[1] = teamName;
                    model[2] = "";
                    model[3] = teamID;
                    model[4] = "";
                    model[5] = teamID;
                    model[6] = "";
                    model[7] = teamID;
                    model[8] = "";
                    model[9] = teamID;
                    model[10] = "";
                    model[11] = Common.Common.StrPartation(userIDs, ",", "\"");
                    model[12] = "";
                    model[13] = teamID;
                    model[14] = "";
                    model[15] = Common.Common.StrPartation(styleIDs, ",", "\"");
                    model[16] = "";
                    result = string.Concat(model);
                }
                ResponseData rd = new ResponseData();
                // Code 100 is set first and then replaced below by either the duplicate-name
                // message or 104/103.
                BaseHandler.SetJsonMessage(rd, 100);
                // A count above zero means another team already uses the name, so the write is
                // skipped.
                if (Convert.ToInt32(db.GetSingle(strWhere)) > 0)
                {
                    BaseHandler.SetJsonMessage(rd, "添加失败，团队名称已存在");
                }
                else
                {
                    // The code is 104 when at least one row is affected and 103 when none are.
                    BaseHandler.SetJsonMessage(rd, (db.ExecuteSql(result) > 0 ? 104 : 103));
                }
                return JsonConvert.SerializeObject(rd);
            }
            catch (Exception ex)
            {
                // Any exception, from conversion or the database, is returned as code 103 with its
                // message instead of being thrown.
                return JsonConvert.SerializeObject(BaseHandler.CatchExce("", 103, ex.Message));
            }
        }
        #endregion

        # region 显示 添加可佩戴终端类型 AddPtypeShow
        /// <summary>
        /// 显示 添加可佩戴终端类型
        /// </summary>
        public ActionResult AddPtypeShow()
        {
            // Returns the default view with no model.
            return View();

        }
        #endregion

        #region 显示 可佩戴终端类型 GetPtypeShow
        /// <summary>
        /// 显示 可佩戴终端类型
        /// </summary>
        public ActionResult GetPtypeShow()
        {
            JsonResult jr = new JsonResult(); //返回值
            string model = UtilConvert.TryToString(Request["type"]);

            string sresult = "";
            // "1" and "2" pick different name lists. Any other value leaves sresult empty when the
            // query runs.
            if (model == "1")
            {
                sresult = "狗牌,号牌,停车牌,友谊牌";
            }
            else if (model == "2")
            {
                sresult = "手环,胸牌";
            }
            DbHelperSQL db = new DbHelperSQL(this.YGBLSqlConnectionString());
            // Only the first table is used. Data holds an already serialized string, so JsonResult
            // encodes it again as a JSON string.
            jr.Data = JsonConvert.SerializeObject(db.Query(sresult).Tables[0]);
            // AllowGet is required, or MVC rejects this JsonResult on GET requests.
            jr.JsonRequestBehavior = JsonRequestBehavior.AllowGet;
            return jr;
        }
        #endregion
    }
}
