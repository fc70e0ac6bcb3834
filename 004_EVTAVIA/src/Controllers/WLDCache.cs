using System.Collections.Generic;
using System.Data;

namespace EVTAVIA.Controllers
{
    public static class WLDCache
    {
        /// <summary>
        /// The rows as column-to-value maps, as the pages' JSON takes them.
        /// </summary>
        public static List<Dictionary<string, object>> getDataTableToObjectList(DataTable dt)
        {
            List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
            foreach (DataRow row in dt.Rows)
            {
                Dictionary<string, object> item = new Dictionary<string, object>();
                foreach (DataColumn column in dt.Columns)
                {
                    item[column.ColumnName] = row[column] == System.DBNull.Value ? null : row[column];
                }
                list.Add(item);
            }
            return list;
        }
    }
}
