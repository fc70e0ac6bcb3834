/*
 * Ajax actions on the shop controller for shop passwords and the permission pages. Each action
 * takes its inputs from the request or the current login and runs SQL through DbHelperSQL or the
 * controller's paging helpers. It then answers with SussesAjaxMessage or SussesAjaxTableResult,
 * both when the work ends normally and when it throws. The SQL texts are built from StringTable
 * entries joined with request values. The permission actions share one gate: group ID "1", or
 * group name 管理员 together with IsRoot.
 */
using BLL;
using DBUtility;
using Model;
using Singletons;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Mvc;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Text;
using System.Security.Cryptography;
namespace EVTAVIA.Controllers
{
    public partial class ShopController : BaseController
    {
        #region 店铺密码

        /// <summary>
        /// 修改修改店铺密码
        /// </summary>
        /// <returns></returns>
        public ActionResult EditPassShopList()
        {
            try
            {
                // The four request keys all come from StringTable. ID is used only on the update
                // path, while ShopID and PassWord are used on both paths.
                string ID = Request[StringTable.GetString(113218)];
                string ShopID = Request[StringTable.GetString(231903)];
                string PassWord = Request[StringTable.GetString(61151)];
                string Mode = Request[StringTable.GetString(6362)];
                // Mode picks the path. The matching value inserts a new row, and any other value,
                // including a missing one, falls through to the update below.
                if (Mode == StringTable.GetString(12103))
                {
                    // A count query on ShopID guards the insert: a positive count returns the
                    // StringTable message and writes nothing. The result is unboxed to int, so a
                    // result that is not a boxed int throws and is answered by the catch.
                    if ((int)new DbHelperSQL(DBName).GetSingle(StringTable.GetString(231916) + ShopID + StringTable.GetString(28575)) > 0)
                    {
                        return SussesAjaxMessage(this, StringTable.GetString(232072));
                    }
                    // ShopID and PassWord go into the statement text exactly as received from the
                    // request.
                    string insertSql = StringTable.GetString(232087) + ShopID + StringTable.GetString(98654) + PassWord + StringTable.GetString(232239);
                    // A positive return from ExecuteSql is answered with 修改成功, and zero or less
                    // with 修改失败.
                    if (new DbHelperSQL(DBName).ExecuteSql(insertSql) > 0)
                    {
                        return SussesAjaxMessage(this, "修改成功");
                    }
                    else
                    {
                        return SussesAjaxMessage(this, "修改失败");
                    }
                }
                // The update guard counts over ShopID and ID together. A positive count returns
                // the same message as the insert path and skips the update.
                if ((int)new DbHelperSQL(DBName).GetSingle(StringTable.GetString(231916) + ShopID + StringTable.GetString(232330) + ID + StringTable.GetString(28608)) > 0)
                {
                    return SussesAjaxMessage(this, StringTable.GetString(232072));
                }
                string updateSql = StringTable.GetString(232371) + ShopID + StringTable.GetString(97986) + PassWord + StringTable.GetString(232458) + ID;
                if (new DbHelperSQL(DBName).ExecuteSql(updateSql) > 0)
                {
                    return SussesAjaxMessage(this, "修改成功");
                }
                else
                {
                    return SussesAjaxMessage(this, "修改失败");
                }
            }
            catch (Exception e)
            {
                // Exceptions are answered through the same SussesAjaxMessage call as normal
                // results, with e.Message as the text.
                return SussesAjaxMessage(this, e.Message);
            }
        }


        /// <summary>
        /// 删除店铺授权口令
        /// </summary>
        /// <returns></returns>
        public ActionResult DelPassShop()
        {
            try
            {
                // The row is chosen by the ID request value alone, which is placed between two
                // StringTable fragments. The outcome is judged by ExecuteSql's return, as in
                // EditPassShopList.
                string sql = StringTable.GetString(232507) + Request[StringTable.GetString(113218)] + StringTable.GetString(28581);
                if (new DbHelperSQL(DBName).ExecuteSql(sql) > 0)
                {
                    return SussesAjaxMessage(this, "操作成功");
                }
                else
                {
                    return SussesAjaxMessage(this, "操作失败");
                }
            }
            catch (Exception e)
            {
                return SussesAjaxMessage(this, e.Message);
            }
        }
        #endregion




        /// <summary>
        /// OMS 权限管理
        /// </summary>
        /// <returns></returns>
        public ActionResult V_Jurisdiction()
        {
            // Renders the default view with no model.
            return View();
        }

