namespace WELRENIX
{
    internal partial class ERPA8Top_98_3
    {
        /// <summary>
        /// 执行安装数据脚本加上 SqlStr；本版本自己的建表脚本文本不在仓库中。没有出错时为 true
        /// </summary>
        private bool Installing_SQLTableInstallData(string SqlStr, Initial_SQLTableInstallData InstallData)
        {
            CServerInstall.InitialObjectData(CServerInstall.SetNewValue(InstallDataScript, SqlStr));
            return PubVar._Trim(CServerInstall.PrintExceptionMessage(SqlStr)).Length == 0;
        }
    }
}
