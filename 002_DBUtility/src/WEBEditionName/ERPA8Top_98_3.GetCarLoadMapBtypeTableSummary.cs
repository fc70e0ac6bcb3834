/*
 * Builds and runs summary queries on the connection named by DBName, with both methods taking
 * their inner SELECT text from F_GetCarLoadMapBtypeTableSummarySQLWhere. The paged method first
 * counts every matching row, then wraps the same text in a Row_Number query, skips earlier pages
 * and filters on a column chosen by DispatchBillType. The list method runs the text unpaged and
 * takes its count from the rows read.
 */
using System;
using System.Data;

using static Model.Web_Query;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// A8_Top(98.3)
    /// </summary>
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override DataTable GetCarLoadMapBtypeTableSummary(Query_CarLoadBtypeSummary clbs, string DispatchBillType, ref int count, int page, int pageSize, string DBName)
        {
            string ZiDuan1 = ""; string ZiDuan2 = ""; string ZiDuan3 = "";
            // Both load-plan types get the same three column names, and any other type gets the
            // second set; only ZiDuan3 is used below, in the row filter.
            if (DispatchBillType.Equals(InfoDispatchBillTypeDefine.客户装载计划))
            {
                ZiDuan1 = "客户编号"; ZiDuan2 = "客户名称"; ZiDuan3 = "计划装载重量";
            } 
            else if (DispatchBillType.Equals(InfoDispatchBillTypeDefine.下级装载计划))
            {
                ZiDuan1 = "客户编号"; ZiDuan2 = "客户名称"; ZiDuan3 = "计划装载重量";
            }
            else
            {
                ZiDuan1 = "仓库编号"; ZiDuan2 = "仓库名称"; ZiDuan3 = "件数";
            }

            string newwhere = ""; string newjoin = "";
            // The helper fills newwhere and newjoin, which are appended after the row filter.
            string Wheres = F_GetCarLoadMapBtypeTableSummarySQLWhere(clbs, DispatchBillType, out newwhere, out newjoin, DBName);

            string SQL = " (SELECT " + Wheres + ") as TableNofit ";
            // count is the total before paging, from Count(*) over the wrapped SELECT.
            count = (int)getAggregateResult(DBUtility.SQLHelper.GetConnection(DBName), "Count(*)", SQL);

            string[] sqls = new string[14];
            sqls[0] = "SELECT * FROM (" + " SELECT Row_Number() " +
                                        "over(" +
                                        "ORDER BY ";
            sqls[1] = pageSize.ToString();
            sqls[2] = " as RecordsPerPage,";
            sqls[3] = Wheres;
            // The outer filter reads TableResult.ROW_ID, so Wheres must produce that column.
            sqls[4] = " ) as TableResult where TableResult.ROW_ID > ";
            // Example: page 3 with pageSize 20 gives 40, keeping rows with ROW_ID above 40; page 1
            // gives 0.
            int insertRow = (page - 1) * pageSize;
            sqls[5] = insertRow.ToString();
            sqls[6] = " and ";
            sqls[7] = ZiDuan3;
            // Rows whose chosen column is below 0.1 are dropped.
            sqls[8] = " >=0.1";
            sqls[9] = newwhere;
            sqls[10] = " ";
            sqls[11] = newjoin;
            sqls[12] = " )";
            string SQLper = string.Concat(sqls);

            return getDataTable(DBUtility.SQLHelper.GetConnection(DBName), SQLper);
        }

        public override DataTable GetCarLoadMapBtypeListSummary(Query_CarLoadBtypeSummary clbs, string DispatchBillType, ref int count, string DBName)
        {
            string newwhere = ""; string newjoin = "";
            string Wheres = F_GetCarLoadMapBtypeTableSummarySQLWhere(clbs, DispatchBillType, out newwhere, out newjoin, DBName);

            string SQL = "SELECT * " +
                        "FROM (SELECT " + Wheres + ") as TableNofit ";
            // Nothing is paged here, so the count is the number of rows read.
            DataTable table = getDataTable(DBUtility.SQLHelper.GetConnection(DBName), SQL);
            count = table.Rows.Count;
            return table;
        }
    }
}
