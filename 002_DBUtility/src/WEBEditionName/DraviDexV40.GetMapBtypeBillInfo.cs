/*
 * Builds and runs a bill query against a local SQLite database chosen by DBName. It first collects
 * filter clauses from the query object and BtypeID, then uses DispatchBillType to pick a view, a
 * status table and a field list. It writes the total match count into count and returns the
 * matching rows joined to the status table's configured columns.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using Model;
using DBUtility;
using System.Data.SQLite;
using System.Data.SqlClient;
using Newtonsoft.Json;
using static Model.Web_Query;
using System.Management;
using Newtonsoft.Json.Linq;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        public override DataTable GetMapBtypeBillInfo(Query_CarLoadBtypeSummary clbs, string DispatchBillType, string BtypeID, ref int count, string DBName)
        {//获取签收情况
            string sqlWhere = "";//查询条件
            string dtName = "";//表名
            string dtName1 = "";//状态表名
            string sql = "";
            string sqlExt = "";
            string ZiDuanName = "";
            int TableType = 0;

            // Only the row count of this lookup is used: in the final else branch, any row adds a
            // 30-day BillDate filter.
            DataTable dataTable = DBHelperSQLite.Query(DBHelperSQLite.connectionStringLocal(DBName), "SELECT Name1,Value FROM [wHERE] WHERE ID=107").Tables[0];

            // This filter is added only when both BillNo and SMarkContent are non-empty; quotes
            // are doubled to keep the literal intact.
            if (clbs != null && !string.IsNullOrEmpty(clbs.BillNo) && !string.IsNullOrEmpty(clbs.SMarkContent))
            {
                sqlWhere += string.Format(" and (BillNo like '%{0}%' or SMarkContent like '%{1}%')", clbs.BillNo.Replace("'", "''"), clbs.SMarkContent.Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(clbs.CarID))
            {
                // Turns a comma list into quoted SQL values, e.g. "A,B" becomes "'A','B'". The
                // caller's clbs.CarID is overwritten with this quoted form, and CLID and ETypeID
                // below are handled the same way.
                clbs.CarID = "'" + string.Join("','", clbs.CarID.Replace("'", "''").Split(',').ToArray()) + "'";
                sqlWhere += " and CarID in (" + clbs.CarID + ")";
            }
            if (!string.IsNullOrEmpty(clbs.CLID))
            {
                clbs.CLID = "'" + string.Join("','", clbs.CLID.Replace("'", "''").Split(',').ToArray()) + "'";
                sqlWhere += " and CLID in (" + clbs.CLID + ")";
            }
            if (!string.IsNullOrEmpty(clbs.ETypeID))
            {
                clbs.ETypeID = "'" + string.Join("','", clbs.ETypeID.Replace("'", "''").Split(',').ToArray()) + "'";
                sqlWhere += " and ETypeID in (" + clbs.ETypeID + ")";
            }
            if (!string.IsNullOrEmpty(BtypeID))
            {
                sqlWhere += " and BtypeID like '%" + BtypeID.Replace("'", "''") + "%'";
            }

            // "派车" and "签收" share the same view and status table and differ only in the BillType
            // filter. Any other value selects the other view, field list and status table.
            if (DispatchBillType == "派车")
            {
                dtName1 = "bCarLoadWIP";
                ZiDuanName = "Qty,BillNo,StatusName,BillDate,CLName";
                dtName = "vw_MapCarLoadWIP";
                TableType = 4010;
                sqlWhere += " and BillType='派车'";
            }
            else if (DispatchBillType == "签收")
            {
                dtName1 = "bCarLoadWIP";
                ZiDuanName = "Qty,BillNo,StatusName,BillDate,CLName";
                dtName = "vw_MapCarLoadWIP";
                TableType = 4010;
                sqlWhere += " and BillType='签收'";
            }
            else
            {
                dtName1 = "bWFMBillWIP";
                ZiDuanName = "ID,Qty,BillNo,BillDate,BtypeName";
                dtName = "vw_MapBtypeWIP";
                sqlWhere += " ";
                TableType = 4078;
                if (dataTable.Rows.Count > 0)
                {
                    sqlWhere += " AND BillDate>=DATE('now','-30 day') ";
                }
            }
            // Sign-status subqueries run against the status table chosen above. Any SignStatus
            // value other than the three listed adds no filter.
            if (!string.IsNullOrEmpty(clbs.SignStatus))
            {
                if (clbs.SignStatus == "未签收")
                {
                    sqlWhere += " and BillNo in (SELECT BillNo FROM " + dtName1 + " WHERE IsSign=0)";
                }
                else if (clbs.SignStatus == "已签收")
                {
                    sqlWhere += " and BillNo in (SELECT BillNo FROM " + dtName1 + " WHERE IsSign=1)";
                }
                else if (clbs.SignStatus == "未派车")
                {
                    sqlWhere += " and BillNo not in (SELECT BillNo FROM " + dtName1 + ")";
                }
            }
            string[] MData = GetMenuDataGridViewBilled(DBName);
            // An empty entry is replaced by placeholder columns, so the SELECT lists built below
            // stay valid.
            if (string.IsNullOrEmpty(MData[0])) { MData[0] = "'' [显示列]"; MData[1] = "'' [隐藏列]"; }
            if (string.IsNullOrEmpty(MData[2])) { MData[2] = "'' [显示列]"; MData[3] = "'' [隐藏列]"; }

            // The count uses the same filter as the data query but no LIMIT, so it can be larger
            // than the number of rows returned.
            sqlExt = string.Format("SELECT COUNT(1) FROM {1} WHERE 1=1 {0}", sqlWhere, dtName);
            count = (int)DBHelperSQLite.ExecuteScalar(DBHelperSQLite.connectionStringLocal(DBName), sqlExt);
            // The LEFT JOIN keeps bills that have no status row. The LIMIT value is TableType,
            // which is 4010 or 4078.
            sql = string.Format("SELECT a.*,b.* FROM (SELECT {1},{2},{3} FROM {6} WHERE 1=1 {0}) a LEFT JOIN (SELECT BillNo,{4},{5} FROM {7}) b ON a.BillNo = b.BillNo LIMIT {8}",
                sqlWhere, ZiDuanName, MData[0], MData[1], MData[2], MData[3], dtName, dtName1, TableType);
            return DBHelperSQLite.Query(DBHelperSQLite.connectionStringLocal(DBName), sql).Tables[0];
        }
    }
}
