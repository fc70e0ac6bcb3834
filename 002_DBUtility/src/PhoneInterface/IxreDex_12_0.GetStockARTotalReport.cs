/*
 * Builds a report table for one database and login by running three SQL queries and merging them.
 * The first query supplies the rows; the second and third each supply one summary row whose values
 * are copied into added string columns on every row. Each query's filter clause depends on the
 * permission flags that getCompanyAuthority fills in, and on whether the login matches one fixed
 * login value. Single quotes in the inputs are doubled before being concatenated into the SQL
 * text.
 */
using System;
using System.Data;
using System.Text;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        public override DataTable GetStockARTotalReport(string DbName, string stypeid, string KTypeID_, string Loginid)
        {
            // Must run first, because the branches below read the flag fields it fills through its
            // ref arguments.
            getCompanyAuthority(DbName, Loginid, ref PNum, ref BNum, ref KNum, ref ANum, ref SNum, ref ENum);


            DataTable dt = new DataTable();
            StringBuilder storSql = new StringBuilder();
            string ce = "";
            string ct = "";
            // Doubling single quotes lets the login sit inside a quoted SQL literal; for example,
            // O'Neil becomes O''Neil.
            string safeLoginid = (Loginid ?? string.Empty).Replace("'", "''");
            // Builds the child-company part of the first query from the escaped KTypeID_ value.
            ce = buildCompanyChild(StringTable.GetString(5634652), (KTypeID_ ?? string.Empty).Replace("'", "''"));
            if (Loginid.Equals(StringTable.GetString(38968)))
            {
                ct = StringTable.GetString(8045097);
            }
            else if (KNum.Equals(StringTable.GetString(913)))
            {
                ct = StringTable.GetString(8045097);
            }
            else if (PNum.Equals(StringTable.GetString(913)))
            {
                ct = StringTable.GetString(8045142) + safeLoginid + StringTable.GetString(8045314);
            }
            else
            {
                // This fallback clause repeats the escaped login twice between the fixed SQL
                // fragments.
                string[] cluz = new string[5];
                cluz[0] = StringTable.GetString(8045142);
                cluz[1] = safeLoginid;
                cluz[2] = StringTable.GetString(8045331);
                cluz[3] = safeLoginid;
                cluz[4] = StringTable.GetString(586101);
                ct = string.Concat(cluz);
            }
            storSql.Append(string.Concat(StringTable.GetString(6959427), ct, StringTable.GetString(8045487), ce));
            // Only the first table of the returned data set is used, and its rows become the
            // report rows.
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), storSql.ToString()).Tables[0];

            // The column is added when the query did not return it, so the assignment below does
            // not fail.
            if (!dt.Columns.Contains(StringTable.GetString(4240352)))
            {
                dt.Columns.Add(StringTable.GetString(4240352), typeof(string));
            }

            storSql = new StringBuilder();
            if (Loginid.Equals(StringTable.GetString(38968)))
            {
                ct = StringTable.GetString(8045502);
            }
            else if (ANum.Equals(StringTable.GetString(913)))
            {
                ct = StringTable.GetString(8045539);
            }
            else
            {
                ct = StringTable.GetString(8045578) + safeLoginid + StringTable.GetString(8045734);
            }
            storSql.Append(StringTable.GetString(8045755) + ct + StringTable.GetString(8045850));
            DataTable secondDt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), storSql.ToString()).Tables[0];
            // When the second query returns no rows, the added column stays empty on every report
            // row.
            if (secondDt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Only the first cell of the second query's first row is used, and every
                    // report row gets the same value.
                    row[StringTable.GetString(4240352)] = secondDt.Rows[0][0].ToString();
                }
            }
            if (!dt.Columns.Contains(StringTable.GetString(4241072)))
            {
                dt.Columns.Add(StringTable.GetString(4241072), typeof(string));
            }
            if (!dt.Columns.Contains(StringTable.GetString(4241087)))
            {
                dt.Columns.Add(StringTable.GetString(4241087), typeof(string));
            }

            storSql = new StringBuilder();
            if (Loginid.Equals(StringTable.GetString(38968)))
            {
                ct = StringTable.GetString(8045975);
            }
            else if (BNum.Equals(StringTable.GetString(913)))
            {
                ct = StringTable.GetString(8046012);
            }
            else
            {
                ct = StringTable.GetString(8046051) + safeLoginid + StringTable.GetString(8045734);
            }
            storSql.Append(StringTable.GetString(8046207) + ct + StringTable.GetString(8046345));
            DataTable thirdDt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), storSql.ToString()).Tables[0];
            // The third query's first row supplies two values: its first cell fills one added
            // column and its second cell fills the other.
            if (thirdDt.Rows.Count > 0)
            {
                foreach (DataRow row in dt.Rows)
                {
                    row[StringTable.GetString(4241072)] = thirdDt.Rows[0][0].ToString();
                    row[StringTable.GetString(4241087)] = thirdDt.Rows[0][1].ToString();
                }
            }
            // If the first query returned no rows, the loops above do nothing and the table is
            // returned with its columns but no data.
            return dt;
        }
    }
}
