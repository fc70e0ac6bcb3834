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
            BasePhoneInterface bp = DBHelp.GetBasePhoneInterface(Model.EditionName);
            string Sql = DBHelp.GetStringSqlDefaultValue("GetBTypeWaitBillGatherList.txt", "");
            Sql=string.Format(Sql,Model.StartData,Model.EndData);
            string WhereSql = "";
            if (Tools.NullToDecimal(Model.ToStatus).CompareTo(2) == 0)
            {
                WhereSql = " AND KPCount-ICount-YFKCount+PayYFKCount <>0";
            }
            //权限
            string RightSql = ReportBLL.GetReportRight(Model, 98);
            if (ReportBLL.CheckRightBackNull(RightSql).CompareTo("1") == 0){
                return Tools.CreateDataTable();
            }
            return bp.GetDataSet(new string[] { "GetBTypeWaitBillGatherList" }, new string[] { Sql, Model.EditionName, Model.DBName, Model.BillTypes, Model.WSortID, Model.WTableName, Model.LimitUserWhere, Model.LimitDepartmentWhere, Model.LimitStockWhere, WhereSql, RightSql }).Tables[0];
            
        }

        //资产负债表
        public HashObject GetBalanceSheetReport(GetBalanceSheetReport model)
        {
            BasePhoneInterface bp = DBHelp.GetBasePhoneInterface(model.EditionName);

            DataSet dsResult=ReportBLL.GetBalanceSheetReportResult(bp,model);

            HashObject chartHash = new HashObject();
            chartHash.Set("dataRoot", Tools.DataTableToJsonChange(dsResult.Tables[0]));
            chartHash.Set("dataNode", Tools.DataTableToJsonChange(dsResult.Tables[1]));
            chartHash.Set("dataOne", dsResult.Tables[2]);
            return ReturnHash.ReturnSuccess("data", "", "", chartHash);

        }

        //利润表
        public HashObject GetIncomeStatementReport(GetIncomeStatementReport model)
        {
            BasePhoneInterface bp = DBHelp.GetBasePhoneInterface(model.EditionName);
            DataSet dsResult = ReportBLL.GetIncomeStatementReportResult(bp, model);

            HashObject chartHash = new HashObject();
            chartHash.Set("dataRoot", Tools.DataTableToJsonChange(dsResult.Tables[0]));
            chartHash.Set("dataNode", Tools.DataTableToJsonChange(dsResult.Tables[1]));
            chartHash.Set("dataTwo", Tools.DataTableToJsonChange(dsResult.Tables[2]));
            chartHash.Set("dataThree", Tools.DataTableToJsonChange(dsResult.Tables[3]));
            chartHash.Set("dataFour", Tools.DataTableToJsonChange(dsResult.Tables[4]));
            chartHash.Set("dataFive", Tools.DataTableToJsonChange(dsResult.Tables[5]));
            chartHash.Set("dataOne", dsResult.Tables[6]);
            return ReturnHash.ReturnSuccess("data", "", "", chartHash);

        }
    }
}
