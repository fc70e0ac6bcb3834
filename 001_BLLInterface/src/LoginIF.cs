/*
 * Login checks, password changes and time limits, mostly passed straight to one shared DBUtility
 * LoginIF instance along with the database name. Only IsLoginUser goes through the phone interface
 * version chosen by the request's EditionName.
 */
using System;
using DBUtility.PhoneInterface;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public class LoginIF:BaseInterfaceBLL
    {
        private readonly DBUtility.PhoneInterface.LoginIF dal = new DBUtility.PhoneInterface.LoginIF();
        #region  BasicMethod

        /// <summary>
        /// 登录 verification
        /// </summary>
        public bool GetLogin(string DbName,string UserID,string PassWord)
        {
            return dal.GetLogin(DbName,UserID, PassWord);
            
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        public string UpdatePassword(string DbName,string userid, string oldpwd, string newpwd)
        {
            return dal.UpdatePassword(DbName,userid, oldpwd, newpwd);
        }

        /// <summary>
        /// 时间限制
        /// </summary>
        public bool LoginTime(string DbName,string userid, string billDate, ref string msg)
        {
            // The caller's ref msg is handed on as out, so whatever it held is replaced by the
            // data layer's message.
            return dal.LoginTime(DbName,userid, billDate, out msg);
        }

        /// <summary>
        /// 盘点单据名称
        /// </summary>
        public bool BillNameGrasp(string DbName)
        {
            return dal.BillNameGrasp(DbName);
        }
        /// <summary>
        /// 用户登录校验
        /// </summary>
        public bool IsLoginUser(RootObject mode)
        {
            try
            {
                // A failure in the version lookup or in the check itself is swallowed and reported
                // as false, the same as a rejected login.
                BasePhoneInterface bpI = PhoneInterfaceManger.getPhoneInterfaceVersion(mode.EditionName);
                return bpI.IsLoginUser(mode);
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion

    }
}
