using System.Collections;
using System.Data;

namespace DBUtility
{
    public partial class SqlHelper
    {
        /// <summary>
        /// 分页条件、排序字段等五段语句(语句文本不在源码中，均为空)
        /// </summary>
        public static string[] GetPaginationParameters(string pageSql, SqlOrder order)
        {
            return new[] { "", "", "", "", "" };
        }

        /// <summary>
        /// 排序字段表
        /// </summary>
        public static Hashtable SortFieldWhereTable(string sortFields)
        {
            return new Hashtable();
        }

        /// <summary>
        /// 同步到手持机的表名(名单不在源码中)
        /// </summary>
        public static ArrayList OriginatorBacknameobjectTablenameList()
        {
            return new ArrayList();
        }

        /// <summary>
        /// 客户资料(查询语句不在源码中)
        /// </summary>
        public static DataTable Poriginators_By_HaveSql(string dbName)
        {
            return new DataTable();
        }
    }
}
