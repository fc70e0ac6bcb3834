/*
 * Checks employee credentials, changes a password after checking the old one, and reports whether
 * any database user is logged in. Each method runs SQL text built from quote-escaped input.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Data;
using System.Data.SqlClient;
using Model;
using DBUtility;
using Support;


namespace DBUtility.PhoneInterface
{
    public partial class LoginIF
    {
        /// <summary>
        /// 检查用户是否能登陆
        /// </summary>
        /// <returns></returns>
        public bool GetLogin(string DbName, string UserID, string PassWord)
        {
            bool ok =false;
            string LSql;
            LSql = " SELECT EmployeeCode FROM Personnel";
            LSql = LSql + " WHERE Personnel.EmployeeCode = '" + EscapeSqlText(UserID) + "'";
            LSql = LSql + " AND Personnel.UsePWD='" + EscapeSqlText(PassWord) + "'";
            // Login succeeds when at least one Personnel row matches both the employee code and
            // the UsePWD value.
            DataTable DT = DBContext.Create(DbName).GetTable(LSql);
            if (DT.Rows.Count > 0)
            {
                ok = true;
            }
            return ok;
        }

        /// <summary>
        /// 更新密码
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="oldpwd"></param>
        /// <param name="newpwd"></param>
        /// <returns></returns>
        public string UpdatePassword(string DbName, string userid, string oldpwd, string newpwd)
        {
            string hint = "";//提示信息                 
            string LSql; //Sql语句    

            //判断用户原密码是否正确
            LSql = StringTable.GetString(8667639) + EscapeSqlText(userid) + "'";
            DataTable G = DBContext.Create(DbName).GetTable(LSql);
            if (G.Rows.Count > 0)
            {
                // The old password is compared in C# with ordinal, case-sensitive Equals against
                // the UserPwd column of the first returned row.
                if (G.Rows[0]["UserPwd"].ToString().Equals(oldpwd))
                {
                    LSql = "func_UpdatePwd ";
                    LSql = LSql + " '" + EscapeSqlText(newpwd) + "',";
                    LSql = LSql + " '" + EscapeSqlText(userid) + "'";

                    // func_UpdatePwd takes the new password and then the user id. A positive
                    // affected count is reported as success.
                    long i = DBContext.Create(DbName).ExecuteCommand(LSql);
                    if (i > 0)
                    {
                        hint = "密码修改成功!";
                    }
                    else
                    {
                        hint = "数据非法";
                    }
                }
                else
                {
                    hint = "原密码错误!";
                }
            }

            // An unknown user id skips both checks and returns an empty string.
            return hint;
        }

        /// <summary>
        /// 单据名称（微信小程序）
        /// </summary>
        /// <returns></returns>
        public bool BillNameGrasp(string DbName)
        {
            string LSql = " select locked_mode from sysusers where name in (select name from sysusers where islogin = 1)";
            DataTable DT = DBContext.Create(DbName).GetTable(LSql);
            // True when the subquery finds at least one sysusers row with islogin = 1.
            if (DT.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Doubles each single quote for use inside a quoted SQL literal, and a null value stays
        /// null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
