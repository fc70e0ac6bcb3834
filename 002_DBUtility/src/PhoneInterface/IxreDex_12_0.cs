using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Data;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        public Dictionary<string, object> insertPtype = new Dictionary<string, object>();
        public Dictionary<string, object> insertVipCard = new Dictionary<string, object>();

        public IxreDex_12_0() { }

        /// <summary>
        /// 基本信息下载
        /// </summary>
        public override bool Belrator_PriceType_BasicInfoData_FillSqlite(string DbName, string connectstr, string typeid, string EditionName, string xiwamaxnumber, ArrayList TN)
        {
            // A null TN is replaced by the list from TableName(), so a caller can pass null to get
            // the default table set.
            if (TN == null)
            {
                TN = TableName();
            }
            bool actionresult = false;
            // The pattern "(x ? 1 : 0) == 1" used throughout is the same as testing the bool x
            // directly. This VIP card step runs for every typeid, before the typeid check, and a
            // failure here stops the whole download.
            if ((TN.Contains(CommonHelper.tableName[2]) ? 1 : 0) == 1)
            {
                if ((Belrator_MDVipCard_BasicInfoData_FillSqlite(DbName, typeid, xiwamaxnumber) ? 1 : 0) == 0)
                    return false;
            }
            // Every remaining table is copied only when typeid is exactly "17". For any other
            // typeid, the method returns true after the VIP card step alone.
            if (typeid.Equals("17"))
            {
                // pagetxst is the row offset passed to the paged printer query, and integersd
                // keeps that paging loop running.
                int pagetxst = 0;
                bool integersd = true;
                // expc is reused for every step, so each assignment replaces the previous table
                // before it is written.
                DataTable expc = new DataTable();
                if ((TN.Contains(CommonHelper.tableName[0]) ? 1 : 0) == 1)
                {
                    expc = MDFlowCardData(DbName, string.Empty);
                    actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[0], connectstr);
                    if ((actionresult ? 1 : 0) == 0)
                        return false;
                }
                // The print type and print template tables are copied regardless of TN.
                expc = PrintTypeData(DbName, string.Empty);
                actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[15], connectstr);
                if ((actionresult ? 1 : 0) == 0)
                    return false;
                expc = PrintTemplateData(DbName, string.Empty);
                actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[18], connectstr);
                if ((actionresult ? 1 : 0) == 0)
                    return false;
                if ((TN.Contains(CommonHelper.tableName[9]) ? 1 : 0) == 1)
                {
                    expc = MDProductData(DbName, string.Empty);
                    actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[9], connectstr);
                    if ((actionresult ? 1 : 0) == 0)
                        return false;
                }
                // The printer data is read in pages. The offset starts at 0 and grows by 50 after
                // each non-empty page, so calls use 0, 50, 100 and so on. The loop ends at the
                // first call that returns no rows, which happens on the first call if there is no
                // data.
                while (integersd)
                {
                    expc = MDPaperPrinterData(DbName, null, pagetxst);
                    if ((expc.Rows.Count > (0)))
                    {
                        // Each page is written as soon as it is read, so a failure on a later page
                        // leaves the earlier pages in SQLite.
                        actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[45], connectstr);
                        if ((actionresult ? 1 : 0) == 0)
                            return false;
                        pagetxst = pagetxst + (50);
                    }
                    else
                    {
                        integersd = false;
                        // The offset is set back to 0 once paging ends.
                        pagetxst = 0;
                    }
                }
                if ((TN.Contains(CommonHelper.tableName[35]) ? 1 : 0) == 1)
                {
                    expc = MDPtypeAttributesData(DbName, string.Empty);
                    actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[35], connectstr);
                    if ((actionresult ? 1 : 0) == 0)
                        return false;
                }
                // The picture, attribute, price, operator, customer, supplier and setup tables
                // that follow are all copied without consulting TN, and each write is checked
                // before the next step.
                expc = MDPTypePictureData(DbName, string.Empty);
                actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[36], connectstr);
                if ((actionresult ? 1 : 0) == 0)
                    return false;
                expc = MDProdectAttributesData(DbName, string.Empty);
                actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[34], connectstr);
                if ((actionresult ? 1 : 0) == 0)
                    return false;
                expc = MDPriceData(DbName, string.Empty);
                actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[4], connectstr);
                if ((actionresult ? 1 : 0) == 0)
                    return false;
                expc = MDOperatorData(DbName, string.Empty);
                actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[5], connectstr);
                if ((actionresult ? 1 : 0) == 0)
                    return false;
                expc = MDCustomerData(DbName, string.Empty);
                actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[6], connectstr);
                if ((actionresult ? 1 : 0) == 0)
                    return false;
                expc = MDSupplierData(DbName, string.Empty);
                actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[7], connectstr);
                if ((actionresult ? 1 : 0) == 0)
                    return false;
                expc = MDSetUpData(DbName, string.Empty);
                actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[8], connectstr);
                if ((actionresult ? 1 : 0) == 0)
                    return false;
                if ((TN.Contains(CommonHelper.tableName[31]) ? 1 : 0) == 1)
                {
                    // Both promotion queries receive null as their second argument and EditionName
                    // as their third, unlike the other queries, which pass string.Empty.
                    expc = MDPromotionData(DbName, null, EditionName);
                    actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[31], connectstr);
                    if ((actionresult ? 1 : 0) == 0)
                        return false;
                }
                if ((TN.Contains(CommonHelper.tableName[32]) ? 1 : 0) == 1)
                {
                    expc = MDPromotionPlanData(DbName, null, EditionName);
                    actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[32], connectstr);
                }
                // The barcode, combination, stock and calculator tables complete the sequence, in
                // that order.
                expc = MDPtypeBarcodeData(DbName, string.Empty);
                actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[10], connectstr);
                if ((actionresult ? 1 : 0) == 0)
                    return false;
                expc = MDPtypeCombinationData(DbName, string.Empty);
                actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[11], connectstr);
                if ((actionresult ? 1 : 0) == 0)
                    return false;
                expc = MDStockRtlData(DbName, string.Empty);
                actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[12], connectstr);
                if ((actionresult ? 1 : 0) == 0)
                    return false;
                expc = MDCalculatorData(DbName, string.Empty);
                actionresult = CommonHelper.DbSqliteConn_Update_Insert(expc, CommonHelper.tableName[20], connectstr);
                if ((actionresult ? 1 : 0) == 0)
                    return false;
            }
            // This line is reached when typeid is not "17", or when every checked write above
            // succeeded.
            return true;
        }
    }
}
