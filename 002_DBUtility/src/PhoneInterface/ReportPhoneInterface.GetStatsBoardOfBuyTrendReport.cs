/*
 * Builds SQL text for several dashboard report queries and runs each against a database helper
 * picked by SingletonHolder1074.GetConnectionKey(model). The SQL is assembled from StringTable
 * fragments, with every BeginTime and EndTime passed through EscapeSql before insertion. The trend
 * report runs two queries: the first supplies a single range value and the second supplies the
 * result table. The other methods run one query each and return a table, or a dictionary of nested
 * dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model.JsonClass;
using DBUtility.PhoneInterface;
using Support;
namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        public override Dictionary<string, object> GetStatsBoardOfBuyTrendReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime, string Type)
        {
            string sql = "";
            // range keeps this StringTable default when the first query returns no rows.
            string range = StringTable.GetString(70850);
            string selStr = "";
            string groupBy = "";

            DataTable dt = new DataTable();

            Dictionary<string, object> resultDic = new Dictionary<string, object>();

            // The chosen select and group-by fragments are reused in both queries below.
            if (Type == StringTable.GetString(4564091))
            {
                selStr = StringTable.GetString(5885479);

                groupBy = StringTable.GetString(5441724);
            }
            else
            {
                selStr = StringTable.GetString(5885496);

                groupBy = StringTable.GetString(5820970);
            }
            // Slots are addressed by IntConstants indexes, so the SQL order follows those indexes
            // rather than the line order. string.Concat treats a null slot as empty, so a null
            // time passed through EscapeSql adds nothing.
            string[] paraName = new string[IntConstants.GetInt(281296)];
            paraName[IntConstants.GetInt(281300)] = StringTable.GetString(5885525);
            paraName[IntConstants.GetInt(281304)] = groupBy;
            paraName[IntConstants.GetInt(281308)] = StringTable.GetString(5885809);
            paraName[IntConstants.GetInt(281312)] = selStr;
            paraName[IntConstants.GetInt(281316)] = StringTable.GetString(5886063);
            paraName[IntConstants.GetInt(281320)] = EscapeSql(BeginTime);
            paraName[IntConstants.GetInt(281324)] = StringTable.GetString(5886100);
            paraName[IntConstants.GetInt(281328)] = EscapeSql(EndTime);
            paraName[IntConstants.GetInt(281332)] = StringTable.GetString(1928);
            sql = string.Concat(paraName);

            // Only the first table of the first query is used, and only to read range.
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnectionKey(model)), sql).Tables[IntConstants.GetInt(281336)];
            // The row-count check guards the cell read. An empty result leaves range at its
            // default.
            if (dt.Rows.Count > IntConstants.GetInt(281340))
            {
                range = dt.Rows[IntConstants.GetInt(281344)][IntConstants.GetInt(281348)].ToString();
            }
            // The model's category decides between a template that takes four arguments and one
            // that takes three.
            if (string.Equals(SingletonHolder1045.GetCategory(model), StringTable.GetString(4565938)))
            {
                string ds = StringTable.GetString(5886135);
                // The array is passed to string.Format as its argument list, so which placeholder
                // receives which value depends on the template positions.
                object[] dsvar = new object[IntConstants.GetInt(281352)];
                dsvar[IntConstants.GetInt(281356)] = EscapeSql(BeginTime);
                dsvar[IntConstants.GetInt(281360)] = EscapeSql(EndTime);
                dsvar[IntConstants.GetInt(281364)] = groupBy;
                dsvar[IntConstants.GetInt(281368)] = selStr;
                sql = string.Format(ds, dsvar);
            }
            else
            {
                // This template gets no EndTime argument.
                sql = string.Format(StringTable.GetString(5887861), EscapeSql(BeginTime), groupBy, selStr);
            }

            // dt is replaced by the second query's table, which becomes the returned data.
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnectionKey(model)), sql).Tables[IntConstants.GetInt(281372)];
            // Dictionary.Add throws on a duplicate key. The same two keys are reused for each
            // inner dictionary of the AR/AP report.
            resultDic.Add(StringTable.GetString(4200007), range);
            resultDic.Add(StringTable.GetString(4569375), dt);
            return resultDic;
        }

        public override DataTable GetStatsBoardOfSaleReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            string sql = "";
            string ctypeId = "";
            System.Text.StringBuilder reCondition = new System.Text.StringBuilder();
            // btypeOrPType starts with one table string and switches to the value 70850 only when
            // the scalar query's text matches it.
            string btypeOrPType = StringTable.GetString(913);
            sql = StringTable.GetString(5876869);
            if (SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnectionKey(model)), sql).ToString() == StringTable.GetString(70850))
            {
                btypeOrPType = StringTable.GetString(70850);
            }
            // The ctype date fragment is built only when the 1/0 emptiness flag equals this
            // constant. Otherwise ctypeId stays empty and Combine receives an empty string.
            if ((string.IsNullOrEmpty(InstanceHolder0973.GetCtypeId(model)) ? 1 : 0) == IntConstants.GetInt(281376))
            {
                string[] ctypeName = new string[IntConstants.GetInt(281380)];
                ctypeName[IntConstants.GetInt(281384)] = StringTable.GetString(5884643);
                ctypeName[IntConstants.GetInt(281388)] = EscapeSql(EndTime);
                ctypeName[IntConstants.GetInt(281392)] = StringTable.GetString(5884678);
                ctypeName[IntConstants.GetInt(281396)] = EscapeSql(BeginTime);
                ctypeName[IntConstants.GetInt(281400)] = StringTable.GetString(7386);
                ctypeId = string.Concat(ctypeName);
            }
            // Append returns the same builder, so dsa through dsf all refer to reCondition. Only
            // the order of the appends shapes the final SQL.
            System.Text.StringBuilder dsa = reCondition.Append(StringTable.GetString(5889819));
            System.Text.StringBuilder dsb = reCondition.Append(StringTable.GetString(5889977));
            System.Text.StringBuilder dsc = reCondition.Append(StringTable.GetString(5890283));
            System.Text.StringBuilder dsd = reCondition.Append(SingletonHolder0104.Combine(StringTable.GetString(5890605), ctypeId));
            if (btypeOrPType == StringTable.GetString(70850))
            {
                // The extra BeginTime clause is added only when the model has a CtypeId. Otherwise
                // an empty string is combined.
                System.Text.StringBuilder dse = reCondition.Append(SingletonHolder0104.Combine(StringTable.GetString(5890791), string.IsNullOrEmpty(InstanceHolder0973.GetCtypeId(model)) ? "" : string.Concat(StringTable.GetString(5890971), EscapeSql(BeginTime), StringTable.GetString(1928))));
            }
            else
            {
                System.Text.StringBuilder dsp = reCondition.Append(SingletonHolder0104.Combine(StringTable.GetString(5891000), string.IsNullOrEmpty(InstanceHolder0973.GetCtypeId(model)) ? "" : string.Concat(StringTable.GetString(5891220), EscapeSql(BeginTime), StringTable.GetString(1928))));
            }
            System.Text.StringBuilder dsf = reCondition.Append(StringTable.GetString(5891261));
            // The fully appended builder text runs as one query, and the first table is returned.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnectionKey(model)), reCondition.ToString()).Tables[IntConstants.GetInt(281404)];
        }
        public override Dictionary<string, object> GetStatsBoardOfARAPTotalReport(GetStatsBoardOfInstantSumReportsObject model)
        {
            DataSet ds = new DataSet();

            Dictionary<string, object> resultDic = new Dictionary<string, object>();
            Dictionary<string, object> ArData = new Dictionary<string, object>();
            Dictionary<string, object> ApData = new Dictionary<string, object>();

            // new object[n] holds only nulls, so each placeholder below n formats as an empty
            // string. An index of n or above makes string.Format throw FormatException.
            string sql = string.Format(StringTable.GetString(5891507), new object[IntConstants.GetInt(281408)]);
            ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnectionKey(model)), sql);

            // This assumes the table has at least one row. The cell text becomes the inner range
            // entry, and the table sits beside it under the second key.
            ArData.Add(StringTable.GetString(4200007), ds.Tables[IntConstants.GetInt(281412)].Rows[IntConstants.GetInt(281416)][IntConstants.GetInt(281420)].ToString());
            ArData.Add(StringTable.GetString(4569375), ds.Tables[IntConstants.GetInt(281424)]);

            ApData.Add(StringTable.GetString(4200007), ds.Tables[IntConstants.GetInt(281428)].Rows[IntConstants.GetInt(281432)][IntConstants.GetInt(281436)].ToString());
            ApData.Add(StringTable.GetString(4569375), ds.Tables[IntConstants.GetInt(281440)]);

            // The AR and AP dictionaries each carry the same pair of inner keys, nested under two
            // distinct outer keys.
            resultDic.Add(StringTable.GetString(4573517), ArData);
            resultDic.Add(StringTable.GetString(4573544), ApData);

            return resultDic;
        }

        public override DataTable GetStatsBoardOfBTypeSaleTopReport(GetStatsBoardOfInstantSumReportsObject model, string EndTime)
        {
            // EndTime is the only argument this template receives.
            string sql = string.Format(StringTable.GetString(5892789), EscapeSql(EndTime));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnectionKey(model)), sql).Tables[IntConstants.GetInt(281444)];
        }
        public override DataTable GetStatsBoardOfPTypeSaleTopReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            string sql = "";
            // EndTime goes in as argument 0 and BeginTime as argument 1, the reverse of the
            // parameter order.
            sql = string.Format(StringTable.GetString(5894247), EscapeSql(EndTime), EscapeSql(BeginTime));

            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnectionKey(model)), sql).Tables[IntConstants.GetInt(281448)];
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// a'b becomes a''b. Null input returns null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
