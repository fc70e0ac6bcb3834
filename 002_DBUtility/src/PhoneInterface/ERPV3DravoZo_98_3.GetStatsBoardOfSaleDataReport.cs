/*
 * Gathers sales and visit statistics for a statistics board by running SQL against a database
 * helper picked from the request model. The sales method fills one query template with the current
 * and previous period bounds and copies fifteen named columns of its first row into a dictionary.
 * It then derives several query variants from a second template by text replacement and stores
 * each full result table under a looked-up key. The visit method returns one table, optionally
 * with a time filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Each query reselects its helper through the model's source, so all five queries run
        /// against the same source.
        /// </summary>
        public override Dictionary<string, object> GetStatsBoardOfSaleDataReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime, string LastBeginTime, string LastEndTime)
        {
            Dictionary<string, object> htmp = new Dictionary<string, object>();

            string strSql = StringTable.GetString(7119408);

            object[] param1 = new object[4];
            param1[0] = BeginTime;
            param1[1] = EndTime;
            param1[2] = LastBeginTime;
            param1[3] = LastEndTime;

            // The template takes four positional values: {0} and {1} are the current period, {2}
            // and {3} the previous one.
            strSql = string.Format(strSql, param1);

            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetSource(model)), strSql).Tables[0];

            // With no rows, none of the fifteen scalar entries are added, and only the first row
            // is ever read.
            if (dt.Rows.Count > 0)
            {
                int[] rowKeys = new int[]
                {
                    4596569, 4596596, 4596623, 4596652, 4596687,
                    4596722, 4596759, 4596794, 4596829, 4596866,
                    4596895, 4596924, 4596955, 4596980, 4597005
                };

                for (int i = 0; i < rowKeys.Length; i++)
                {
                    string szKey = StringTable.GetString(rowKeys[i]);
                    // Each looked-up name must exist as a column of the first query, and a
                    // repeated name would make Add throw.
                    htmp.Add(szKey, dt.Rows[0][szKey].ToString());
                }
            }

            // Replace returns new strings, so every variant below starts from this same unmodified
            // text.
            string szSql = string.Format(StringTable.GetString(7136702), BeginTime, EndTime);
            string szPlaceholder = StringTable.GetString(4599444);

            string szSql1 = szSql.Replace(szPlaceholder, StringTable.GetString(4005));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetSource(model)), szSql1).Tables[0];
            htmp.Add(StringTable.GetString(4599461), dt);

            // This variant makes a second replacement on top of the placeholder swap.
            string szSql2 = szSql.Replace(szPlaceholder, StringTable.GetString(4127)).Replace(StringTable.GetString(4599496), StringTable.GetString(4599525));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetSource(model)), szSql2).Tables[0];
            htmp.Add(StringTable.GetString(4599552), dt);

            string szSql3 = szSql.Replace(szPlaceholder, StringTable.GetString(4451));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetSource(model)), szSql3).Tables[0];
            htmp.Add(StringTable.GetString(4599595), dt);

            // strSql is overwritten here, and its text is reused inside the combined query below,
            // so this step must come before that one.
            strSql = string.Format(StringTable.GetString(7139122), BeginTime, EndTime);
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetSource(model)), strSql).Tables[0];
            htmp.Add(StringTable.GetString(4601306), dt);

            string szSql4 = szSql.Replace(szPlaceholder, StringTable.GetString(4499231));
            string[] parts = new string[5];
            parts[0] = StringTable.GetString(4601343);
            parts[1] = szSql4;
            parts[2] = StringTable.GetString(4601503);
            parts[3] = strSql;
            parts[4] = StringTable.GetString(4601526);
            // The combined query is built from a prefix, the fourth variant, a middle piece, the
            // query from above and a suffix.
            szSql4 = string.Concat(parts);

            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetSource(model)), szSql4).Tables[0];
            htmp.Add(StringTable.GetString(4601625), dt);

            return htmp;
        }

        public override DataTable GetStatsBoardOfETypeVistReport(GetStatsBoardOfETypeVistReportObject model, string BeginTime, string EndTime)
        {
            string szTime = "";

            bool bFlag = string.IsNullOrEmpty(SingletonHolder027.GetValue(model));
            // The empty-or-null result is compared as 0 or 1 against a configured constant, which
            // decides whether the filter is added.
            if ((bFlag ? 1 : 0) == IntConstants.GetInt(304296))
            {
                string[] parts = new string[5];
                parts[0] = StringTable.GetString(4601658);
                // Null is treated as empty, and single quotes are doubled before the text goes
                // into the SQL; the end time is placed before the begin time.
                parts[1] = (EndTime ?? "").Replace("'", "''");
                parts[2] = StringTable.GetString(4601745);
                parts[3] = (BeginTime ?? "").Replace("'", "''");
                parts[4] = StringTable.GetString(7386);
                szTime = string.Concat(parts);
            }

            // When no filter was built, the template is filled with an empty string.
            string szSql = string.Format(StringTable.GetString(4601834), szTime);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetSource(model)), szSql).Tables[0];
        }
    }
}
