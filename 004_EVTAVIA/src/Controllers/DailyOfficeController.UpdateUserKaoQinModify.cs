/*
 * Two actions on the daily-office controller, both keyed on the session's LoginUserID and both
 * replying through MessageSuccess. UpdateUserKaoQinModify checks a permission lookup, passes
 * request fields to stored procedures to edit an attendance record, and turns failures into
 * message text. IsHaveLimit reports whether a Person_Login row exists for the user.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using BLL;
using Newtonsoft.Json;
using Model;
using DBUtility;
using System.Data.SqlClient;

namespace EVTAVIA.Controllers
{
    public partial class DailyOfficeController : BaseController
    {
        #region 修改考勤
        /// <summary>
        /// 修改考勤
        /// </summary>
        /// <returns></returns>
        public ActionResult UpdateUserKaoQinModify()
        {
            try
            {
                // A null LoginUserID becomes empty, and single quotes are doubled before being
                // joined into the query text.
                DataTable dtDepartment = DALHelper.Query("" + (LoginUserID ?? "").Replace("'", "''") + "").Tables[0];
                // If no rows come back, the else branch returns the no-permission message.
                if (dtDepartment.Rows.Count > 0)
                {
                    if (dtDepartment.Rows[0][""].ToString() != "")
                    {
                        return MessageSuccess("暂无权限");
                    }

                    // The request supplies every value except UpdateModifyPerson, which comes from
                    // the logged-in user. Remark is only passed when Type matches the compared
                    // value.
                    SqlParameter[] param_user =
                 {
                  new SqlParameter("@ModifyPerson",Request["ModifyPerson"]),
                  new SqlParameter("@MDepartmentName",Request["MDepartmentName"]),
                  new SqlParameter("@TarPerson",Request["TarPerson"]),
                  new SqlParameter("@DepartmentName",Request["DepartmentName"]),
                  new SqlParameter("@Date",Request["Date"]),
                  new SqlParameter("@Time",Request["Time"]),
                  new SqlParameter("@Type",Request["Type"]),
                  new SqlParameter("@Remark",Request["Type"] == "" ? Request["Remark"] : ""),
                  new SqlParameter("@UpdateModifyPerson",LoginUserID),
                  new SqlParameter("@DeviceName",""),
                 };

                    // Rows[0][0] is read below, so an empty result table throws and is reported by
                    // the catch.
                    DataTable dt_user = DALHelper.RunProcedure("UserKaoQinModify", param_user).Tables[0];

                    // This second procedure call reuses param_user, and its row count only decides
                    // which branch the reply is chosen in.
                    if (DALHelper.RunProcedure("", param_user).Tables[0].Rows.Count > 0)
                    {
                        if (dt_user.Rows[0][0].ToString() == "")
                        {
                            return MessageSuccess("");
                        }
                        return MessageSuccess("");
                    }

                    if (dt_user.Rows[0][0].ToString() == "")
                    {
                        return MessageSuccess("");
                    }
                    return MessageSuccess("");
                }
                else
                {
                    return MessageSuccess("暂无权限");
                }

            }
            catch (Exception ex)
            {
                // Exceptions are returned as a success-style message carrying their text, not as
                // an HTTP error.
                return MessageSuccess(GetExceptionMessage(ex));
            }

        }
        #endregion
        #region 是否有限制
        /// <summary>
        /// 是否有限制
        /// </summary>
        /// <returns></returns>
        public ActionResult IsHaveLimit()
        {
            string Key = LoginUserID;

            // Rows.Count is used instead of the selected value, and top 1 caps it at 1. A login
            // row with isLimit 0 still counts as 1, so "1" is returned.
            int intLimit = DALHelper.Query("select top 1 isnull(isLimit,0) from Person_Login Where LoginKey='" + (Key ?? "").Replace("'", "''") + "'").Tables[0].Rows.Count;

            if (intLimit > 0)
            {
                return MessageSuccess("1");
            }
            else
            {
                return MessageSuccess("0");
            }
        }
        #endregion
    }
}
