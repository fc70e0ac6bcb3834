using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web.Mvc;
using Newtonsoft.Json;
using Singletons;

namespace EVTAVIA.Controllers
{
    public partial class ShopController
    {
        private readonly StringBuilder sb = new StringBuilder();
        private readonly StringBuilder strWhere = new StringBuilder();

        /// <summary>
        /// The page's values of the user's page (ViewBag).
        /// </summary>
        private dynamic PageData
        {
            get { return ViewBag; }
        }

        private PagingDb db
        {
            get { return new PagingDb(DALHelper); }
        }

        private string OMS_UserKey
        {
            get { return LoginId; }
        }

        private string AllUserID
        {
            get { return LoginId; }
        }

        private string CurrentUserId
        {
            get { return LoginId; }
        }

        private string LoginUserID
        {
            get { return LoginId; }
        }

        private string UserCode
        {
            get { return LoginId; }
        }

        /// <summary>
        /// The rights of the signed-in user as bits: every right for the admin account, none for the others.
        /// </summary>
        private AccessRight AccessBit
        {
            get { return LoginName == "admin" ? (AccessRight)~0 : 0; }
        }

        private bool LoadeUse()
        {
            return !IsOverdue();
        }

        private bool IsUnLogged()
        {
            return IsOverdue();
        }

        /// <summary>
        /// Throws when the sign-in has run out (the caller answers "false").
        /// </summary>
        private void ValidateUserLogin()
        {
            if (IsOverdue())
            {
                throw new InvalidOperationException("not signed in");
            }
        }

        private string DrRequest(string name)
        {
            return Request[name] ?? "";
        }

        /// <summary>
        /// A message of the hidden texts by number, an error's message, or the value itself.
        /// </summary>
        private static object GetOutString(object value)
        {
            if (value is int)
            {
                return StringTable.GetString((int)value);
            }
            Exception ex = value as Exception;
            return ex != null ? ex.Message : value;
        }

        private static ActionResult Failure(Controller controller, string message)
        {
            return new System.Web.Mvc.ContentResult { Content = message };
        }

        private static ActionResult JsonMsg(Controller controller, string message)
        {
            return new System.Web.Mvc.ContentResult { Content = JsonConvert.SerializeObject(new { msg = message }), ContentType = "application/json" };
        }

        private ActionResult AjaxReturnJson(bool success, OperationResult code, object data)
        {
            return Content(JsonConvert.SerializeObject(new { success = success, code = (int)code, data = data }), "application/json");
        }

        private ActionResult AjaxReturnJson(bool success, OperationResult code)
        {
            return AjaxReturnJson(success, code, null);
        }

        private ActionResult AjaxReturnJson(bool success, Exception ex)
        {
            return Content(JsonConvert.SerializeObject(new { success = success, code = (int)OperationResult.Exception, msg = ex.Message }), "application/json");
        }

        private static object ReturnResult(ResponseData response)
        {
            return JsonConvert.SerializeObject(response);
        }

        private static object Error(string message)
        {
            return new { success = false, msg = message };
        }

        private static string GetServerErrorMessage(Exception ex)
        {
            return ex.Message;
        }

        private static string FullSql_FindTeamUser_new(string userId, string name)
        {
            return "select * from WorkBenchTeamUser where UserID='" + userId.Replace("'", "''") + "' and UserName like '%" + name + "%'";
        }

        /// <summary>
        /// The paging procedure of the user lists.
        /// </summary>
        private static string getProName()
        {
            return "sp_Pager";
        }

        /// <summary>
        /// One page of the rows the SQL text selects, through the paging procedure.
        /// </summary>
        private DataTable GetDataTableBySpPager(string procedure, int page, int pageSize, out int total, string sql, string shopId)
        {
            DataTable table = DALHelper.RunProcedure(procedure, new IDataParameter[] { new SqlParameter("@sql", sql ?? ""), new SqlParameter("@page", page), new SqlParameter("@pagesize", pageSize), new SqlParameter("@shopid", shopId ?? "") }).Tables[0];
            total = table.Rows.Count;
            return table;
        }

        private int GetDataTableBySpPCount(string procedure, string groupId, string groupName)
        {
            return DALHelper.RunProcedure(procedure, new IDataParameter[] { new SqlParameter("@groupid", groupId ?? ""), new SqlParameter("@groupname", groupName ?? "") }).Tables[0].Rows.Count;
        }

        /// <summary>
        /// Tables with a page of rows and a single value out of a table, for the money pages.
        /// </summary>
        private class PagingDb
        {
            private readonly DBUtility.DbHelperSQL helper;

            public PagingDb(DBUtility.DbHelperSQL helper)
            {
                this.helper = helper;
            }

            public DataTable GetPagingValue(string columns, string table, string where, string order, int pageSize, int page, out int total)
            {
                string condition = string.IsNullOrEmpty(where) ? "" : " where " + where;
                total = Convert.ToInt32(helper.GetSingle("select count(*) from " + table + condition));
                return helper.Query("select * from (select row_number() over(order by " + order + ") as RowNum, " + columns + " from " + table + condition + ") t where RowNum > @start and RowNum <= @end",
                    new SqlParameter("@start", (page - 1) * pageSize), new SqlParameter("@end", page * pageSize)).Tables[0];
            }

            public DataTable GetPagingValue(string columns, string table, string where)
            {
                return helper.Query("select " + columns + " from " + table + (string.IsNullOrEmpty(where) ? "" : " where " + where)).Tables[0];
            }

            public object GetItemValue(string column, string table, string where)
            {
                return helper.GetSingle("select " + column + " from " + table + " where " + where);
            }
        }
    }
}
