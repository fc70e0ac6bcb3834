/*
 * Builds report SQL text from the fields of a request object, runs it against the database helper
 * chosen by one of the object's values, and returns the first result table. The two report methods
 * share the same steps. They build an optional sqlExt1 fragment, then a filter fragment sqlExt2
 * from escaped values and up to three conditional clauses, and then a grouping fragment. After the
 * query runs, each copies two columns of the first row into the caller's list. The bill lookup
 * method splices one escaped ID into fixed text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Assembles the query in two stages. sourceStr is formatted from sqlExt1 and sqlExt2, and
        /// an outer format then wraps sourceStr together with groupByField, so both fragments must
        /// be complete before those two format calls.
        /// </summary>
        public override DataTable GetSaleSummarylxReport(GetPTypeHistorySaleReportObject m, ref List<string> list)
        {
            string sqlStr = string.Empty, sqlExt1 = string.Empty, sqlExt2 = string.Empty, sourceStr = string.Empty, groupByField = string.Empty;
            var rsResult = new DataSet();

            // Only on this match is the logger called and sqlExt1 filled from PNum and KNum.
            // Otherwise sqlExt1 stays empty and is formatted in as an empty string.
            if (string.Equals(Marker058.GetValue(m), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetValue(m), Marker058.GetValue(m));
                sqlExt1 += SingletonHolder1294.Invoke(this, PNum, StringTable.GetString(3813621), StringTable.GetString(3813630), Marker058.GetValue(m));
                sqlExt1 += SingletonHolder1294.Invoke(this, KNum, StringTable.GetString(3813549), StringTable.GetString(4193916), Marker058.GetValue(m));
            }

            // sqlExt2 is still empty at this point, so the result is the four literal fragments
            // interleaved with the two escaped values from m, in this fixed order.
            string[] sqlStrArray = new string[6];
            sqlStrArray[0] = sqlExt2;
            sqlStrArray[1] = StringTable.GetString(4193943);
            sqlStrArray[2] = EscapeSqlValue(SingletonSentinel071.GetValue(m));
            sqlStrArray[3] = StringTable.GetString(4193988);
            sqlStrArray[4] = EscapeSqlValue(SingletonHolder1263.GetValue(m));
            sqlStrArray[5] = StringTable.GetString(7386);
            sqlExt2 = string.Concat(sqlStrArray);

            // groupByField is built independently of the filters. The fragment from
            // SingletonHolder0865 is appended after the concatenated base filter, never before it.
            groupByField += InstanceHolder136.Invoke(this, StringTable.GetString(4194033), StringTable.GetString(4194044), InstanceHolder0062.GetValue(m));
            sqlExt2 += SingletonHolder0865.Invoke(this, StringTable.GetString(4194065), SingletonHolder0426.GetValue(m));

            // The condition is appended only when the 1-or-0 emptiness flag equals the constant
            // from IntConstants. All three clauses go through AppendCondition with the same
            // trailing string, and they land in sqlExt2 in this order.
            if ((string.IsNullOrEmpty(SingletonHolder1332.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(244604))
            {
                sqlExt2 = SingletonHolder28.AppendCondition(sqlExt2, StringTable.GetString(4194090), EscapeSqlValue(SingletonHolder1332.GetValue(m)), StringTable.GetString(267125));
            }
            if ((string.IsNullOrEmpty(StaticHolder123.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(244608))
            {
                sqlExt2 = SingletonHolder28.AppendCondition(sqlExt2, StringTable.GetString(4194147), EscapeSqlValue(StaticHolder123.GetValue(m)), StringTable.GetString(267125));
            }
            if ((string.IsNullOrEmpty(SingletonHolder0586.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(244612))
            {
                sqlExt2 = SingletonHolder28.AppendCondition(sqlExt2, StringTable.GetString(3814080), EscapeSqlValue(SingletonHolder0586.GetValue(m)), StringTable.GetString(267125));
            }

            // The two branches use different format strings. The second one also embeds the
            // escaped StaticHolder123 value as a third argument.
            if (string.Equals(SentinelPrimary051.GetValue(m), StringTable.GetString(71442)))
            {
                sourceStr = string.Format(StringTable.GetString(4194198), sqlExt1, sqlExt2);
            }
            else
            {
                if (string.Equals(StaticHolder123.GetValue(m), StringTable.GetString(38968)))
                {
                    // Writes an empty string into another field of m. That field is not read again
                    // in this method.
                    InstanceHolder92.SetValue(m, "");
                }
                sourceStr = string.Format(StringTable.GetString(4195462), sqlExt1, sqlExt2, EscapeSqlValue(StaticHolder123.GetValue(m)));
            }

            sqlStr = string.Format(StringTable.GetString(4197178), sourceStr, groupByField);
            // The same m value that was passed to the logger also selects the database helper used
            // here.
            rsResult = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), sqlStr);

            // Rows[0] throws IndexOutOfRangeException when the first table has no rows, and then
            // nothing is inserted. Insert throws ArgumentOutOfRangeException if its index is
            // greater than list.Count at that moment.
            list.Insert(IntConstants.GetInt(244616), rsResult.Tables[0].Rows[0][StringTable.GetString(4199994)].ToString());
            list.Insert(IntConstants.GetInt(244628), rsResult.Tables[0].Rows[0][StringTable.GetString(4200007)].ToString());

            // The returned table still includes the row whose two columns were copied into list.
            return rsResult.Tables[0];
        }

        /// <summary>
        /// Builds sqlExt1, sqlExt2 and the optional conditions the same way as the summary method.
        /// It then fills one format string directly instead of nesting a source query.
        /// </summary>
        public override DataTable GetSaleDetaillxReport(GetPTypeHistorySaleReportObject m, ref List<string> list)
        {
            string sqlStr = string.Empty, sqlExt1 = string.Empty, sqlExt2 = string.Empty, groupByField = string.Empty;
            var rsResult = new DataSet();

            if (string.Equals(Marker058.GetValue(m), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetValue(m), Marker058.GetValue(m));
                sqlExt1 += SingletonHolder1294.Invoke(this, PNum, StringTable.GetString(3813621), StringTable.GetString(3813630), Marker058.GetValue(m));
                sqlExt1 += SingletonHolder1294.Invoke(this, KNum, StringTable.GetString(3813549), StringTable.GetString(4193916), Marker058.GetValue(m));
            }

            string[] sqlStrArray = new string[6];
            sqlStrArray[0] = sqlExt2;
            sqlStrArray[1] = StringTable.GetString(4193943);
            sqlStrArray[2] = EscapeSqlValue(SingletonSentinel071.GetValue(m));
            sqlStrArray[3] = StringTable.GetString(4193988);
            sqlStrArray[4] = EscapeSqlValue(SingletonHolder1263.GetValue(m));
            sqlStrArray[5] = StringTable.GetString(7386);
            sqlExt2 = string.Concat(sqlStrArray);

            // This matches the summary grouping call except for the second string argument.
            groupByField += InstanceHolder136.Invoke(this, StringTable.GetString(4194033), StringTable.GetString(4200024), InstanceHolder0062.GetValue(m));
            sqlExt2 += SingletonHolder0865.Invoke(this, StringTable.GetString(4194065), SingletonHolder0426.GetValue(m));

            if ((string.IsNullOrEmpty(SingletonHolder1332.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(244672))
            {
                sqlExt2 = SingletonHolder28.AppendCondition(sqlExt2, StringTable.GetString(4194090), EscapeSqlValue(SingletonHolder1332.GetValue(m)), StringTable.GetString(267125));
            }
            if ((string.IsNullOrEmpty(StaticHolder123.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(244676))
            {
                sqlExt2 = SingletonHolder28.AppendCondition(sqlExt2, StringTable.GetString(4194147), EscapeSqlValue(StaticHolder123.GetValue(m)), StringTable.GetString(267125));
            }
            if ((string.IsNullOrEmpty(SingletonHolder0586.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(244680))
            {
                sqlExt2 = SingletonHolder28.AppendCondition(sqlExt2, StringTable.GetString(3814080), EscapeSqlValue(SingletonHolder0586.GetValue(m)), StringTable.GetString(267125));
            }

            string sqlFormat = StringTable.GetString(4200045);
            object[] sqlArgs = new object[4];
            sqlArgs[0] = sqlExt1;
            // This argument comes from SingletonHolder1133 and is placed second, between sqlExt1
            // and groupByField. Placeholder positions in the format string depend on this array
            // order.
            sqlArgs[1] = SingletonHolder1133.Invoke(this, StringTable.GetString(4925), StringTable.GetString(4204141));
            sqlArgs[2] = groupByField;
            sqlArgs[3] = sqlExt2;
            sqlStr = string.Format(sqlFormat, sqlArgs);

            rsResult = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), sqlStr);

            // The same first-row reads and list inserts as the summary method, with their own
            // IntConstants indices. An empty result throws before either insert runs.
            list.Insert(IntConstants.GetInt(244704), rsResult.Tables[0].Rows[0][StringTable.GetString(4199994)].ToString());
            list.Insert(IntConstants.GetInt(244716), rsResult.Tables[0].Rows[0][StringTable.GetString(4200007)].ToString());
            return rsResult.Tables[0];
        }

        /// <summary>
        /// PC获取本单的附属单据查看单
        /// </summary>
        public override DataTable GetBillLookFujin(string DbName, string BillNumberID)
        {
            // The escaped BillNumberID is the only variable part of the statement. DbName is used
            // only to pick the database helper.
            string strSQL = string.Concat(StringTable.GetString(4204168), EscapeSqlValue(BillNumberID), StringTable.GetString(4204606));

            DataTable ds = new DataTable();
            // An empty DataTable is passed in, and the helper's return value is handed straight
            // back.
            return SingletonHolder0995.ExecuteDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), strSQL, ds);
        }

    }
}
