/*
 * Reads price-track rows and lookup lists from a database chosen by name, and answers the sales,
 * procurement, receivable and payable report calls. Each query method builds a SQL string, gets a
 * connection through DBQuery.LinkTypeSys(DbName) and runs it with DBQuery.GetDataSet, returning
 * the DataTable that call gives back. The report overrides run no query and return
 * Model.EmpinfoReport.Table instead, leaving their ref arguments unassigned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.PhoneInterface
{
    public partial class PhoneInterfaceV40 : BasePhoneInterface
    {
        /// <summary>
        /// Filters vw_BillInfoMaster by PTypeID and BTypeID, each only when its argument is
        /// non-blank after trimming. A null argument throws on Trim, and a non-numeric one throws
        /// FormatException from long.Parse, both before any SQL runs.
        /// </summary>
        public override DataTable GetPriceTrackOnLine(string DbName, string PTypeID, string BTypeID, string STYPEID)
        {
            StringBuilder strSql = new StringBuilder();
            DataTable dt = new DataTable();
            string where = "";
            if (PTypeID.Trim() != "")
            {
                where += " and PTypeID=" + long.Parse(PTypeID.Trim());
            }
            if (BTypeID.Trim() != "")
            {
                where += " and BTypeID=" + long.Parse(BTypeID.Trim());
            }
            strSql.Append("select BillDate ,BillTypeName,BillNumber,PTypeName,PTypeProperty,BarCode,PTypeTSCName,PTypeMemo,UnitName,BTypeName,");
            // WarehouseName comes back as an empty string for the bill type IDs listed here and as
            // the view's own value for every other row.
            strSql.Append("case when BillTypeID in(105,106,108,205,103,123,125,128,113,38,225,228) then '' else WarehouseName end as  WarehouseName,STypeName,");
            strSql.Append("PTypePrice,USPrice,CostPrice,SaleCost,PTypeTaxRate,TaxPrice,TaxAmount,cast(BTypeTel as varchar) as  BTypeTel,BTypeLinkMan,BTypeMobileTel, ");
            strSql.Append("cast(ExternPhone as varchar) as  ExternPhone,cast(ExternMobile as varchar) as  ExternMobile,InfoDetailMemo,MID,");
            strSql.Append("cast(BTypeLinkMan as varchar) as  BTypeLinkMan,");
            // The "where 1=1" lets each optional filter begin with " and" whichever filters are
            // present. The audit column reads × when BillIsAudit is 0 and √ otherwise, and rows
            // are limited to the listed BillTypeID values.
            strSql.Append("cast(ExternLinkMan as varchar) as  ExternLinkMan,case when BillIsAudit=0 then '×' else '√' end as  '已审核',UserName,PTypeID,BTypeID from vw_BillInfoMaster where 1=1" + where + " and BillTypeID in(105,106,108,205,103,123,125,128,38,225,228) ");
            DataTable bt = DBQuery.GetDataSet(DBQuery.LinkTypeSys(DbName), strSql.ToString(), dt);
            return bt;
        }

        public override DataTable GetSaleSummarylxReport(Model.JsonClass.GetPTypeHistorySaleReportObject m, ref List<string> list)
        {
            // Runs no query: returns Model.EmpinfoReport.Table without reading m and leaves list
            // as passed. The other report overrides below follow the same pattern.
            return Model.EmpinfoReport.Table;
        }
        public override System.Data.DataTable GetSaleDetaillxReport(Model.JsonClass.GetPTypeHistorySaleReportObject m, ref List<string> list)
        {
            return Model.EmpinfoReport.Table;
        }

        public override System.Data.DataTable GetReceivableList(Model.JsonClass.GetReceivableListReportRootObject model, ref decimal beforedata)
        {
            return Model.EmpinfoReport.Table;
        }

        public override System.Data.DataTable GetPTypeSaleReport(Model.JsonClass.GetPTypeSaleReportRootObject m)
        {
            return Model.EmpinfoReport.Table;
        }

        public override System.Data.DataTable GetEmployeeSaleReport(Model.JsonClass.GetEmployeeSaleReportRootObject m)
        {
            return Model.EmpinfoReport.Table;
        }

        public override System.Data.DataTable GetBTypeSaleReport(Model.JsonClass.GetPTypeSaleReportRootObject m)
        {
            return Model.EmpinfoReport.Table;
        }

        public override System.Data.DataTable GetDTypeSaleReport(Model.JsonClass.GetPTypeSaleReportRootObject m)
        {
            return Model.EmpinfoReport.Table;
        }

        public override System.Data.DataTable GetSaleDetailReport(Model.JsonClass.GetSaleDetailReportRootObject m)
        {
            return Model.EmpinfoReport.Table;
        }

        public override System.Data.DataTable GetPTypeCYList(string DbName, string strWhere)
        {
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select PCYID,PCYNumber,PCYName,PCYMemo from PType_CY where 1=1 ");
            // strWhere is appended as-is after "where 1=1 ", so it must be empty, which returns
            // all rows, or start with a connective such as "and". The same rule holds for
            // GetPTypeBarCodeCYList.
            strSql.Append(strWhere);
            return DBQuery.GetDataSet(DBQuery.LinkTypeSys(DbName), strSql.ToString(), dt);

        }

        public override System.Data.DataTable GetPTypeBarCodeCYList(string DbName, string strWhere)
        {
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select PBCYID,PBCYNumber,PBCYName,PBCYMemo from PType_BarCode_CY where 1=1 ");
            strSql.Append(strWhere);
            return DBQuery.GetDataSet(DBQuery.LinkTypeSys(DbName), strSql.ToString(), dt);
        }

        public override System.Data.DataTable GetProcurementDetailStat(Model.JsonClass.GetProcurementDetailObject back)
        {
            return Model.EmpinfoReport.Table;
        }

        public override System.Data.DataTable GetProcurementGoodsStat(Model.JsonClass.GetProcurementGoodsStatObject back)
        {
            return Model.EmpinfoReport.Table;
        }

        public override System.Data.DataTable GetProcurementSupplierStat(Model.JsonClass.GetProcurementSupplierStatObject back)
        {
            return Model.EmpinfoReport.Table;
        }

        public override System.Data.DataTable GetPTypeUnitCYList(string DbName, string strWhere)
        {
            DataTable dt = new DataTable();
            StringBuilder strSql = new StringBuilder();
            // strWhere sits inside parentheses, so it must be a complete condition, and an empty
            // string leaves "()", which SQL rejects. The table name and sort column come from
            // Model.SysSet, with rows returned in descending order of that column.
            strSql.Append(string.Format("select * from {0} where ({1})  order by {2} desc", Model.SysSet.cst_PType_Unit_Ext_Table, strWhere, Model.SysSet.cst_PType_Unit_Ext_OrderBy));
            return DBQuery.GetDataSet(DBQuery.LinkTypeSys(DbName), strSql.ToString(), dt);
        }

        public override System.Data.DataTable GetPayableList(Model.JsonClass.GetReceivableListReportRootObject model, ref decimal beforedata)
        {
            return Model.EmpinfoReport.Table;
        }
    }
}
