/*
 * Builds the install script by putting the changelog SQL from Initial_Belrator_E_ChangeLog ahead
 * of any caller SQL, then passes the combined string to the base installer.
 */
using System.Data.SqlClient;

namespace WELRENIX
{
    class HHERP_12_8 : IxreDex_12_8
    {
        public HHERP_12_8()
            : base()
        { }
        #region 企业版与产品角色有关的方法

        public override bool Initial_SQLTableInstallData()
        {
            return this.Initial_SQLTableInstallData("");
        }
        public bool Initial_SQLTableInstallData(string SqlStr, Initial_SQLTableInstallData InstallData = null)
        {
            // A null InstallData is replaced, so the changelog builder and the base call share the
            // same fresh instance.
            if (InstallData == null) InstallData = new Initial_SQLTableInstallData();
            string sql = string.Empty;
            sql = Initial_Belrator_E_ChangeLog(InstallData);
            // Caller SQL goes after the changelog text in the string handed to base.
            sql = sql + SqlStr;
            return base.Initial_SQLTableInstallData(sql, InstallData);
        }
        #endregion
    }
}
