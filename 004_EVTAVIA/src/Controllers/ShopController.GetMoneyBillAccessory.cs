/*
 * Reads and writes ticket-type records through DbHelperSQL against the database named by DBName.
 * The SQL is built by joining fixed StringTable fragments with form values passed through
 * EscapeSqlText. GetMoneyBillAccessory queries by one form value and returns the first result
 * table converted by DataToJson.Trans. The other two actions first require a non-empty LoginName,
 * otherwise redirecting to the login page. They then fill a ResponseData and return it as JSON
 * through ReturnResult. UpdateTicketType picks update or insert by whether an ID form field is
 * present, and checks for a title clash before writing.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using System.Data;
using System.Text;
using BLL;
using System.Web.UI.WebControls;
using System.Security.Cryptography;
using Singletons;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Filters;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Net.Http.Headers;
using DBUtility;
using Model;

namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
          /// <summary>
          /// 获取彩种配件分类
          /// </summary>
          /// <returns></returns>
        public ActionResult GetMoneyBillAccessory()
        {
            try
            {
                // Only Tables[0] of the result is used. The escaped form value sits between two
                // fixed fragments. If the query fails, the catch below handles it.
                DataTable dt = new DbHelperSQL(DBName).Query(string.Concat(StringTable.GetString(241548), EscapeSqlText(Request.Form[StringTable.GetString(114502)]), StringTable.GetString(241700))).Tables[0];
                return Json(DataToJson.Trans(dt));
            }
            catch (Exception ex)
            {
                // On failure the client still gets a JSON result, but it holds only the exception
                // message instead of converted rows.
                return Json(ex.Message);
            }
            
        }

          /// <summary>
          /// 获取彩票类型
          /// </summary>
          /// <param name="pageSize"></param>
          /// <param name="page"></param>
          /// <returns>彩票类型列表</returns>
          public ActionResult GetBelrator_LotteryTicketType(int pageSize, int page)
        {
            #region 判断是否登录
            if (string.IsNullOrEmpty(LoginName))
            {
                return RedirectToAction("Index", "Login");
            }
            #endregion
            ResponseData response = new ResponseData();

            try
            {
                #region 获取数据
                // The returned data comes from GetLoginUserList on the object from
                // getWEBEditionName. totalCount below comes from a separate query.
                response.data = getWEBEditionName().GetLoginUserList(DBName);
                DbHelperSQL db = new DbHelperSQL(DBName);
                string sql = StringTable.GetString(241766);
                // The flag field is compared with one fixed string. A match selects one integer
                // constant; any other value, including a missing field, selects the other. That
                // number is appended directly to the SQL text.
                int isAccount = Request.Form[StringTable.GetString(241745)] == StringTable.GetString(61411) ? IntConstants.GetInt(89840) : IntConstants.GetInt(89836);
                // totalCount is the row count of the whole returned table, so every matching row
                // is fetched just to count it.
                response.totalCount = db.Query(sql + isAccount.ToString()).Tables[0].Rows.Count;
                #endregion
                response.success = true;
                return Json(ReturnResult(response));
            }
            catch (Exception ex)
            {
                // A failure still yields a normal JSON response, with success false and the
                // exception message in msg.
                response.success = false;
                response.msg = ex.Message;
                return Json(ReturnResult(response));
            }

        }

          /// <summary>
          /// 新增或修改彩票类型
          /// </summary>
          /// <returns></returns>
        public ActionResult UpdateTicketType()
        {
            #region 判断是否登录
            if (string.IsNullOrEmpty(LoginName))
            {
                return RedirectToAction("Index", "Login");
            }
            #endregion
            ResponseData response = new ResponseData();
            try
            {
                // Form fields arrive as strings, and a missing field reads as null.
                string isAccount = Request.Form[StringTable.GetString(241745)];
                string ID = Request.Form[StringTable.GetString(241928)];
                string Title = Request.Form[StringTable.GetString(241939)];
                string TicketImgPath = Request.Form[StringTable.GetString(241960)];
                string TicketContent = Request.Form[StringTable.GetString(158845)];

                // A non-empty ID means edit an existing record. An empty or missing ID falls
                // through to the insert branch.
                if (!string.IsNullOrEmpty(ID))
                {
                    DbHelperSQL checkDb = new DbHelperSQL(DBName);
                    string[] strWhere = new string[5];
                    // The clash check combines the escaped title with the escaped ID. Any returned
                    // row blocks the update.
                    strWhere[0] = StringTable.GetString(241979);
                    strWhere[1] = EscapeSqlText(Title);
                    strWhere[2] = StringTable.GetString(232330);
                    strWhere[3] = EscapeSqlText(ID);
                    strWhere[4] = StringTable.GetString(242131);
                    if (checkDb.Query(string.Concat(strWhere)).Tables[0].Rows.Count > 0)
                    {
                        // The message places Title, as received, between two fixed fragments.
                        response.msg = string.Concat(StringTable.GetString(242136), Title, StringTable.GetString(242145));
                        response.success = false;
                    }
                    else
                    {
                        DbHelperSQL updateDb = new DbHelperSQL(DBName);
                        string[] strSet = new string[9];
                        strSet[0] = StringTable.GetString(242164);
                        strSet[1] = EscapeSqlText(Title);
                        strSet[2] = StringTable.GetString(99843);
                        // The same flag comparison decides two parts of the statement. It picks
                        // the fragment in strSet[3] and whether the image path or the content
                        // field becomes the written value.
                        strSet[3] = isAccount == StringTable.GetString(61411) ? StringTable.GetString(242284) : StringTable.GetString(242261);
                        strSet[4] = StringTable.GetString(242303);
                        strSet[5] = EscapeSqlText(isAccount == StringTable.GetString(61411) ? TicketImgPath : TicketContent);
                        strSet[6] = StringTable.GetString(242308);
                        strSet[7] = EscapeSqlText(ID);
                        strSet[8] = StringTable.GetString(28608);
                        // ExecuteSql reports affected rows. Zero, for example when no row has this
                        // ID, is reported as a failure, not an exception.
                        if (updateDb.ExecuteSql(string.Concat(strSet)) > 0)
                        {
                            response.msg = StringTable.GetString(129070);
                            response.success = true;
                        }
                        else
                        {
                            response.msg = StringTable.GetString(129079);
                            response.success = false;
                        }
                    }
                }
                else
                {
                    // On the insert path the clash check uses the escaped title alone, with no ID.
                    if (new DbHelperSQL(DBName).Query(string.Concat(StringTable.GetString(241979), EscapeSqlText(Title), StringTable.GetString(28575))).Tables[0].Rows.Count > 0)
                    {
                        response.msg = string.Concat(StringTable.GetString(242136), Title, StringTable.GetString(242145));
                        response.success = false;
                    }
                    else
                    {
                        DbHelperSQL insertDb = new DbHelperSQL(DBName);
                        string[] strInsert = new string[11];
                        strInsert[0] = StringTable.GetString(242345);
                        strInsert[1] = isAccount == StringTable.GetString(61411) ? StringTable.GetString(242284) : StringTable.GetString(242261);
                        strInsert[2] = StringTable.GetString(242483);
                        // The flag also sets the stored type number. A matching flag gives
                        // IntConstants.GetInt(89984); anything else gives GetInt(89980).
                        int typeValue = isAccount == StringTable.GetString(61411) ? IntConstants.GetInt(89984) : IntConstants.GetInt(89980);
                        strInsert[3] = typeValue.ToString();
                        strInsert[4] = StringTable.GetString(192574);
                        // The new record is tied to the logged-in user's ID from CurrentUser.
                        strInsert[5] = CurrentUser.UserID.ToString();
                        strInsert[6] = StringTable.GetString(98654);
                        strInsert[7] = EscapeSqlText(Title);
                        strInsert[8] = StringTable.GetString(98654);
                        strInsert[9] = EscapeSqlText(isAccount == StringTable.GetString(61411) ? TicketImgPath : TicketContent);
                        strInsert[10] = StringTable.GetString(242520);
                        // The insert counts as successful only when at least one row was written.
                        if (insertDb.ExecuteSql(string.Concat(strInsert)) > 0)
                        {
                            response.msg = StringTable.GetString(129088);
                            response.success = true;
                        }
                        else
                        {
                            response.msg = StringTable.GetString(129097);
                            response.success = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from any branch end up here, so the client gets success false with
                // the message instead of an error status.
                response.success = false;
                response.msg = ex.Message;
            }
            // Every branch after the login check reaches this single return, so the response shape
            // is the same on each path.
            return Json(ReturnResult(response));
        }
    }
}
