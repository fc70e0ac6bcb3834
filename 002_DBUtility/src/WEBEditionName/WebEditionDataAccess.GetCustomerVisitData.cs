/*
 * Builds SQL text for customer visit lists, load bill lookups and source bill headers, mostly by
 * filling templates from clsEnum, and runs it through DBServer against the database named by
 * DBName. Most query methods pass the raw result to clsDBServer.GetDataTable along with an extra
 * integer before returning it. GetCustomerVisitData composes shared filter fragments first, then
 * reuses them for a count query, a summary query and a page query. InsertIntoCLSBS only returns
 * the formatted SQL string and does not execute it.
 */
using Model;
using System;
using System.Linq;
using System.Data;

namespace DBUtility.WEBEditionName
{
    partial class WebEditionDataAccess : BaseWEBEditionName
    {
        #region 客户拜访
        /// <summary>
        /// 客户拜访
        /// </summary>
        /// <returns></returns>
        public override DataTable GetCustomerVisitData(string searchData, string cusData, string areaData, string levelData, string visitPersonData, string stateData, int page, int pageSize, ref int count, string DBName, ref DataTable dataTable, string loginid, string SysType)
        {
            string str_area = "";
            // Each filter fragment is appended in turn, so all three combine into a single area
            // clause that is reused unchanged by the count, summary and page queries.
            str_area += this.GetWhereAreaStr(isArea, "c.CustomerAreaID", cusData);//区域
            str_area += this.GetWhereAreaStr(isArea, "e.OrganizeStructureID", areaData);//业务片区
            str_area += this.GetWhereAreaStr(isArea, "f.CustomerLevel", levelData);//客户级别
            string strWhere = "";
            // When no visit person is given, the allowed IDs are loaded from the database instead
            // of taken from the caller.
            if (visitPersonData.Length == 0)
            {
                string carData = "";
                // In the car monitoring system, the ID query is built from the car IDs of this
                // database joined with commas. Otherwise it is keyed on the login ID.
                if (SysType.Contains(clsEnum.strCarMonitoringSys))
                {
                    carData = string.Format(clsEnum.strCustomerMapper_VisitPersonData1, string.Join(",", DataCommonMapper.GetCarIDs(DBName)));
                }
                else
                {
                    carData = string.Format(clsEnum.strCustomerMapper_VisitPersonData2, loginid);
                }
                DataTable dt = DBServer.GetDataTable(DBName, carData);
                // The clause template is appended before any IDs. If the lookup returns no rows,
                // nothing follows it.
                strWhere += clsEnum.strCustomerMapper_VisitPersonDataWhere;
                foreach (DataRow dr in dt.Rows)
                {
                    // Only the last row is written without a trailing comma. For example, rows A,
                    // B and C give 'A','B','C'.
                    if (dt.Rows.IndexOf(dr) == dt.Rows.Count - 1)
                    {
                        strWhere += string.Format("'{0}'", dr["ID"]);
                    }
                    else
                    {
                        strWhere += string.Format("'{0}',", dr["ID"]);
                    }
                }
            }
            else
            {
                // An explicit visit person replaces the database lookup entirely.
                strWhere += string.Format(clsEnum.strCustomerMapper_VisitPersonWhere, visitPersonData);
            }
            // The state conditions are added only when the "visited" marker is present. The two
            // sub-states are exclusive, and the locaus marker wins if both appear.
            if (stateData.Length != 0)
            {
                //有拜访
                if (stateData.Contains(clsEnum.strCustomerMapper_StateDataCondition_1))
                {
                    strWhere += clsEnum.strCustomerMapper_StateDataCondition1;
                    //已拜访
                    if (stateData.Contains(clsEnum.strCustomerMapper_StateDataLocaus))
                    {
                        strWhere += clsEnum.strCustomerMapper_StateDataCondition1_5;
                    }
                    else if (stateData.Contains(clsEnum.strCustomerMapper_StateDataIng))
                    {
                        strWhere += clsEnum.strCustomerMapper_StateDataCondition1_6;
                    }
                }
            }
            //字符串合并
            string strR = string.Format(clsEnum.strCustomerMapper_Mon, searchData, str_area, strWhere);
            // The total from the count query is written back through the ref parameter. It is then
            // reused, plus one, as the extra argument for both result tables.
            count = Convert.ToInt32(DBServer.GetObjValue(DBName, strR));
            // The summary rows go to the caller through the ref dataTable, separately from the
            // page returned.
            string dStr = string.Format(clsEnum.strM8s_state, searchData, str_area, strWhere, count + 1);
            dataTable = clsDBServer.GetDataTable(DBServer.GetDataTable(DBName, dStr), count + 1);

            // The page bounds are inclusive. For example, page 11 with pageSize 10 gives rows 11
            // to 20, so page acts as a starting row number rather than a page index.
            string sR = string.Format(clsEnum.strCustomerMapper_DetalData, searchData, str_area, strWhere, page, page + pageSize - 1);
            return clsDBServer.GetDataTable(DBServer.GetDataTable(DBName, sR), count + 1);
        }
        #endregion

