/*
 * Builds the SQL for table install data and the user time-limit table, with the parameterless
 * entry points forwarding to overloads that take defaults from Support holders.
 */
namespace WELRENIX
{
    internal class IxreDex_13_0 : IxreDex_12_9
    {
        public IxreDex_13_0()
        {
        }

        /// <summary>
        /// 创建数据表数据 - 使用默认参数
        /// </summary>
        /// <returns>true for succeed，false for fail</returns>
        public override bool Initial_SQLTableInstallData()
        {
            return this.Initial_SQLTableInstallData("", Support.SqlTableInstallDataHolder.InstallData);
        }

        /// <summary>
        /// 创建数据表数据
        /// </summary>
        /// <returns>true for succeed，false for fail</returns>
        public bool Initial_SQLTableInstallData(string SqlStr, Initial_SQLTableInstallData InstallData)
        {
            // When the caller passes the holder's default, it is replaced by the result of
            // clsInstall.FullInstall().
            if (InstallData == Support.SqlTableInstallDataHolder.InstallData)
            {
                InstallData = clsInstall.FullInstall();
            }
            string strSQL = string.Empty;

            strSQL = InstallDataForm(InstallData);

            // Extra SQL goes after the generated statements; the parameterless overload passes an
            // empty string, which adds nothing.
            strSQL = strSQL + SqlStr;


            return ExecuteSQL(strSQL, InstallData);
        }

        /// <summary>
        /// 初始化用户时长表
        /// </summary>
        public override bool Initial_Belrator_UserLimitNew()
        {
            // The holder's limit list is the default input.
            return this.Initial_Belrator_UserLimitNew(Support.UserLimitListHolder.Limits);
        }
    }
}
