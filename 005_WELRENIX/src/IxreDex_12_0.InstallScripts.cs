using System;
using System.Text;
using DBUtility;

namespace WELRENIX
{
    /// <summary>
    /// The 12.0 edition's table and column names and its install scripts: their text is not in the repository
    /// (text is "", numbers 0).
    /// </summary>
    internal partial class IxreDex_12_0
    {
        private const string CS_SPID = "", CS_SP_PZTYPE_ID = "", CS_SP_PM = "", CS_SP_GGXH = "", CS_SP_UNTID = "";
        private const string CS_SPID_INDEX = "", CS_SP_PZTYPE_ID_INDEX = "", CS_SP_PM_INDEX = "", CS_SP_GGXH_INDEX = "", CS_SP_UNTID_INDEX = "";
        private const string CS_SPDJ = "", CS_SPDJ_INDEX = "", CS_SP_PIECETYPE = "", CS_SP_PIECETYPE_INDEX = "", CS_SP_BARCODE = "", CS_SP_BARCODE_INDEX = "";
        private const string cs_SpDj_Index = "", cs_PriceTypeField = "", cs_SpDj_TableName = "", cs_PriceControl_TableName = "";
        private const int cs_Belrator_PriceType = 0, cs_max_price_type = 0, cs_SpDj_P_ID = 0, cs_CustEtp_MaxFld_Count = 0;
        private const bool VersionValue_12_0 = false;
        private readonly Initial_SQLTableInstallData cs_table = null;
        private readonly Com com = new Com();

        public override bool Initial_Belrator_UserLimitNew()
        {
            return this.Initial_Belrator_UserLimitNew(Support.UserLimitListHolder.Limits);
        }

        private string CreateTableFolderSql(Initial_SQLTableInstallData InstallData) => "";
        private string CreateTable_InstallDataSql(Initial_SQLTableInstallData InstallData) => "";
        private string CreateTable_StockPlanNoteMaster(Initial_SQLTableInstallData InstallData) => "";
        private string CreateTable_StockPlanNoteSql(Initial_SQLTableInstallData InstallData) => "";
        private string CreateTable_PhonePCCorrespondTable(Initial_SQLTableInstallData InstallData) => "";
        private string CreateTable_ToolAppReFunModuleSql(Initial_SQLTableInstallData InstallData) => "";
        private string CreateTable_AppRefunctionTableSql(Initial_SQLTableInstallData InstallData) => "";
        private string CreateTable_Sys_Msg(Initial_SQLTableInstallData InstallData) => "";
        protected string InstallDataForm(Initial_SQLTableInstallData InstallData) => "";
        protected string Initial_Belrator_E_ChangeLog(Initial_SQLTableInstallData InstallData) => "";
        protected string Initial_Belrator_E_ChangeLog_13(Initial_SQLTableInstallData InstallData) => "";

        /// <summary>
        /// 执行安装脚本
        /// </summary>
        protected bool ExecuteSQL(string Sql, Initial_SQLTableInstallData InstallData)
        {
            return DbHelperSQL.ExecuteSql(Sql) >= 0;
        }
    }

    /// <summary>
    /// 拼接查询语句并取其整数结果
    /// </summary>
    internal class Com
    {
        public static StringBuilder SetValue(StringBuilder Sql, string Text)
        {
            return Sql.Append(Text);
        }

        public int RALMEVELInt(StringBuilder Sql)
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle(Sql.ToString()));
        }
    }

    internal class ModuleInfo_Config
    {
        public static readonly ModuleInfo_Config GetModuleInfo = new ModuleInfo_Config();

        /// <summary>
        /// 模块脚本的前导语句（文本不在仓库中）
        /// </summary>
        public string SQL_Prefix = "";
    }

    internal class clsInstall
    {
        public static Initial_SQLTableInstallData FullInstall()
        {
            return new Initial_SQLTableInstallData();
        }
    }
}
