/*
 * Builds a dictionary of workbench totals for a phone request. A column setting is read from a
 * config file, keyed by the request, and passed with request-built SQL to a SQLite view query. The
 * first row's values are then copied out as strings, with empty-string fallbacks when nothing
 * comes back. The config lookup must run before the query, because the query depends on its
 * result.
 */
using DBUtility;
using Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Model.JsonClass;
using ClassLibraryMD;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 获取工作台松类数据
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public override Dictionary<string, object> GetWorkBenchBTypeColligateData(GetWorkBenchBTypeColligateDataObject m)
        {
            DataSet ds = new DataSet();
            Dictionary<string, object> dic = new Dictionary<string, object>();
            #region 获取配置
            string strSelectColumns = string.Empty;
            // The lookup key comes from the request, so different requests can select different
            // columns.
            strSelectColumns = CommonStr.GetConfigXValue(SetXmlValue.Instance.FilePath_PDWorkBenchBSetUp(),
                                            Mac.Machine_PDWorkBenchBSetUp(m));
            #endregion
            #region 查询数据
            // The result may be null or hold no rows; every read below checks for this rather than
            // assuming data.
            ds = SqliteHelper.Mobile_View_WorkBenchBTypeColligate(SqliteHelper.Mobile_Sql_WorkBenchBTypeColligate(m),
                                GetPubliceFieldValue.GetPublicFieldValue(strSelectColumns));
            #endregion
            // objReturn and dic are the same dictionary instance, not a copy.
            Dictionary<string, object> objReturn = dic;
            // Only the first row is read. A null set, an empty table or zero rows gives "" instead
            // of throwing, but when rows exist, the named column must be in the result.
            objReturn.Add("FToQty", (ds == null || ds.IsNullOrEmptyTable() || ds.Tables[0].Rows.Count <= 0 ? "" : ds.Tables[0].Rows[0]["FToQty"].ToString()));
            objReturn.Add("Qty", (ds == null || ds.IsNullOrEmptyTable() || ds.Tables[0].Rows.Count <= 0 ? "" : ds.Tables[0].Rows[0]["Qty"].ToString()));
            objReturn.Add("PQty", (ds == null || ds.IsNullOrEmptyTable() || ds.Tables[0].Rows.Count <= 0 ? "" : ds.Tables[0].Rows[0]["PQty"].ToString()));
            objReturn.Add("HQty", (ds == null || ds.IsNullOrEmptyTable() || ds.Tables[0].Rows.Count <= 0 ? "" : ds.Tables[0].Rows[0]["HQty"].ToString()));
            objReturn.Add("SQty", (ds == null || ds.IsNullOrEmptyTable() || ds.Tables[0].Rows.Count <= 0 ? "" : ds.Tables[0].Rows[0]["SQty"].ToString()));
            objReturn.Add("F251", (ds == null || ds.IsNullOrEmptyTable() || ds.Tables[0].Rows.Count <= 0 ? "" : ds.Tables[0].Rows[0]["F251"].ToString()));
            objReturn.Add("ZQty", (ds == null || ds.IsNullOrEmptyTable() || ds.Tables[0].Rows.Count <= 0 ? "" : ds.Tables[0].Rows[0]["ZQty"].ToString()));
            objReturn.Add("TQty", (ds == null || ds.IsNullOrEmptyTable() || ds.Tables[0].Rows.Count <= 0 ? "" : ds.Tables[0].Rows[0]["TQty"].ToString()));
            objReturn.Add("EQty", (ds == null || ds.IsNullOrEmptyTable() || ds.Tables[0].Rows.Count <= 0 ? "" : ds.Tables[0].Rows[0]["EQty"].ToString()));
            // The whole first table, or an empty string when there is none, is returned under "Data" alongside the text totals.
            objReturn.Add("Data", (ds == null || ds.Tables.Count <= 0 ? "" : ds.Tables[0]));
            // The dictionary is newly created, so each of its ten fixed keys is added exactly
            // once.
            return objReturn;
        }

    }
}
