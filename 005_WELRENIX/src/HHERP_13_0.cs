/*
 * Uses the same install chain as HHERP_12_8 but adds Initial_Belrator_E_ChangeLog_13, and sets up
 * user limits with CompanyUser.
 */
using System.Data.SqlClient;

namespace WELRENIX
{
    class HHERP_13_0 : HHERP_12_8
    {
        public HHERP_13_0()
            : base()
        {
        }
        #region 企业版与产品角色有关的方法

        public override bool Initial_SQLTableInstallData()
        {
            return this.Initial_SQLTableInstallData("");
        }
        public bool Initial_SQLTableInstallData(string SqlStr, Initial_SQLTableInstallData InstallData = null)
        {
            if (InstallData == null) InstallData = new Initial_SQLTableInstallData();
            string sql = string.Empty;
            sql = Initial_Belrator_E_ChangeLog_13(InstallData);
            sql = sql + SqlStr;
            // This base call goes to HHERP_12_8's overload, which puts its own changelog in front,
            // so the final string is E_ChangeLog, then E_ChangeLog_13, then SqlStr.
            return base.Initial_SQLTableInstallData(sql, InstallData);
        }
        /// <summary>
        /// HHERPH5_13_1 overrides this again to pass Advance_CompanyUser instead.
        /// </summary>
        public override bool Initial_Belrator_UserLimitNew()
        {
            return this.Initial_Belrator_UserLimitNew(UserLogLevel.CompanyUser);
        }
        #endregion
    }
}