        #region 提重接载退货配车单
        /// <summary>
        /// 提重接载退货配车单
        /// </summary>
        /// <returns></returns>
        public override DataTable GetBelratorCarLoadSourceBillBody(string carLoadBillID, string DBName)
        {
            // The bill ID goes through SqlText before it is placed in the template.
            string str = string.Format(clsEnum.strBelratorCarLoadMapper_SourceBillBodySql, SqlText(carLoadBillID));
            DataTable dt = clsDBServer.GetDataTable(DBServer.GetDataTable(DBName, str), 3);
            return dt;
        }
        #endregion

        #region CarLoadPlaHePrint
        public override DataTable GetCarLoadBillInfoExcel(string carloadbillid, string DBName)
        {
            string str = string.Format(clsEnum.strDCarLoadMapper_CarLoadBillInfoExcel, SqlText(carloadbillid));
            return clsDBServer.GetDataTable(DBServer.GetDataTable(DBName, str), 3);
        }
        #endregion



        #region PureOutSorcBill装车配载单"源单销售订单,转储出货单"
        /// <summary>
        /// 装车配载单"源单销售订单,转储出货单"
        /// </summary>
        /// <param name="billType"></param>
        /// <param name="accountBill"></param>
        /// <param name="billID"></param>
        /// <param name="guid"></param>
        /// <param name="priority"></param>
        /// <param name="rowNum"></param>
        /// <param name="volume"></param>
        /// <param name="weight"></param>
        /// <returns></returns>
        public override string InsertIntoCLSBS(string billType, string accountBill, string billID, string guid, int priority, int rowNum, string volume, string weight)
        {
            string strStockFundCorp = "";
            string tableFeild = "";
            // A bill type containing the QualityDeduction marker links by the sale order column.
            // Every other type links by the purchase column.
            if (billType.Contains(SourceType.QualityDeduction))
            {
                tableFeild = "SOSaleOrderBillID";
            }
            else
            {
                tableFeild = "POPurchaseBillID";
            }
            // The template receives the column name followed by all caller values in order, and
            // the SQL is returned to the caller to run.
            strStockFundCorp = string.Format(clsEnum.strCarLContaireMapper_InsertIntoCLSBS, tableFeild, billType, accountBill, billID, guid, priority, rowNum, volume, weight);
            return strStockFundCorp;
        }
        #endregion

        #region 载货地 CarLoadMapper
        public override DataTable GetCarLoadLode(string billType, string billID, string DBName)
        {
            string str_pe1 = "";
            // The same bill type test as in InsertIntoCLSBS selects a table name here, not a
            // column name.
            if (billType.Contains(SourceType.QualityDeduction))
            {
                str_pe1 = "SOSaleOrderBill";
            }
            else
            {
                str_pe1 = "POPurchaseBill";
            }
            string str = string.Format(clsEnum.strCarLoadMapper_GetCarLoadLode, str_pe1, SqlText(billID));
            return clsDBServer.GetDataTable(DBServer.GetDataTable(DBName, str), 3);
        }
        #endregion

        #region 提重接载退货配车单源头来源表头ID和表头Number
        /// <summary>
        /// 提重接载退货配车单源头来源表头ID和表头Number
        /// </summary>
        /// <returns></returns>
        public override DataTable GetBelratorCarLoadBillTypeID(string BillID, string BillType, ref string BillTypeID, string DBName)
        {
            string str_p = "";
            string tableName = "";
            // A bill type containing PurchaseBillType is mapped to the sale order table and to
            // SaleBillTypeID, and the else branch maps to the purchase side. BillTypeID is set
            // through ref before the BillID check, so it is assigned even when an empty table is
            // returned.
            if (BillType.Contains(clsEnum.PurchaseBillType))
            {
                str_p = "SOSaleOrderBillID";
                tableName = "SOSaleOrderBill";
                BillTypeID = clsEnum.SaleBillTypeID;
            }
            else
            {
                str_p = "POPurchaseBillID";
                tableName = "POPurchaseBill";
                BillTypeID = clsEnum.PurchaseBillTypeID;
            }
            string sql = "";
            if (BillID.Length != 0)
            {
                // Single quotes in BillType and BillID are doubled before they are embedded. Each
                // matching header row returns its number and ID column, together with the table
                // name as RowType and the caller's BillType and BillID as constant columns.
                var b = new string[] { "SELECT BillNumber, ", str_p, " , '", tableName, "'  AS RowType ,'", BillType.Replace("'", "''"), "' as BillType, '", BillID.Replace("'", "''"), "' as BillID FROM [dbo].[", tableName, "] WHERE [Available] = 1 AND [Available] = 1 AND ID='", BillID.Replace("'", "''"), "'" };
                sql = string.Concat(b);
                return clsDBServer.GetDataTable(DBServer.GetDataTable(DBName, sql), 3);
            }
            // With an empty BillID, no query runs and the result is an empty table with no
            // columns.
            return new DataTable();
        }
        #endregion
    }
}
