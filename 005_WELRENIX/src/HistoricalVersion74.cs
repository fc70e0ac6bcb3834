using DBUtility;

namespace WELRENIX
{
    /// <summary>
    /// 7.4 升级步骤：YW69 模板同步（脚本文本不在仓库中）
    /// </summary>
    public class HistoricalVersion74
    {
        public void SynTemplateYW69(string SqlDbs)
        {
            string sql = string.Format(BaseInfo.SynTemplateYW69, SqlDbs);
            if (sql.Length > 0)
            {
                DBHelperSQL.DoSQL(DBCon.ConnectionStringed, sql);
            }
        }
    }

    /// <summary>
    /// 9.1 升级步骤：刷新日期（脚本文本不在仓库中）
    /// </summary>
    public class HistoricalVersion91
    {
        public void RefreshDate()
        {
            if (BaseInfo.RefreshDate.Length > 0)
            {
                DBHelperSQL.DoSQL(DBCon.ConnectionStringed, BaseInfo.RefreshDate);
            }
        }
    }
}
