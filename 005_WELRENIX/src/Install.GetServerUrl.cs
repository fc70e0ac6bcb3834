using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using DBUtility;

namespace WELRENIX
{
    public partial class Install
    {
        /// <summary>
        /// 注册服务器地址（配置项 ServerUrl）
        /// </summary>
        public string GetServerUrl()
        {
            return ConfigurationManager.AppSettings["ServerUrl"] ?? "";
        }

        /// <summary>
        /// 本机注册信息（配置项 RegisterCode）
        /// </summary>
        public string GetRegisterInfo(string virtualname)
        {
            return ConfigurationManager.AppSettings["RegisterCode"] ?? "";
        }

        /// <summary>
        /// 注册表 install 中该虚拟目录的记录
        /// </summary>
        public InstallModel GetModel(string virtualname)
        {
            InstallModel model = new InstallModel();
            DataTable dt = OperDb.QueryNew("select PCID from install where virtualname=@virtualname", new SqlParameter("@virtualname", virtualname ?? "")).Tables[0];
            if (dt.Rows.Count > 0)
            {
                model.pcid = Convert.ToString(dt.Rows[0][0]);
            }
            return model;
        }

        /// <summary>
        /// 当前账套数据库名，单引号已转义
        /// </summary>
        public string DbNameSafe()
        {
            return new SqlConnectionStringBuilder(DbHelperSQL.connectionString).InitialCatalog.Replace("'", "''");
        }

        /// <summary>
        /// 按编号取一条升级语句（HistoricalVersion76 的 "0"、"1"、"9"、"10"），或把语句片段拼成一条语句
        /// </summary>
        public string RetrySqlStr(string ConnectionString, params string[] SqlParts)
        {
            int key;
            if (SqlParts.Length == 1 && int.TryParse(SqlParts[0], out key))
            {
                // The numbered upgrade statements are not in the repository.
                return "";
            }
            return string.Concat(SqlParts);
        }

        public string GetUpdateHead(string EditionUpdate)
        {
            return string.Format(BaseInfo.UpdateHead, EditionUpdate);
        }

        /// <summary>
        /// 更新计价方式
        /// </summary>
        public bool PriceUpdata()
        {
            return DbHelperSQL.ExecuteSql(BaseInfo.PriceUpdate) >= InstallWord.Zero;
        }

        /// <summary>
        /// 删除与文件夹中脚本文件同名（去掉前 Start 个字符）的存储过程
        /// </summary>
        public bool GroupDelProcedure(FileSystemInfo[] Files, int Start, string EditionName)
        {
            foreach (FileSystemInfo file in Files)
            {
                if (!(file is FileInfo))
                {
                    continue;
                }
                string name = Path.GetFileNameWithoutExtension(file.Name);
                name = name.Length > Start ? name.Substring(Start) : name;
                DbHelperSQL.ExecuteSql("IF OBJECT_ID(@name, 'P') IS NOT NULL EXEC('DROP PROCEDURE ' + QUOTENAME(@name))", new SqlParameter("@name", name));
            }
            return true;
        }

        /// <summary>
        /// 表不存在时建表（含一列 ColumnName），并在该列上建索引 IX_IndexName
        /// </summary>
        public string Get_CreateTableSql(string TableName, string IndexName, string ColumnName)
        {
            string table = TableName.Replace("]", "]]");
            string column = ColumnName.Replace("]", "]]");
            return string.Format(" if not exists (select 1 from INFORMATION_SCHEMA.TABLES where TABLE_NAME='{0}' and TABLE_SCHEMA='dbo') begin create table [dbo].[{1}] ([{2}] varchar(50) NULL); create index [IX_{3}] on [dbo].[{1}] ([{2}]); end;", TableName.Replace("'", "''"), table, column, IndexName.Replace("]", "]]"));
        }
    }

    public class InstallModel
    {
        public string pcid { get; set; }
    }
}
