using System.Data;
namespace RALMEVEL.WebTable
{
    using RALMEVEL.HashObject;

    public class WebTable
    {
        /// <summary>
        /// One answer object per row, keyed by column name.
        /// </summary>
        public HashObjectList DataTableToHashObjectList(DataTable table)
        {
            HashObjectList list = new HashObjectList();
            foreach (DataRow row in table.Rows)
            {
                HashObject item = new HashObject();
                foreach (DataColumn column in table.Columns)
                {
                    item.Add(column.ColumnName, row[column]);
                }
                list.Add(item);
            }
            return list;
        }
    }
}
