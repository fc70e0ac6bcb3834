/*
 * Provides three actions for the merchant short-name classification table and the application fee
 * page. UpdateBelratorMomoType edits an existing row when the request carries an ID and otherwise
 * inserts a new one, rejecting short names already used by another row in both cases.
 * DeleteFromBelratorMemoType removes a row by ID. Both reply with plain-text status messages, and
 * any exception's message becomes the reply. V_ApplicationFee loads the ApplicationFee table into
 * the view.
 */
using BLL;
using DBUtility;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.Mvc;

namespace EVTAVIA.Controllers
{

   
    /// <summary>
    /// 商家管理
    /// </summary>
    public partial class ShopController : BaseController
    {      
        #region 手动修改商户分类
        public ActionResult UpdateBelratorMomoType()
        {
            try
            {
                // A non-empty ID selects the edit path; without one the request falls through to
                // the insert path below.
                if (!string.IsNullOrEmpty(Request["ID"]))
                {
                    DbHelperSQL DbHelperSQLnull = new DbHelperSQL(ConnectionString);
                    // Excluding the row's own ID lets a row be saved with its unchanged short
                    // name, so only a clash with a different row blocks the edit. A missing short
                    // name is compared as an empty string.
                    string strSql = "select ID from BelratorMomoType where MerchantShortname=@MerchantShortname and ID<>@ID";
                    DataTable dtnull = DbHelperSQLnull.Query(strSql,
                        new SqlParameter("@MerchantShortname", Request["MerchantShortname"] ?? ""),
                        new SqlParameter("@ID", Request["ID"])).Tables[0];
                    if (dtnull.Rows.Count > 0)
                    {
                        return Content("同样的商户简称，无需修改");
                    }

                    DbHelperSQL DbHelperSQLwindows = new DbHelperSQL(ConnectionString);
                    string strSqlWindows = "update BelratorMomoType set MerchantShortname=@MerchantShortname,Remark=@Remark where ID=@ID";
                    int countWindows = DbHelperSQLwindows.ExecuteSql(strSqlWindows,
                        new SqlParameter("@MerchantShortname", Request["MerchantShortname"] ?? ""),
                        new SqlParameter("@Remark", Request["Remark"] ?? ""),
                        new SqlParameter("@ID", Request["ID"]));
                    // A count above zero is taken as success; otherwise the failure message is
                    // returned.
                    if (countWindows > 0)
                    {
                        return Content(" 修改成功");
                    }
                    return Content(" 修改失败");
                }

                // Every row is read here only so that its count can become the new BusinessCode.
                DataTable dbchack = new DbHelperSQL(ConnectionString).Query("select ID from BelratorMomoType").Tables[0];
                DataTable dtn = new DbHelperSQL(ConnectionString).Query("select ID from BelratorMomoType where MerchantShortname=@MerchantShortname",
                    new SqlParameter("@MerchantShortname", Request["MerchantShortname"] ?? "")).Tables[0];
                if (dtn.Rows.Count > 0)
                {
                    return Content("同样的商户简称，无需修改");
                }

                DbHelperSQL DbHelper = new DbHelperSQL(ConnectionString);
                // The code is the current row count plus one, zero-padded to three digits: 12 rows
                // give "013". From 999 rows up, the result has more than three digits, such as
                // "1000".
                int code = dbchack.Rows.Count + 1;
                string str = "insert into BelratorMomoType(BusinessCode,MerchantShortname,Remark) values(@BusinessCode,@MerchantShortname,@Remark)";
                int DbHelperint = DbHelper.ExecuteSql(str,
                    new SqlParameter("@BusinessCode", code.ToString("000")),
                    new SqlParameter("@MerchantShortname", Request["MerchantShortname"] ?? ""),
                    new SqlParameter("@Remark", Request["Remark"] ?? ""));
                if (DbHelperint > 0)
                {
                    return Content("添加成功");
                }
                return Content("添加失败");
            }
            catch (Exception ex)
            {
                // The exception text is returned as the response body instead of an error page.
                return Content(ex.Message);
            }
        }
        #endregion
        #region 从记录中删除手动修改商户分类
        public ActionResult DeleteFromBelratorMemoType()
        {
            try
            {
                DbHelperSQL DbHelper = new DbHelperSQL(ConnectionString);
                // A missing ID is sent as an empty string.
                int count = DbHelper.ExecuteSql("delete from BelratorMomoType where ID=@ID",
                    new SqlParameter("@ID", Request["ID"] ?? ""));
                if (count > 0)
                {
                    return Content("删除成功");   
                }
                return Content("删除失败");
            }
            catch (Exception ex)
            {
                return Content(ex.Message);
            }
        }
        #endregion
        #region 应用途径
        public ViewResult V_ApplicationFee()
        {
            DataTable dt = new DbHelperSQL(ConnectionString).Query("select * from ApplicationFee").Tables[0];
            ViewBag.applicationFeeValue = dt;
            // Both ViewBag entries hold separate results of the same ApplicationFee query.
            ViewBag.applicationSubsidyValue = new DbHelperSQL(ConnectionString).Query("select * from ApplicationFee").Tables[0];

            return View();
        }
        #endregion

    }
}
