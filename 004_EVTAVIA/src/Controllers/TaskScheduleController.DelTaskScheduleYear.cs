/*
 * Deletes the client-level rows for a posted year. A request without a session user is redirected.
 * The year is parsed, and a check query decides whether the year may be removed. If it may, one
 * batch deletes WY_ClientNumLevelYear rows dated after November 30 of that year. Every other
 * outcome returns a ResponseData JSON object.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using DBUtility;

namespace EVTAVIA.Controllers
{
	public partial class TaskScheduleController : BaseController
	{
		public ActionResult DelTaskScheduleYear()
		{
			if (ValConfig.IsWebStr(Session["UserID"]) == "")
			{
				return RedirectToAction("{redirect-action}", "{redirect-controller}");
			}

			ResponseData resData = new ResponseData();

            try
            {
                //接收传递值
                string Year = Request["year"];

                int yearValue;
                // A missing or non-numeric year returns result -1 without touching the database.
                if (!int.TryParse(Year, out yearValue))
                {
                    resData.result = -1;
                    resData.msg = "没有数据删除";
                    return Json(resData);
                }
                // Rewriting Year from the parsed int leaves only the normalised number in the SQL
                // text; for example " 2024" becomes "2024".
                Year = yearValue.ToString();

                // If the check returns any row, the deletion is blocked.
                if (DALHelper.Query("{year-check-query}" + Year + ".11.30'").Tables[0].Rows.Count > 0)
                {
                    resData.result = -1;
                    resData.msg = "{year-in-use-message}";
                }
                else
                {
                    DbHelperSQL db = DALHelper;
                    // The session user name and the current time go in the same batch ahead of the
                    // DELETE. Only a positive ExecuteSql result is reported as success.
                    if (db.ExecuteSql("{delete-query-part-1}" + ValConfig.IsWebStr(Session["UserName"]) + "{delete-query-part-2}" + DateTime.Now.ToString("{time-format}") + "DELETE FROM WY_ClientNumLevelYear WHERE Years>'" + Year + ".11.30'") > 0)
                    {
                        resData.result = 1;
                        resData.msg = "删除成功！";
                    }
                    else
                    {
                        resData.result = -1;
                        resData.msg = "没有数据删除";
                    }
                }

                return Json(resData);
            }
            catch (Exception ex)
            {
                // Any exception becomes a -1 response carrying the exception message.
                resData.result = -1;
                resData.msg = ex.Message;
                return Json(resData);
            }
		}

    }
}
