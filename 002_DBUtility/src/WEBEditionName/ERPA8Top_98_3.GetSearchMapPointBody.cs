/*
 * Builds and runs SQL for load-bill work. One part assembles the text of a Web_CarLoadBtypeSummary
 * procedure call from the search criteria and the dispatch bill type, and returns that text
 * without running it. Two paged readers return the CarLoad_Product rows of one load bill for
 * printing, and one of them attaches each row's matching detail rows as a nested table. The last
 * method looks up the print-setting fields for a bill type. Every query goes to the database
 * chosen by DBName through DBHelper.GetDBEntity.
 */
using System;
using System.Data;
using System.Linq;
using Model;
using static Model.Web_Query;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns only command text and runs nothing but the sys_baseparam read. It appends
        /// clauses to the caller's strWhere through ref, and it replaces strWhere2 when load bill
        /// IDs are given. It also rewrites the list fields of clbs in place.
        /// </summary>
        public string GetSearchMapPointBody(Query_CarLoadBtypeSummary clbs, string DispatchBillType, ref string strWhere, ref string strWhere2, string DBName)
        {
            string curDriverLeave = "";
            string dispatchTypeStr = "", waringStr = "";
            string customersObjStr = "";
            string cmdText_CarLoadBtypeSummary = "";

            // The table is only used for its row count, in the transfer branch.
            DataTable t_SysBaseParam = SqlHelper.ExecuteDataset(DBHelper.GetDBEntity(DBName), CommandType.Text, Constant_Fix_Tables.sys_baseparam).Tables[0];
            //配送
            if (DispatchBillType == ((int)ENUM_DispatchBillType.Delivery).ToString())
            {
                // The delivery and pick branches assign identical values.
                dispatchTypeStr = Constant_Strings._DispatchTypeDelivery;
                curDriverLeave = Constant_Strings._StatueSendCar;
                waringStr = Constant_Strings._DispatchTypeBack;
                strWhere = strWhere + " and l.Line_Identification = '1'";
            }
            //取货
            else if (DispatchBillType == ((int)ENUM_DispatchBillType.PickSend).ToString())
            {
                dispatchTypeStr = Constant_Strings._DispatchTypeDelivery;
                curDriverLeave = Constant_Strings._StatueSendCar;
                waringStr = Constant_Strings._DispatchTypeBack;
                strWhere = strWhere + " and l.Line_Identification = '1'";
            }
            else//调拨
            {
                // Any DispatchBillType that is neither the delivery nor the pick enum value ends
                // up here, including null.
                dispatchTypeStr = Constant_Strings._ProTypeAssignment;
                curDriverLeave = Constant_Strings._ProTypeLoading;
                waringStr = Constant_Strings._DispatchTypeDelivery;
                strWhere = strWhere + " and l.Line_LoadBill_Type = 'PG' and l.Line_ID <> '900'";
                if (t_SysBaseParam.Rows.Count > 0)
                {
                    // The extra clause from OperateHandling is added only when sys_baseparam
                    // returned at least one row.
                    strWhere = strWhere + OperateHandling.checkCarLoadBtypeWather();
                }
            }
            // The array needs at least 32 entries. Entries 28/29 and 30/31 form two pairs, a SQL
            // value and its matching " else ..." branch, and they go into the command unquoted.
            string[] pointDisplayNameString = GetPointDisplayNameString(DBName);
            // When the first entry of a pair is empty, both entries of that pair are replaced
            // together, so the value and its else branch stay consistent.
            if (string.IsNullOrEmpty(pointDisplayNameString[28]))
            {
                pointDisplayNameString[28] = "'准装证'";
                pointDisplayNameString[29] = " else '准装证' ";
            }
            if (string.IsNullOrEmpty(pointDisplayNameString[30]))
            {
                pointDisplayNameString[30] = "'准装证'";
                pointDisplayNameString[31] = " else '准装证' ";
            }
            // The driver filter is added only when both the driver name and the send group are
            // given. Otherwise neither is applied.
            if (!string.IsNullOrEmpty(clbs.Search_Driver_Name) && !string.IsNullOrEmpty(clbs.strIsSaveGroup))
            {
                string[] array3 = new string[6];
                array3[0] = strWhere;
                array3[1] = " And A.Driver_Name = '";
                array3[2] = EscapeSqlValue(clbs.Search_Driver_Name);
                array3[3] = "' and A.Driver_SendGroup_Name = '";
                array3[4] = EscapeSqlValue(clbs.strIsSaveGroup);
                array3[5] = "'";
                strWhere = string.Concat(array3);
            }
            if (!string.IsNullOrEmpty(clbs.Search_Client_Group))
            {
                string[] groups = clbs.Search_Client_Group.Split(new char[]
                {
                    ','
                });
                // Turns "A,B" into "'A','B'" with each item escaped, and writes the result back to
                // clbs. A second call with the same object would quote the list again.
                clbs.Search_Client_Group = string.Concat("'", string.Join("','", groups.Select(g => EscapeSqlValue(g)).ToArray()), "'");
                strWhere = string.Concat(strWhere, " and a.Client_Group in (", clbs.Search_Client_Group, ")");
            }
            if (!string.IsNullOrEmpty(clbs.strLoadBillIDs))
            {
                string[] loadBills = clbs.strLoadBillIDs.Split(new char[]
                {
                    ','
                });
                clbs.strLoadBillIDs = string.Concat("'", string.Join("','", loadBills.Select(b => EscapeSqlValue(b)).ToArray()), "'");
                // Assigned, not appended: any strWhere2 passed in is discarded once load bill IDs
                // are present.
                strWhere2 = string.Concat(" and a.LoadBill_ID in (", clbs.strLoadBillIDs, ")");
            }
            if (!string.IsNullOrEmpty(clbs.Search_Client_Type))
            {
                string[] types = clbs.Search_Client_Type.Split(new char[]
                {
                    ','
                });
                clbs.Search_Client_Type = string.Concat("'", string.Join("','", types.Select(t => EscapeSqlValue(t)).ToArray()), "'");
                strWhere = string.Concat(strWhere, " and a.Client_Type in (", clbs.Search_Client_Type, ")");
            }
            // Only "0", "1" and "2" add a clause. Any other value leaves customersObjStr empty.
            if (!string.IsNullOrEmpty(clbs.Search_Client_ProcessWay))
            {
                if (clbs.Search_Client_ProcessWay == "0")
                {
                    customersObjStr = string.Concat(customersObjStr, " and c.Dispatch_Type = '", dispatchTypeStr, "' and c.Dispatch_State = '0'");
                }
                else if (clbs.Search_Client_ProcessWay == "1")
                {
                    customersObjStr = string.Concat(customersObjStr, " and c.Dispatch_Type = '", dispatchTypeStr, "' and c.Dispatch_State = '1'");
                }
                else if (clbs.Search_Client_ProcessWay == "2")
                {
                    customersObjStr = string.Concat(customersObjStr, " and c.Dispatch_Type <> '", dispatchTypeStr, "'");
                }
            }

            // Placeholders {2}–{5} are left unquoted because they hold SQL fragments. The others
            // are quoted string arguments, so the already-built where clauses are escaped once
            // more as literals.
            string cmdText = "[Web_CarLoadBtypeSummary] '{0}','{1}',{2},{3},{4},{5},'{6}','{7}','{8}'";
            object[] cmdParams = new object[9];
            cmdParams[0] = EscapeSqlValue(strWhere);
            cmdParams[1] = EscapeSqlValue(curDriverLeave);
            cmdParams[2] = pointDisplayNameString[28];
            cmdParams[3] = pointDisplayNameString[29];
            cmdParams[4] = pointDisplayNameString[30];
            cmdParams[5] = pointDisplayNameString[31];
            cmdParams[6] = EscapeSqlValue(customersObjStr);
            cmdParams[7] = EscapeSqlValue(waringStr);
            cmdParams[8] = EscapeSqlValue(strWhere2);
            cmdText_CarLoadBtypeSummary = string.Format(cmdText, cmdParams);
            return cmdText_CarLoadBtypeSummary;
        }
        /* 根据装车单ID，获取ERP版本的装车单主体 */
        public override DataTable GetBelratorCarLoadBillBodyPrint(string type, string carLoadBillID,int page,int pageSize,ref int total, string DBName)
        {
            // sql is assigned once, after the optional count.
            string sql;
            // The total is counted only on the first page. For any later page the caller's total
            // is left unchanged, so callers must keep the value from page 0.
            if (page == 0)
            {
                string getTotalSql = string.Format("select count(*) from CarLoad_Product where CarLoad_Product_CarLoadBillID = '{0}'", EscapeSqlValue(carLoadBillID));
                total = Convert.ToInt32(SqlHelper.ExecuteScalar(DBHelper.GetDBEntity(DBName), CommandType.Text, getTotalSql));
            }

            // Pages are zero-based: page 2 with pageSize 10 selects RowNumber 21 through 30,
            // numbered in Order_Code order.
            sql = string.Format("select * from (Select ROW_NUMBER() OVER (ORDER BY Order_Code) AS RowNumber,Order_Code,Product_Code,ISNULL(Deliver_Qty,0) CarLoad_Line_Amount,ISNULL(Pick_Qty,0) CarLoad_Line_FetchAmount,Product_Alias,Product_Tel,Product_Addr,Product_DeliveryRemark,Product_SalesGroup,Client_Code as c,Client_Name as 客户名称,Product_CarCounts,Product_TonCounts from CarLoad_Product WHERE CarLoad_Product_CarLoadBillID = '{0}') t2 where t2.RowNumber between {1} and {2}",
                EscapeSqlValue(carLoadBillID), page * pageSize + 1, page * pageSize + pageSize);
            DataSet sqlCommand2_CarLoadBtypeSummary = SqlHelper.ExecuteDataset(DBHelper.GetDBEntity(DBName), CommandType.Text, sql);
            return sqlCommand2_CarLoadBtypeSummary.Tables[0];
        }
        /* 根据装车单ID，获取ERP版本的装车单从表 */
        public override DataTable GetBelratorCarLoadBillBodyDetailPrint(string type, string carLoadBillID, int page, int pageSize, ref int total, string DBName)
        {
            if (page == 0)
            {
                // Counts main rows only; detail rows are not counted.
                string getTotalSql = string.Format("select count(*) from CarLoad_Product where CarLoad_Product_CarLoadBillID = '{0}'", EscapeSqlValue(carLoadBillID));
                total = Convert.ToInt32(SqlHelper.ExecuteScalar(DBHelper.GetDBEntity(DBName), CommandType.Text, getTotalSql));
            }

            string sql = string.Format("select * from (Select ROW_NUMBER() OVER (ORDER BY Order_Code) AS RowNumber,Order_Code,Product_Code,Product_Alias,Product_Tel,Product_Addr,Product_DeliveryRemark,Product_SalesGroup,Product_CarCounts,Product_TonCounts from CarLoad_Product WHERE CarLoad_Product_CarLoadBillID = '{0}') t2 where t2.RowNumber between {1} and {2} ",
                EscapeSqlValue(carLoadBillID), page * pageSize + 1, page * pageSize + pageSize);
            // This is a second statement in the same batch, so its result becomes Tables[1]. Its
            // format string has no {1} or {2}, so the detail query is not paged and returns every
            // detail row of the bill.
            sql = sql + string.Format(" select * from view_CarLoad_Product_Detail where CarLoad_Product_Detail_CarLoadBillID = '{0}' ORDER BY CarLoad_Product_Detail_Client_Code ASC,CarLoad_Product_Detail_Product_Code asc,Product_Sta_LargenessDegree desc ",
                EscapeSqlValue(carLoadBillID), page * pageSize + 1, page * pageSize + pageSize);

            DataSet sqlCommand2_CarLoadBtypeSummary = SqlHelper.ExecuteDataset(DBHelper.GetDBEntity(DBName), CommandType.Text, sql);
            DataTable t = sqlCommand2_CarLoadBtypeSummary.Tables[0];
            DataTable tQuery = sqlCommand2_CarLoadBtypeSummary.Tables[1];

            // Adds a column of type DataTable to carry each main row's detail rows.
            if (!t.Columns.Contains("scanTermValue"))
            {
                DataColumn dc = t.Columns.Add("scanTermValue", typeof(DataTable));
            }
            foreach (DataRow dr in t.Rows)
            {
                // A fresh filter per row holds that row. Only detail rows for which Matches
                // returns true for it are kept.
                CarLoadRowFilter filter = new CarLoadRowFilter();
                filter.Row = dr;
                // Rows without details still get an empty table instead of DBNull. CopyToDataTable
                // throws on an empty sequence, which is why the length is checked first.
                filter.Row["scanTermValue"] = new DataTable();
                DataRow[] details = tQuery.AsEnumerable().Where(filter.Matches).ToArray();
                if (details.Length > 0)
                {
                    filter.Row["scanTermValue"] = details.CopyToDataTable();
                }
            }
            return t;
        }
        /* 根据：类型 获取可配置项名*/
        public override DataTable GetAllGraspFieldByBillType(string type, string DBName)
        {
            //确定打印key
            string printKey = GetPrintKey(type, DBName);
            // sql is assigned directly below.
            string sql = "";
            // Matches rows whose field code or plan title equals type, under the print key derived
            // from that same type. printKey is inserted without EscapeSqlValue.
            sql = string.Format(@"select PrintSet_Print_Apply_Field_Code,PrintSet_Print_ShowName,PrintSet_Print_Grasp_Plan_Title,PrintSet_Print_Gradus from data_printset where PrintSet_Print_Code ='{0}' and (PrintSet_Print_Apply_Field_Code='{1}' or PrintSet_Print_Grasp_Plan_Title='{1}')", 
                printKey, EscapeSqlValue(type));
            DataSet returnSource = SqlHelper.ExecuteDataset(DBHelper.GetDBEntity(DBName), CommandType.Text, sql);
            return returnSource.Tables[0];
        }

        
    }
}
