/*
 * Builds today's completion data from the rows the data layer returns for the request's edition.
 * The rows are ranked by TArea, largest first, and the table is sent to the hashtable converter
 * together with its first row.
 */
using System.Data;
using Newtonsoft.Json;
using RALMEVEL.HashObject;
using Model.JsonClass;

namespace BLL.Interface
{
    /// <summary>
    ///今日完成数据的业务控制类
    /// </summary>
    public class TodayData : BaseInterfaceBLL
    {


        #region 今日客户完成数据
        /// <summary>
        /// 今日客户完成数据
        /// </summary>
        /// <param name="UPback"></param>
        /// <returns></returns>
        public HashObject TodayyData(TodayDataaRootObject UPback)
        {
            //创建过账访问对象
            DBUtility.PhoneInterface.BasePhoneInterface dal = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(UPback.EditionName);

            //创建表格
            DataTable dt = new DataTable();

            //过账次数的数据
            dt = dal.TodayDataa(UPback);

            //完成名次的计算
            dt = Getrank(dt, "TArea");


            if (dt.Rows.Count > 0)
            {
                // The first row after ranking is the one with the largest TArea.
                return new RALMEVEL.HashObject.HashObject(success, "", "", WeChatCommonClass.DataTableToHashtable(dt, dt.Rows[0]));
            }
            else
            {
                // An empty table has no first row, so a fresh blank row from NewRow stands in for
                // it and the converter still gets a row.
                return new RALMEVEL.HashObject.HashObject(success, "", "", WeChatCommonClass.DataTableToHashtable(dt, dt.NewRow()));
            }



        }
        #endregion

        /// <summary>
        /// 按 column 从大到小排名，名次写入 Rank 列
        /// </summary>
        private static DataTable Getrank(DataTable dt, string column)
        {
            // Without the column the table is returned unsorted and without a Rank column.
            if (!dt.Columns.Contains(column))
            {
                return dt;
            }
            if (!dt.Columns.Contains("Rank"))
            {
                dt.Columns.Add("Rank", typeof(int));
            }
            dt.DefaultView.Sort = column + " DESC";
            // ToTable copies the view into a new table in sorted order, so the ranks below follow
            // that order.
            DataTable sorted = dt.DefaultView.ToTable();
            for (int i = 0; i < sorted.Rows.Count; i++)
            {
                // Rank is the row's position, so ties get different ranks: TArea values 30, 50, 50
                // sort to 50, 50, 30 and get ranks 1, 2, 3.
                sorted.Rows[i]["Rank"] = i + 1;
            }
            return sorted;
        }
    }
}
