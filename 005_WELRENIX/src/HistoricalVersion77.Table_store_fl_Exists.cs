using System;
using DBUtility;

namespace WELRENIX
{
    public partial class HistoricalVersion77
    {
        /// <summary>
        /// store_fl 表是否已存在（首次打补丁时不存在）
        /// </summary>
        private bool Table_store_fl_Exists()
        {
            return Convert.ToInt32(DbHelperSQL.GetSingle("select count(1) from INFORMATION_SCHEMA.TABLES where TABLE_NAME='store_fl'")) > 0;
        }

        /// <summary>
        /// 标记数据已更新（TableStructure 加的 DataUpdating 列）
        /// </summary>
        private bool DataUpdateFlag()
        {
            return DbHelperSQL.ExecuteSql("update xykfbtest_temp_v3 set DataUpdating=1") > 0;
        }
    }
}
