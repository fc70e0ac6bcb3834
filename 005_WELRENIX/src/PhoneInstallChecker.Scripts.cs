using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using DBUtility;

namespace WELRENIX
{
    internal partial class PhoneInstallChecker
    {
        /// <summary>
        /// 修补脚本、其他函数脚本、视图脚本与分段脚本（文本不在仓库中）
        /// </summary>
        private const string BugfixScript = "", OtherFunScript = "", View01Script = "", View02Script = "";

        private string InitialScript_P20(Initial_SQLTableInstallData InstallData) => "";
        private string InitialSecondPartScript(Initial_SQLTableInstallData InstallData) => "";
        private string InitialScript_V02(Initial_SQLTableInstallData InstallData) => "";

        private void View_01()
        {
            RunViewScript(View01Script);
        }

        private void View_02()
        {
            RunViewScript(View02Script);
        }

        private static void RunViewScript(string Script)
        {
            if (Script.Length > 0)
            {
                using (SqlDBA.SqlDBA_NoParam DBA = new SqlDBA.SqlDBA_NoParam(3))
                {
                    DBA.ExcuteSqlWithTransaction(Script);
                }
            }
        }

        /// <summary>
        /// 用存储过程方式初始化用户限制
        /// </summary>
        protected bool Initial_Belrator_UserLimitNew存储过程_To_Cls()
        {
            return this.Initial_Belrator_UserLimitNew(Support.UserLimitListHolder.Limits);
        }

        internal static class SqlScriptClass
        {
            /// <summary>
            /// 把脚本中单独成行的 GO 换成分块标记 "▓▓"
            /// </summary>
            public static string JointSqlScriptSplit(string SqlStr, string Script)
            {
                return Regex.Replace(Script, @"^\s*GO\s*$", "▓▓", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            }
        }
    }

    /// <summary>
    /// 开发用的默认安装数据
    /// </summary>
    internal class OBDinfo_Develop
    {
        public static Initial_SQLTableInstallData Initial_SQLTableInstallData()
        {
            return new Initial_SQLTableInstallData();
        }
    }
}

namespace WELRENIX.SqlDBA
{
    /// <summary>
    /// 在账套库上以事务执行一段脚本；Minutes 为命令超时（分钟）
    /// </summary>
    internal sealed class SqlDBA_NoParam : IDisposable
    {
        private readonly SqlConnection connection = new SqlConnection(DbHelperSQL.connectionString);
        private readonly int minutes;

        public SqlDBA_NoParam(int Minutes)
        {
            minutes = Minutes;
        }

        public void ExcuteSqlWithTransaction(string Script)
        {
            connection.Open();
            using (SqlTransaction tran = connection.BeginTransaction())
            using (SqlCommand cmd = new SqlCommand(Script, connection, tran))
            {
                cmd.CommandTimeout = minutes * 60;
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }
}

namespace ClassLibraryMD.MDlog
{
    public class Other
    {
        public static void WriteError(string Title, string Text)
        {
            WELRENIX.SaveLOG.Write("Error", Title + " " + Text);
        }
    }
}
