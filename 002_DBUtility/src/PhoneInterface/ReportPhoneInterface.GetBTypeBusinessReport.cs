/*
 * Builds report figures for one user over a start-to-end time window. It assembles SQL text from
 * looked-up fragments, column names and escaped model fields, then runs it through the database
 * helper chosen by model.Oper. The Type field selects between turnover columns and pay-count
 * columns. The first method returns three figures as strings in a dictionary, and the second
 * returns the first result table of its query.
 */
using global::Model.JsonClass;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        public override Dictionary<string, object> GetBTypeBusinessReport(GetBTypeBusinessReportObject model)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            DataSet dataSet = new DataSet();
            DataTable dt = new DataTable();
            // These defaults are returned unchanged when a query's table has no rows.
            string str = "0.00";
            string str2 = "0.00";
            string str3 = "0.00";
            string str4 = "";
            string str5 = "";
            string str6 = "";
            // Only an exact match with the looked-up string picks the turnover columns and
            // "price"; any other value, including null, falls to the pay-count columns and
            // "count".
            if (model.Type == StringTable.GetString(71442))
            {
                str4 = "yesterday_turnover";
                str5 = "today_turnover";
                str6 = "price";
            }
            else
            {
                str4 = "yesterday_pay_count";
                str5 = "today_pay_count";
                str6 = "count";
            }
            string[] parms = new string[]
            {
                StringTable.GetString(5940900),
                str5,
                StringTable.GetString(5885809),
                str4,
                StringTable.GetString(5886063),
                EscapeSqlLiteral(model.S_Time),
                StringTable.GetString(5941166),
                EscapeSqlLiteral(model.E_Time),
                StringTable.GetString(5941201),
                EscapeSqlLiteral(model.User_ID),
                StringTable.GetString(5941248)
            };
            // The array order is the SQL text order, with column names and escaped inputs sitting
            // between fixed fragments. The batch must yield at least two tables, since Tables[1]
            // is read below.
            string sql = string.Concat(parms);
            dataSet = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.Oper), sql);
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                // Only the first row of each table is read.
                str = dataSet.Tables[0].Rows[0]["dt"].ToString();
            }
            if (dataSet.Tables[1].Rows.Count > 0)
            {
                str2 = dataSet.Tables[1].Rows[0]["total_order"].ToString();
            }
            else
            {
                str2 = "0.00";
            }
            // Format arguments map in order: {0} is the price or count column, {1} the user, {2}
            // the start and {3} the end time.
            sql = StringTable.GetString(5830337) + str4 + string.Format(StringTable.GetString(5941682), str6, EscapeSqlLiteral(model.User_ID), EscapeSqlLiteral(model.S_Time), EscapeSqlLiteral(model.E_Time));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.Oper), sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                str3 = dt.Rows[0]["total_turnover"].ToString();
            }
            // Values come from ToString, so a database null becomes an empty string rather than
            // "0.00".
            dictionary.Add("dt", str);
            dictionary.Add("total_order", str2);
            dictionary.Add("total_turnover", str3);
            return dictionary;
        }

        public override DataTable GetBTypeBusinessThirtyDayReport(GetBTypeBusinessReportObject model)
        {
            string str = "";
            string str3 = "";
            if (model.Type == StringTable.GetString(71442))
            {
                str = "yesterday_turnover";
                str3 = "today_turnover";
            }
            else
            {
                str = "yesterday_pay_count";
                str3 = "today_pay_count";
            }
            string text = "";
            text = text + this.GetWhereSqlForMallID(StringTable.GetString(5944467), model.User_ID);
            // The mall filter is placed between the two fragments before formatting. The arguments
            // map to {0} start time, {1} end time, {2} today's column and {3} yesterday's column.
            string cmdText = string.Format(StringTable.GetString(5944492) + text + StringTable.GetString(5946082), EscapeSqlLiteral(model.S_Time), EscapeSqlLiteral(model.E_Time), str3, str);
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(model.Oper), cmdText).Tables[0];
            return dt;
        }
    }
}
