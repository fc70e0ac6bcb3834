/*
 * Builds and runs an account list query against the database named by DBName, making four dataset
 * calls in order. It first reads a setting and, depending on it, runs a second query that collects
 * a separated list of ids. It then reads a mode setting and builds three WHERE strings that share
 * the id list and the optional date, user and ktype filters. The mode picks the table and extra
 * fragments and decides whether nine subqueries are built. All pieces go into one format template,
 * and the table taken from that query's dataset is returned.
 */
using Support;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// Every database call goes through getDbHelper(DBName), so all queries run against the
        /// same named database. A failing query, or a table index the dataset lacks, surfaces as an
        /// exception from this method.
        /// </summary>
        public override DataTable GetAccountListData(string beginDate, string endDate, string userID, string ktypeID, ref DataTable dtSum, ref int total, int page, int pageSize, string DBName)
        {
            // columnsPart and groupPart are fixed fragments that reach the final template only as
            // format arguments.
            string columnsPart = StringTable.GetString(2543763);
            string groupPart = StringTable.GetString(2543824);

            // The argument array's size comes from a looked-up count, so the template's
            // placeholders must fall within it or string.Format throws.
            string sql = string.Format(StringTable.GetString(292348), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(179576)));
            // settingTable is reused below to hold the id query's result.
            DataTable settingTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(179580)];

            string idList = "";
            // When this row-count check fails, idList stays empty and the WHERE strings below are
            // built around an empty list.
            if (settingTable.Rows.Count > IntConstants.GetInt(179584))
            {
                // The emptiness test is turned into 1 or 0 and compared with a looked-up integer,
                // so that constant decides which case of the stored value enters the branch.
                if ((string.IsNullOrEmpty(settingTable.Rows[IntConstants.GetInt(179588)][StringTable.GetString(253272)].ToString()) ? 1 : 0) == IntConstants.GetInt(179592))
                {
                    // The stored setting text has its separator string swapped for another
                    // string-table value, then is placed between two fixed fragments to form the
                    // id query.
                    sql = string.Format(
                        string.Concat(
                            StringTable.GetString(292522),
                            settingTable.Rows[IntConstants.GetInt(179596)][StringTable.GetString(253272)].ToString().Replace(
                                StringTable.GetString(248),
                                StringTable.GetString(190214)),
                            StringTable.GetString(90400)),
                        ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(179600)));
                    settingTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(179604)];

                    // This is the expanded form of a foreach: rows are walked by an enumerator,
                    // and the finally block disposes it if it is IDisposable, even when reading a
                    // row throws.
                    IEnumerator rowEnumerator = ProtectedHolder050.GetEnumerator(settingTable.Rows);
                    try
                    {
                        while (rowEnumerator.MoveNext())
                        {
                            DataRow row = DataRowCast.ToDataRow(rowEnumerator.Current);
                            // The same 1-or-0 comparison against a constant decides whether this
                            // row's value is collected.
                            if ((string.IsNullOrEmpty(row[StringTable.GetString(292710)].ToString()) ? 1 : 0) == IntConstants.GetInt(179608))
                            {
                                // Each collected value is followed by the separator, so values a
                                // and b give a, sep, b, sep before the trim below.
                                idList = string.Concat(idList, row[StringTable.GetString(292710)].ToString(), StringTable.GetString(248));
                            }
                        }
                    }
                    finally
                    {
                        IDisposable disposable = DisposableAs.AsDisposable(rowEnumerator);
                        if (disposable != null)
                            FallowDais.DisposeSafely(disposable);
                    }

                    // TrimEnd strips any trailing run of the characters in this array; slots that
                    // are not assigned stay '\0' and would be stripped as well.
                    char[] trimChars = CharArrayFactory.CreateCharArray(IntConstants.GetInt(179612));
                    trimChars[IntConstants.GetInt(179616)] = (char)IntConstants.GetInt(179620);
                    idList = idList.TrimEnd(trimChars);
                }
            }

            string tablePart = "";
            // The second setting query supplies the mode that later picks the table, extra and
            // append fragments.
            string modeSql = string.Format(StringTable.GetString(292772), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(179624)));
            DataTable modeTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), modeSql).Tables[IntConstants.GetInt(179628)];

            // settingValue starts as the same string used below as the default-mode marker, so an
            // empty mode table leads to default mode.
            string settingValue = StringTable.GetString(293046);
            if (modeTable.Rows.Count > IntConstants.GetInt(179632))
            {
                settingValue = modeTable.Rows[IntConstants.GetInt(179636)][StringTable.GetString(253272)].ToString();
            }

            // All three WHERE strings start identical: the id list with its separator swapped,
            // between two fixed fragments. They differ only in the ktype condition added below.
            string whereMain = string.Concat(StringTable.GetString(1456007), idList.Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(148622));
            string whereDetail = string.Concat(StringTable.GetString(1456007), idList.Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(148622));
            string whereExtra = string.Concat(StringTable.GetString(1456007), idList.Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(148622));

            // With beginDate empty, the flag depends only on whether a looked-up integer is
            // nonzero, and endDate is not checked; otherwise endDate's emptiness test is compared
            // with another constant.
            bool hasDateRange = string.IsNullOrEmpty(beginDate)
                ? IntConstants.GetInt(179644) != 0
                : (string.IsNullOrEmpty(endDate) ? 1 : 0) == IntConstants.GetInt(179640);
            if (hasDateRange)
            {
                // Parts are placed at looked-up positions and joined with string.Concat, which
                // treats any unassigned null slot as empty.
                string[] mainParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(179648));
                mainParts[IntConstants.GetInt(179652)] = whereMain;
                mainParts[IntConstants.GetInt(179656)] = StringTable.GetString(1456050);
                // Both dates pass through EscapeSqlValue before being spliced into the text.
                mainParts[IntConstants.GetInt(179660)] = EscapeSqlValue(beginDate);
                mainParts[IntConstants.GetInt(179664)] = StringTable.GetString(47559);
                mainParts[IntConstants.GetInt(179668)] = EscapeSqlValue(endDate);
                mainParts[IntConstants.GetInt(179672)] = StringTable.GetString(7386);
                whereMain = string.Concat(mainParts);

                string[] detailParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(179676));
                detailParts[IntConstants.GetInt(179680)] = whereDetail;
                detailParts[IntConstants.GetInt(179684)] = StringTable.GetString(1456050);
                detailParts[IntConstants.GetInt(179688)] = EscapeSqlValue(beginDate);
                detailParts[IntConstants.GetInt(179692)] = StringTable.GetString(47559);
                detailParts[IntConstants.GetInt(179696)] = EscapeSqlValue(endDate);
                detailParts[IntConstants.GetInt(179700)] = StringTable.GetString(7386);
                whereDetail = string.Concat(detailParts);

                string[] extraParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(179704));
                extraParts[IntConstants.GetInt(179708)] = whereExtra;
                extraParts[IntConstants.GetInt(179712)] = StringTable.GetString(1456050);
                extraParts[IntConstants.GetInt(179716)] = EscapeSqlValue(beginDate);
                extraParts[IntConstants.GetInt(179720)] = StringTable.GetString(47559);
                extraParts[IntConstants.GetInt(179724)] = EscapeSqlValue(endDate);
                extraParts[IntConstants.GetInt(179728)] = StringTable.GetString(7386);
                whereExtra = string.Concat(extraParts);
            }

            if ((string.IsNullOrEmpty(userID) ? 1 : 0) == IntConstants.GetInt(179732))
            {
                // The user condition uses the same fragment and closing string for all three WHERE
                // strings.
                whereMain = SingletonHolder28.AppendCondition(whereMain, StringTable.GetString(1456095), EscapeSqlValue(userID), StringTable.GetString(7386));
                whereDetail = SingletonHolder28.AppendCondition(whereDetail, StringTable.GetString(1456095), EscapeSqlValue(userID), StringTable.GetString(7386));
                whereExtra = SingletonHolder28.AppendCondition(whereExtra, StringTable.GetString(1456095), EscapeSqlValue(userID), StringTable.GetString(7386));
            }

            if ((string.IsNullOrEmpty(ktypeID) ? 1 : 0) == IntConstants.GetInt(179736))
            {
                // For ktype, the main and extra strings share one fragment while the detail string
                // gets a different one.
                whereMain = SingletonHolder28.AppendCondition(whereMain, StringTable.GetString(293250), EscapeSqlValue(ktypeID), StringTable.GetString(7386));
                whereDetail = SingletonHolder28.AppendCondition(whereDetail, StringTable.GetString(1456130), EscapeSqlValue(ktypeID), StringTable.GetString(7386));
                whereExtra = SingletonHolder28.AppendCondition(whereExtra, StringTable.GetString(293250), EscapeSqlValue(ktypeID), StringTable.GetString(7386));
            }

            string subQuery1 = "";
            string subQuery2 = "";
            string subQuery3 = "";
            string subQuery4 = "";
            string subQuery5 = "";
            string subQuery6 = "";
            string subQuery7 = "";
            string subQuery8 = "";
            string subQuery9 = "";
            string extraPart = "";
            string selectPart1 = StringTable.GetString(2543946);
            string selectPart2 = StringTable.GetString(2544162);
            string selectPart3 = StringTable.GetString(2544312);
            string rangePart = StringTable.GetString(2544381);
            string appendPart = "";

            // Three cases: the default marker, a second string-table value, and anything else.
            if (string.Equals(settingValue, StringTable.GetString(293046)))
            {
                tablePart = StringTable.GetString(1456799);
                extraPart = StringTable.GetString(1456836);
            }
            else
            {
                // Only this mode sets appendPart; the remaining case reuses the default table
                // fragment with an empty extraPart.
                if (string.Equals(settingValue, StringTable.GetString(199587)))
                {
                    appendPart = StringTable.GetString(2544816);
                    tablePart = StringTable.GetString(1456913);
                    extraPart = StringTable.GetString(1456952);
                }
                else
                {
                    tablePart = StringTable.GetString(1456799);
                    extraPart = "";
                }
                // Every subquery is formatted with whereMain; subqueries 3, 6 and 7 also take
                // rangePart as their first argument.
                subQuery1 = string.Format(StringTable.GetString(2544857), whereMain);
                subQuery2 = string.Format(StringTable.GetString(2549591), whereMain);
                subQuery3 = string.Format(StringTable.GetString(2554477), rangePart, whereMain);
                subQuery4 = string.Format(StringTable.GetString(2561621), whereMain);
                subQuery5 = string.Format(StringTable.GetString(2563805), whereMain);
                subQuery6 = string.Format(StringTable.GetString(2566047), rangePart, whereMain);
                subQuery7 = string.Format(StringTable.GetString(2567737), rangePart, whereMain);
                subQuery8 = string.Format(StringTable.GetString(2570853), whereMain);
                subQuery9 = string.Format(StringTable.GetString(2578309), whereMain);
            }

            // This decides whether the nine subquery slots below receive their built text or empty
            // strings.
            bool isDefaultSetting = string.Equals(settingValue, StringTable.GetString(293046));

            string queryTemplate = StringTable.GetString(2580029);
            // Slot positions come from constants, so each assignment must line up with the
            // matching placeholder in queryTemplate.
            object[] queryArgs = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(179740));
            queryArgs[IntConstants.GetInt(179744)] = tablePart;
            queryArgs[IntConstants.GetInt(179748)] = columnsPart;
            queryArgs[IntConstants.GetInt(179752)] = selectPart1;
            queryArgs[IntConstants.GetInt(179756)] = selectPart2;
            queryArgs[IntConstants.GetInt(179760)] = groupPart;
            queryArgs[IntConstants.GetInt(179764)] = selectPart3;
            queryArgs[IntConstants.GetInt(179768)] = whereMain;
            queryArgs[IntConstants.GetInt(179772)] = whereDetail;
            // In default mode each subquery slot gets an empty string.
            queryArgs[IntConstants.GetInt(179776)] = isDefaultSetting ? "" : subQuery1;
            queryArgs[IntConstants.GetInt(179780)] = isDefaultSetting ? "" : subQuery2;
            queryArgs[IntConstants.GetInt(179784)] = isDefaultSetting ? "" : subQuery3;
            queryArgs[IntConstants.GetInt(179788)] = isDefaultSetting ? "" : subQuery4;
            queryArgs[IntConstants.GetInt(179792)] = isDefaultSetting ? "" : subQuery5;
            queryArgs[IntConstants.GetInt(179796)] = isDefaultSetting ? "" : subQuery6;
            queryArgs[IntConstants.GetInt(179800)] = isDefaultSetting ? "" : subQuery7;
            queryArgs[IntConstants.GetInt(179804)] = isDefaultSetting ? "" : subQuery8;
            queryArgs[IntConstants.GetInt(179808)] = isDefaultSetting ? "" : subQuery9;
            queryArgs[IntConstants.GetInt(179812)] = extraPart;
            queryArgs[IntConstants.GetInt(179816)] = whereExtra;
            queryArgs[IntConstants.GetInt(179820)] = appendPart;

            // string.Format turns any null slot into an empty string, but it throws if the
            // template references an index past the array's end.
            string querySql = string.Format(queryTemplate, queryArgs);
            // The returned table is taken from the final query's dataset at a looked-up index.
            DataTable result = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), querySql).Tables[IntConstants.GetInt(179824)];
            return result;
        }

    }
}
