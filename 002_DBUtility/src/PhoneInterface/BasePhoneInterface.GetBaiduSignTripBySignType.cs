/*
 * Builds a trip query from table names resolved through pubcls.GetTableName and runs it on the
 * database selected by TrackConfigInfoString. For each returned row that names a RealTable, it
 * loads that whole table and stores it in the row. The caller gets one DataTable whose
 * IsExistRealRows cells hold nested tables or DBNull.
 */
using System;
using System.Data;
using System.Data.OleDb;

using System.Security.Cryptography;
using System.Web.SessionState;

using System.Drawing.Imaging;


using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DBUtility.PhoneInterface
{
    public abstract partial class BasePhoneInterface
    {
        /// <summary>
        /// 百度路线
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public DataTable GetBaiduSignTripBySignType(Model.JsonClass.GetBaiduSignTripBySignType model)
        {
            // Starts from this literal and grows with each filter value and its fixed connector
            // text; the finished text is appended after the ORDER BY clause.
            string sSignDT = "1900-01-01 00:00:00";

            if (!string.IsNullOrEmpty(model.SignType))
            {
                sSignDT = sSignDT + "和" + model.SignType + "的";
            }

            if (!string.IsNullOrEmpty(model.TripEndTimeEnd))
            {
                // The time-range text is added only when both bounds are non-empty, with the end
                // value placed before the start value.
                if (!string.IsNullOrEmpty(model.TripEndTimeStart))
                {
                    string[] waSign = new string[6];
                    waSign[0] = sSignDT;
                    waSign[1] = "和";
                    waSign[2] = model.TripEndTimeEnd;
                    waSign[3] = "时间之间";
                    waSign[4] = model.TripEndTimeStart;
                    waSign[5] = "的";
                    sSignDT = String.Concat(waSign);
                }
            }

            // A null PeriodStart passes this test and appends the connectors with nothing between
            // them.
            if (model.PeriodStart != "")
            {
                sSignDT = sSignDT + "和" + model.PeriodStart + "的";
            }

            string sSql = "SELECT * FROM ";
            sSql += pubcls.GetTableName(model.TempTable, "TempTable", "Trip");
            sSql += " AS t where t.IsValid = 1  " + pubcls.GetTableName(model.TempTable, "TempTable", "Sign") + " order by TripStartTime desc";
            sSql += sSignDT;
            DataTable dt = DbHelperFactory.GetDbHelper(model.TrackConfigInfoString).GetDataTable(sSql, DBNull.Value);

            if (dt.Rows.Count > 0)
            {
                if (!dt.Columns.Contains("IsExistRealRows"))
                {
                    // Each cell in this column holds a whole DataTable.
                    dt.Columns.Add("IsExistRealRows", typeof(DataTable));
                }

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Set first so rows with an empty RealTable hold DBNull.
                    dt.Rows[i]["IsExistRealRows"] = DBNull.Value;
                    if (!string.IsNullOrEmpty(dt.Rows[i]["RealTable"].ToString()))
                    {
                        sSql = "SELECT * FROM " + dt.Rows[i]["RealTable"].ToString();
                        DataTable dtReal = DbHelperFactory.GetDbHelper(model.TrackConfigInfoString).GetDataTable(sSql, DBNull.Value);
                        dt.Rows[i]["IsExistRealRows"] = dtReal;
                    }
                }
            }

            return dt;
        }
    }
}
