/*
 * Builds an install SQL script from a template and runs it. Each of eight placeholder tokens in
 * SqlStr is replaced with SQL generated from the install data. The configured prefix goes in
 * front, InstallDataScript is appended, and the combined text goes to SQLHelper.ExecuteSql in a
 * single call.
 */
using System;
using System.Data.SqlClient;
using DBUtility;

namespace WELRENIX
{
    internal partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// 初始化 脚本数据
        /// </summary>
        public bool Initial_SQLTableInstallData(string SqlStr, Initial_SQLTableInstallData InstallData)
        {

            //如果参数为null 采用默认值
            if (InstallData == null)
            {
                // A default instance keeps every generator call below from receiving null.
                InstallData = new Initial_SQLTableInstallData();
            }

            string PrefixSql = ModuleInfo_Config.GetModuleInfo.SQL_Prefix;
            // Tokens are matched by plain string.Replace, which swaps every occurrence, so a token
            // that is a prefix of another must be replaced later.
            string[] OldSql = new string[]
            {
                 "CreateTableFolder"
               , "CreateTable_InstallData"
               , "CreateTable_StockPlanNoteMaster"
               , "CreateTable_StockPlanNote"
               , "CreateTable_PhonePCCorrespondTable"
               , "CreateTable_ToolAppReFunModule"
               , "CreateTable_AppRefunctionTable"
               , "CreateTable_Sys_Msg"
            };

            //创建 插入默认的 系统文件 夹
            SqlStr = SqlStr.Replace(OldSql[0], CreateTableFolderSql(InstallData));

            //创建系统 安装的  功能 模块
            SqlStr = SqlStr.Replace(OldSql[1], CreateTable_InstallDataSql(InstallData));

            //创建单据关联 表
            SqlStr = SqlStr.Replace(OldSql[2], CreateTable_StockPlanNoteMaster(InstallData));
            // Must follow the Master replacement, because "CreateTable_StockPlanNote" also matches
            // the start of "CreateTable_StockPlanNoteMaster" and would otherwise break that token.
            SqlStr = SqlStr.Replace(OldSql[3], CreateTable_StockPlanNoteSql(InstallData));


            //创建单据关联 表
            SqlStr = SqlStr.Replace(OldSql[4], CreateTable_PhonePCCorrespondTable(InstallData));

            //创建app 工具关联表
            SqlStr = SqlStr.Replace(OldSql[5], CreateTable_ToolAppReFunModuleSql(InstallData));

            //功能 模块表
            SqlStr = SqlStr.Replace(OldSql[6], CreateTable_AppRefunctionTableSql(InstallData));

            //OA消息表
            SqlStr = SqlStr.Replace(OldSql[7], CreateTable_Sys_Msg(InstallData));


            // Order of the final script is prefix, substituted template, then InstallDataScript.
            string AllScript = PrefixSql + SqlStr;
            AllScript = AllScript + InstallDataScript;
            int result = SQLHelper.ExecuteSql(AllScript);




            // Returns true only when ExecuteSql reports a nonzero result.
            return result == 0 ? false : true;
        }
    }
}
