/*
 * Builds SQL for two business reports from query templates stored as resources and runs them
 * through DataBaseCN. The thirty-day report picks a receipt filter by report type, adds user and
 * bType data filters, and fills the template with dates and these fragments before returning one
 * table. The workbench summary fills its template with a database name and turns a multi-table
 * result into a dictionary of single values plus one detail table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Model;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3:BasePhoneInterface
    {
		public override DataTable GetBTypeBusinessThirtyDayReport(GetBTypeBusinessReportObject model)
        {
            #region
            string QTDFitler = "";
            string QTDDATETIMEFIELD = "";
            string DATAFILTERCOLUMN = "";
            // Only the ledger-detail report type gets the ledger filter; any other value,
            // including an unknown one, gets the audit filter.
            if (model.reportType == ((int)DBUtility.PhoneEnums.ReportType.流水账报表明细).ToString())
            {
                QTDFitler = WebStaticResources.Resource.ERPA8Sales_CustomerQTDReceiptLedgerFilter;
                QTDDATETIMEFIELD = WebStaticResources.Resource.ERPA8Sales_CustomerQTDDATETIMEFIELD;
            }
            else
            {
                QTDFitler = WebStaticResources.Resource.ERPA8Sales_CustomerQTDReceiptAuditFilter;
                QTDDATETIMEFIELD = WebStaticResources.Resource.ERPA8Sales_CustomerQTDDATETIMEFIELD;
            }
            // Each GetDataFilter fragment is appended to the one before, so both filters end up in
            // one string.
            DATAFILTERCOLUMN = DATAFILTERCOLUMN + this.GetDataFilter("userFilterColumn", model.userName);
            DATAFILTERCOLUMN = DATAFILTERCOLUMN + this.GetDataFilter("bTypeFilterColumn", model.bTypeId);
            #endregion
            string strSql = WebStaticResources.Resource.ERPA8Top_98_3;
            // The array order is the argument order passed to DBUtilityHelper.Format, so
            // reordering it changes which value lands in each template slot.
            object[] objstrfmt = { model.startDate, model.endDate, QTDDATETIMEFIELD, QTDFitler, DATAFILTERCOLUMN };
            strSql = DBUtilityHelper.Format(strSql, objstrfmt);
            DataTable dt = DataBaseCN.GetDataTable(strSql, 0);

            return dt;
        }
        public override Dictionary<string, object> GetWorkBenchBTypeColligateData(GetWorkBenchBTypeColligateDataObject m)
        {
            #region
            DataSet ds = new DataSet();
            Dictionary<string, object> dic = new Dictionary<string, object>();

            string strSql = string.Empty;
            strSql = string.Format(WebStaticResources.Resource.ERPA8Top_98_6, DataBaseCN.GetWorkBnechDataBaseName(m));
            ds = DataBaseCN.GetDataSet(strSql.ToNotNullString());
            #endregion

            #region
            // Each of the first nine tables gives its first row's value for the named column, or
            // an empty string when it has no rows; the result must hold at least ten tables or
            // indexing fails.
            dic["weeksUp"] = ds.Tables[0].Rows.Count <= 0 ? "" : ds.Tables[0].Rows[0]["weeksUp"].ToNotNullString();
            dic["weeksAvg"] = ds.Tables[1].Rows.Count > 0 ? ds.Tables[1].Rows[0]["weeksAvg"].ToNotNullString() : "";
            dic["monthUp"] = ds.Tables[2].Rows.Count > 0 ? ds.Tables[2].Rows[0]["monthUp"].ToNotNullString() : "";
            dic["monthAvg"] = ds.Tables[3].Rows.Count > 0 ? ds.Tables[3].Rows[0]["monthAvg"].ToNotNullString() : "";
            dic["item5"] = ds.Tables[4].Rows.Count > 0 ? ds.Tables[4].Rows[0]["item5"].ToNotNullString() : "";
            dic["item6"] = ds.Tables[5].Rows.Count > 0 ? ds.Tables[5].Rows[0]["item6"].ToNotNullString() : "";
            dic["item7"] = ds.Tables[6].Rows.Count > 0 ? ds.Tables[6].Rows[0]["item7"].ToNotNullString() : "";
            dic["item8"] = ds.Tables[7].Rows.Count > 0 ? ds.Tables[7].Rows[0]["item8"].ToNotNullString() : "";
            dic["item9"] = ds.Tables[8].Rows.Count > 0 ? ds.Tables[8].Rows[0]["item9"].ToNotNullString() : "";
            // The tenth table is kept whole rather than reduced to one value.
            dic["detail"] = ds.Tables[9];
            #endregion
            return dic;
        }
    }
}
