using System;
using DBUtility;

namespace WELRENIX
{
    internal partial class PhoneInterfaceSqlAdapter
    {
        /// <summary>
        /// 安装数据：null 时由 Initial_SQLTableInstallData(string, ...) 取默认值
        /// </summary>
        private readonly Initial_SQLTableInstallData MyKey = null;

        public override bool Initial_Belrator_UserLimitNew()
        {
            return this.Initial_Belrator_UserLimitNew(Support.UserLimitListHolder.Limits);
        }

        /// <summary>
        /// 语句结果的第一行第一列
        /// </summary>
        private object GetSQLResult(string Sql)
        {
            return DbHelperSQL.GetSingle(Sql);
        }
    }

    /// <summary>
    /// 把各表脚本按行拼成一个安装脚本
    /// </summary>
    internal class BritezaDElClass
    {
        public static string InstallTableSql(string[] Scripts)
        {
            return string.Join(Environment.NewLine, Scripts);
        }
    }

    /// <summary>
    /// 执行安装脚本并记下出错信息
    /// </summary>
    internal class CServerInstall
    {
        private static string lastError = "";

        public static string SetNewValue(string Script, string Append)
        {
            return Script + Append;
        }

        public static void InitialObjectData(string Script)
        {
            try
            {
                DbHelperSQL.ExecuteSql(Script);
                lastError = "";
            }
            catch (Exception ex)
            {
                lastError = ex.Message;
            }
        }

        /// <summary>
        /// 最近一次执行脚本的出错信息，没有出错时为空
        /// </summary>
        public static string PrintExceptionMessage(string Script)
        {
            return lastError;
        }
    }

    internal class PubVar
    {
        public static string _Trim(string Text)
        {
            return (Text ?? "").Trim();
        }
    }
}