        #region 管理员列表
        /// <summary>
        /// 管理员列表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <returns></returns>
        public ActionResult GetAdminTableList(int page, int pagesize)
        {
            try
            {
                int TotalCount = 0;
                // The paging helper gets the page number and size, the SELECT_UserName query and
                // the current login's ShopId, and it fills TotalCount through the out parameter.
                DataTable dt = GetDataTableBySpPager(getProName(), page, pagesize, out TotalCount, GetSqlString.SELECT_UserName, LoginInfo.GetLoginInfo(this).ShopId);
                var jsondata = new AjaxTableResult<object>();
                jsondata.Add(dt);
                // IsNoData depends on TotalCount alone: a total of 0 gives true and any other
                // total gives false, whatever page was requested.
                jsondata.Add("IsNoData", TotalCount == 0);
                jsondata.Add("TotalCount", TotalCount);
                return SussesAjaxTableResult(this, jsondata.ToString());
            }
            catch (Exception e)
            {
                return SussesAjaxMessage(this, e.Message);
            }
        }
        #endregion

        #region 权限列表
        /// <summary>
        /// 权限列表
        /// </summary>
        /// <param name="page"></param>
        /// <param name="pagesize"></param>
        /// <returns></returns>
        public ActionResult GetJurisdictionTableList(int page, int pagesize)
        {
            try
            {
                // Group ID "1" passes on its own, but group name 管理員 passes only together with
                // IsRoot, so a 管理员 without IsRoot is refused. LoginInfo.GetLoginInfo is called
                // again for each test.
                if ((LoginInfo.GetLoginInfo(this).GroupID == "1") || ((LoginInfo.GetLoginInfo(this).GroupName == "管理员") && LoginInfo.GetLoginInfo(this).IsRoot))
                {
                    int TotalCount = 0;
                    // Uses the same paging and response shape as GetAdminTableList, with
                    // SELECT_AdminJurisdictionList as the query.
                    DataTable dt = GetDataTableBySpPager(getProName(), page, pagesize, out TotalCount, GetSqlString.SELECT_AdminJurisdictionList, LoginInfo.GetLoginInfo(this).ShopId);
                    var jsondata = new AjaxTableResult<object>();
                    jsondata.Add(dt);
                    jsondata.Add("IsNoData", TotalCount == 0);
                    jsondata.Add("TotalCount", TotalCount);
                    return SussesAjaxTableResult(this, jsondata.ToString());
                }
                else
                {
                    return SussesAjaxMessage(this, "您还未该操作权限");
                }
            }
            catch (Exception e)
            {
                return SussesAjaxMessage(this, e.Message);
            }
        }
        #endregion

        #region 新增授权账号
        /// <summary>
        /// 新增授权账号
        /// </summary>
        /// <returns></returns>
        public ActionResult SaveJurisdiction()
        {
            try
            {
                // Without the inner parentheses this reads the same as the gate in
                // GetJurisdictionTableList, because && binds tighter than ||.
                if ((LoginInfo.GetLoginInfo(this).GroupID == "1") || LoginInfo.GetLoginInfo(this).GroupName == "管理员" && LoginInfo.GetLoginInfo(this).IsRoot)
                {
                    return SussesAjaxMessage(this, "操作成功");
                }
                else
                {
                    return SussesAjaxMessage(this, "您还未该操作权限");
                }
            }
            catch (Exception e)
            {
                return SussesAjaxMessage(this, e.Message);
            }
        }
        #endregion

        #region 删除授权账号
        /// <summary>
        /// 删除授权账号
        /// </summary>
        /// <returns></returns>
        public ActionResult DelJurisdiction()
        {
            try
            {
                if ((LoginInfo.GetLoginInfo(this).GroupID == "1") || LoginInfo.GetLoginInfo(this).GroupName == "管理员" && LoginInfo.GetLoginInfo(this).IsRoot)
                {
                    // GetDataTableBySpPCount is called with the current user's own GroupID and
                    // GroupName, and a positive count is answered with 操作成功.
                    if (GetDataTableBySpPCount(getProName(), LoginInfo.GetLoginInfo(this).GroupID, LoginInfo.GetLoginInfo(this).GroupName) > 0)
                    {
                        return SussesAjaxMessage(this, "操作成功");
                    }
                    else
                    {
                        return SussesAjaxMessage(this, "操作失败");
                    }
                }
                else
                {
                    return SussesAjaxMessage(this, "");
                }
            }
            catch (Exception e)
            {
                return SussesAjaxMessage(this, e.Message);
            }
        }
        #endregion
    }
}
