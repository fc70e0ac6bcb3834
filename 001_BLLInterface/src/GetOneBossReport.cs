/*
 * Supplies boss-level report data by choosing a phone interface for the model's edition name and
 * handing the queries to it. The unbilled receivables summary fills a SQL template with the dates,
 * adds optional balance and rights clauses, and returns the first table. The balance sheet and
 * income statement calls pack the returned tables into a HashObject for ReturnHash.ReturnSuccess.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using DBUtility;
using DBUtility.PhoneInterface;
using Model;
using Model.JsonClass;
using Newtonsoft.Json;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    /// <summary>
    /// 老板报表
    /// </summary>
    public class GetOneBossReport
    {

        // 获取未收款已开单分类汇总表
        public DataTable GetBTypeWaitBillGatherList(GetBossOneReport Model)
        {
            BasePhoneInterface bp = PhoneInterfaceManger.getPhoneInterfaceVersion(Model.EditionName);
            string Sql = DBHelp.GetStringSqlDefaultValue("GetBTypeWaitBillGatherList.txt", "");
            // A null date becomes an empty string, and each single quote is doubled so the value
            // sits inside a SQL string literal; the start date fills {0} and the end date fills
            // {1}.
            Sql=string.Format(Sql,(Model.StartData ?? "").Replace("'", "''"),(Model.EndData ?? "").Replace("'", "''"));
            string WhereSql = "";
            // The filter is added only when ToStatus equals 2, and it drops rows that net to zero,
            // e.g. 100-60-40+0. ToStatus must convert to a decimal or this line throws.
            if (Convert.ToDecimal(Model.ToStatus).CompareTo(2) == 0)
            {
                WhereSql = " AND KPCount-ICount-YFKCount+PayYFKCount <>0";
            }
            //权限
            string RightSql = ReportBLL.GetReportRight(Model, 98);
            // A rights result of "1" returns an empty table before any query runs.
            if (ReportBLL.CheckRightBackNull(RightSql).CompareTo("1") == 0){
                return new DataTable();
            }
            // The arguments are positional, so their order must match what GetDataSet expects;
            // only table 0 is used.
            return bp.GetDataSet(new string[] { "GetBTypeWaitBillGatherList" }, new string[] { Sql, Model.EditionName, Model.DBName, Model.BillTypes, Model.WSortID, Model.WTableName, Model.LimitUserWhere, Model.LimitDepartmentWhere, Model.LimitStockWhere, WhereSql, RightSql }).Tables[0];
            
        }

        //资产负债表
        public HashObject GetBalanceSheetReport(GetBalanceSheetReport model)
        {
            BasePhoneInterface bp = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);

            DataSet dsResult=bp.GetBalanceSheetReport(model);

            HashObject chartHash = new HashObject();
            // Tables 0 and 1 are sent as JSON strings and table 2 is stored as a DataTable, so the
            // result needs at least three tables.
            chartHash.Set("dataRoot", JsonConvert.SerializeObject(dsResult.Tables[0]));
            chartHash.Set("dataNode", JsonConvert.SerializeObject(dsResult.Tables[1]));
            chartHash.Set("dataOne", dsResult.Tables[2]);
            return ReturnHash.ReturnSuccess("data", "", "", chartHash);

        }

        //利润表
        public HashObject GetIncomeStatementReport(GetIncomeStatementReport model)
        {
            BasePhoneInterface bp = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            DataSet dsResult = bp.GetIncomeStatementReport(model);

            HashObject chartHash = new HashObject();
            // Tables 0 to 5 are serialized and table 6 is stored raw under dataOne, so seven
            // tables are required.
            chartHash.Set("dataRoot", JsonConvert.SerializeObject(dsResult.Tables[0]));
            chartHash.Set("dataNode", JsonConvert.SerializeObject(dsResult.Tables[1]));
            chartHash.Set("dataTwo", JsonConvert.SerializeObject(dsResult.Tables[2]));
            chartHash.Set("dataThree", JsonConvert.SerializeObject(dsResult.Tables[3]));
            chartHash.Set("dataFour", JsonConvert.SerializeObject(dsResult.Tables[4]));
            chartHash.Set("dataFive", JsonConvert.SerializeObject(dsResult.Tables[5]));
            chartHash.Set("dataOne", dsResult.Tables[6]);
            return ReturnHash.ReturnSuccess("data", "", "", chartHash);

        }
    }
}
