/*
 * Serves workbench requests for the shop controller by building SQL text with string.Format and
 * running it through DbHelperSQL on the main connection keyed "1". The first action returns a
 * query result as JSON. The other two report their outcome as the strings "true" or "false", or
 * return the exception message if anything throws. The planning check sends its text inputs
 * through EscapeSqlText before placing them inside quoted SQL literals.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;

using Model;
using DBUtility;
using Newtonsoft.Json;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        /// <summary>
        /// 工作台个数打开标识
        /// </summary>
        /// <returns></returns>
        public ActionResult GetWltWorkBenchLimitValue()
        {
            var result = new ResponseData();
            // Both the query template and its second argument come from StringTable, and the
            // current user's ID fills placeholder {0}.
            string sql = string.Format(StringTable.GetString(250238), LoginUserID, StringTable.GetString(28575));
            // Only the first table of the result set is kept, wrapped in ResponseData and
            // serialized with Json.NET.
            result.data = DbHelperSQL.Query(DbHelperSQL.GetMainConnection()["1"], sql).Tables[0];
            return Content(JsonConvert.SerializeObject(result));
        }

        /// <summary>
        /// 更新工作台中的，待处理单据的是否有不确定数据模块之用
        /// </summary>
        /// <param name="teamid">工作台id</param>
        /// <param name="moduleid">模块id</param>
        /// <param name="allownotdo">是否有不确定数据</param>
        /// <returns>true 成功，false 失败</returns>
        public string UpdateAllowNotDo(string teamid, string moduleid, string allownotdo)
        {
            try
            {
                //调用公共方法  校验用户是否已经登陆 但是程序未异常退出 对cookie进行实时校验
                ValidateUserLogin();
                // number is scratch: the parses only check that each argument is an integer, and
                // the original strings are what go into the SQL.
                long number;
                if (!long.TryParse(teamid, out number) || !long.TryParse(moduleid, out number) || !long.TryParse(allownotdo, out number))
                {
                    return "false";
                }
                // The placeholders are out of order: {2} is allownotdo, {0} is teamid and {1} is
                // moduleid.
                string sql = string.Format("update UserTeamSetting set AllowNotDo={2} where TeamID={0} and ModuleID={1}", teamid, moduleid, allownotdo);
                // At least one UserTeamSetting row must match the team and module; zero affected
                // rows gives "false".
                if (DbHelperSQL.ExecuteSql(DbHelperSQL.GetMainConnection()["1"], sql) > 0)
                {
                    return "true";
                }
                else
                {
                    return "false";
                }
            }
            catch (Exception ex)
            {
                // Failures, including any thrown by ValidateUserLogin, return the exception text
                // rather than "false".
                return ex.Message;
            }
        }

        /// <summary>
        /// 判断当前待办理单据是否有在客户联络计划中
        /// </summary>
        /// <param name="etypeid">ETypeID</param>
        /// <param name="begindate">开始时间</param>
        /// <param name="enddate">结束时间</param>
        /// <param name="billid">单据ID</param>
        /// <returns></returns>
        public string BoolIsHaveCallPlanning(string etypeid, string begindate, string enddate, string billid)
        {
            try
            {
                if (!string.IsNullOrEmpty(etypeid))
                {
                    long etypeNumber;
                    // etypeid goes into the SQL unquoted, so it must parse as a long; otherwise
                    // the message from StringTable entry 252227 is returned, as for an empty
                    // etypeid.
                    if (!long.TryParse(etypeid, out etypeNumber))
                    {
                        return StringTable.GetString(252227);
                    }
                    string strBillIDS = "";
                    if (!string.IsNullOrEmpty(billid))
                    {
                        // The clause starts with "and" so it can follow the date condition
                        // directly.
                        strBillIDS += "and  p7.BillID<>'" + EscapeSqlText(billid) + "'";//不包含当前任务单据
                    }
                    // BETWEEN includes both end dates.
                    string strSql = string.Format(@" select cast(ISNULL(count(p7.ID),'0') as INT) as rowsCount
                            from CFTPlanningLink p7
                            where p7.ETypeID={0} and p7.Dated between '{1}' and '{2}' {3}
                            ", etypeid, EscapeSqlText(begindate), EscapeSqlText(enddate), strBillIDS);
                    var count =  Convert.ToInt32(DbHelperSQL.ExecuteScalar(DbHelperSQL.GetMainConnection()["1"], strSql));
                    // A count of 0 gives "true" and a count of 2 gives "false", so "true" means no
                    // matching planning link.
                    if(count <= 0)
                    {
                        return "true";
                    }
                    return "false";
                }
                return StringTable.GetString(252227);
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private static string EscapeSqlText(string value)
        {
            // Each single quote is doubled, so a'b becomes a''b; null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
