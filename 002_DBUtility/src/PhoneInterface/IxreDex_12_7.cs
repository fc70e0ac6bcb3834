/*
 * Overrides three operations of IxreDex_12_6. InsertVipCard adjusts the insertVipCard collection
 * and then hands off to the base. The two report methods build SQL text from StringTable fragments
 * and from values read off a request object. They run that text on the database helper chosen by
 * SingletonHolder1074's value for the request and return one table of the resulting DataSet.
 * Fragments placed in a format template are parsed for placeholders, while fragments passed as
 * format arguments are inserted as they are. GetBTypeAPARTotal first runs up to three lookup
 * queries, and their first-row values select the fragments of its final statement.
 */
using System;
using System.Data;

using Model;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class IxreDex_12_7 : IxreDex_12_6
    {
        /// <summary>
        /// Replaces insertVipCard with the result of InstanceHolder1223.Convert and adds one entry,
        /// keyed by a StringTable string, with an empty value. The base InsertVipCard is called
        /// only after both steps, so it runs with the converted collection and the extra entry
        /// already in place.
        /// </summary>
        public override string InsertVipCard(string DbName, InsertVip back)
        {
            insertVipCard = InstanceHolder1223.Convert(insertVipCard);

            insertVipCard.Add(StringTable.GetString(7617238), "");

            return base.InsertVipCard(DbName, back);
        }

        public override DataTable GetTaskScheduleReport(GetTaskScheduleReportObject back, string begindate, string enddate)
        {
            // strWhere stays empty unless SingletonHolder1088's value matches a fixed string.
            // Token030's value only decides which of two filter fragments is used in that case.
            string dsMa = string.Empty;
            string strWhere = "";
            if (string.Equals(Token030.GetValue(back), StringTable.GetString(70850)))
            {
                if (string.Equals(SingletonHolder1088.GetValue(back), StringTable.GetString(4387903)))
                {
                    strWhere = StringTable.GetString(4984491);
                }
            }
            else
            {
                if (string.Equals(SingletonHolder1088.GetValue(back), StringTable.GetString(4387903)))
                {
                    strWhere = StringTable.GetString(4984564);
                }
            }

            // Str5 starts as a fixed fragment and gains an extra clause, built from Marker058's
            // value, only when that value equals a specific string.
            string Str5 = StringTable.GetString(14143);
            if (string.Equals(Marker058.GetValue(back), StringTable.GetString(139170)))
            {
                Str5 = SingletonHolder0104.Concat(Str5, SingletonHolder1294.Build(this, ENum, StringTable.GetString(3813515), StringTable.GetString(7617261), Marker058.GetValue(back)));
            }
            // The statement is joined from fixed fragments and three pieces built by
            // SingletonHolder0972.Build. These pieces use the same three request values and differ
            // only in their last argument. Slot positions come from IntConstants, so any
            // reordering must keep them in step with the template's placeholders.
            string[] strings = StringArrayFactory.CreateArray(IntConstants.GetInt(310732));
            strings[IntConstants.GetInt(310736)] = StringTable.GetString(7617282);
            strings[IntConstants.GetInt(310740)] = SingletonHolder0972.Build(this, Holder060.GetValue(back), SingletonHolder76.GetValue(back), ProtectedHolder027.GetValue(back), StringTable.GetString(2061));
            strings[IntConstants.GetInt(310744)] = StringTable.GetString(4985565);
            strings[IntConstants.GetInt(310748)] = SingletonHolder0972.Build(this, Holder060.GetValue(back), SingletonHolder76.GetValue(back), ProtectedHolder027.GetValue(back), StringTable.GetString(2070));
            strings[IntConstants.GetInt(310752)] = StringTable.GetString(4985887);
            strings[IntConstants.GetInt(310756)] = SingletonHolder0972.Build(this, Holder060.GetValue(back), SingletonHolder76.GetValue(back), ProtectedHolder027.GetValue(back), StringTable.GetString(2070));
            strings[IntConstants.GetInt(310760)] = StringTable.GetString(7618174);
            // Str5 becomes part of the template rather than an argument, so string.Format reads
            // any braces inside it as placeholders.
            strings[IntConstants.GetInt(310764)] = Str5;
            strings[IntConstants.GetInt(310768)] = StringTable.GetString(5922506);
            string format = string.Concat(strings);

            // The arguments fill the template's numbered placeholders with request values, the two
            // date strings as given, and strWhere, which may be empty.
            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(310772));
            args[IntConstants.GetInt(310776)] = SingletonHolder1156.GetValue(back);
            args[IntConstants.GetInt(310780)] = begindate;
            args[IntConstants.GetInt(310784)] = enddate;
            args[IntConstants.GetInt(310788)] = InstanceHolder0063.GetValue(back);
            args[IntConstants.GetInt(310792)] = SingletonHolder1002.GetValue(back);
            args[IntConstants.GetInt(310796)] = strWhere;
            dsMa = string.Format(format, args);

            // The table returned is picked from the DataSet by an IntConstants index.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), dsMa).Tables[IntConstants.GetInt(310800)];
        }

        public override DataTable GetBTypeAPARTotal(GetBTypeAPARTotalObject m, string SumTotal)
        {
            string dsMa = string.Empty;
            string sumStr = string.Empty;
            string dateStr = string.Empty;
            string sqlStr = string.Empty;
            DateTime now = DateTime.Now;
            // nowStr is the current local time, formatted with a pattern from StringTable, and is
            // used only inside dateStr.
            string nowStr = SingletonSentinel141.Format(ref now, StringTable.GetString(29762));
            string joinStr = string.Empty;
            string checkSql = string.Empty;
            DataTable dt = new DataTable();
            string option = StringTable.GetString(487087);

            // The option lookup runs only when ProtectedHolder034's value contains a given
            // substring. Otherwise option keeps its default, which alone chooses joinStr.
            if (ProtectedHolder034.GetValue(m).Contains(StringTable.GetString(4078)))
            {
                checkSql = StringTable.GetString(4612901);
                dt = IrisLodge.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), checkSql);
                if (dt.Rows.Count > IntConstants.GetInt(310804))
                    option = dt.Rows[IntConstants.GetInt(310808)][StringTable.GetString(253272)].ToString();
            }
            if (SingletonHolder0856.AreEqual(option, StringTable.GetString(253293)))
            {
                joinStr = StringTable.GetString(4613099);
            }
            else
            {
                joinStr = StringTable.GetString(4613208);
            }

            // firstSetting and groupStr are each read from one column of the first row of their
            // lookup. Each stays empty when its query returns no more rows than the IntConstants
            // threshold.
            string firstSetting = string.Empty;
            checkSql = StringTable.GetString(4613297);
            dt = IrisLodge.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), checkSql);
            if (dt.Rows.Count > IntConstants.GetInt(310812))
                firstSetting = dt.Rows[IntConstants.GetInt(310816)][StringTable.GetString(253272)].ToString();

            string groupStr = string.Empty;
            checkSql = StringTable.GetString(4613501);
            dt = IrisLodge.Query(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), checkSql);
            if (dt.Rows.Count > IntConstants.GetInt(310820))
                groupStr = dt.Rows[IntConstants.GetInt(310824)][StringTable.GetString(253272)].ToString();

            // Together the two settings pick one of four groupStr templates. The chosen template
            // later serves as a format string, with SumTotal filling its placeholder.
            if (string.Equals(firstSetting, StringTable.GetString(253293)))
            {
                if (string.Equals(groupStr, StringTable.GetString(253293)))
                    groupStr = StringTable.GetString(7624332);
                else
                    groupStr = StringTable.GetString(7624610);
            }
            else
            {
                if (string.Equals(groupStr, StringTable.GetString(253293)))
                    groupStr = StringTable.GetString(7624848);
                else
                    groupStr = StringTable.GetString(7625102);
            }

            // Looks for ProtectedHolder034's value in joinStr with the same delimiter token on
            // both sides. A value that appears only inside a longer delimited entry therefore does
            // not match.
            if (joinStr.Contains(string.Concat(StringTable.GetString(248), ProtectedHolder034.GetValue(m), StringTable.GetString(248))))
            {
                dsMa = string.Format(StringTable.GetString(7625316), ObjectArrayFactory.CreateArray(IntConstants.GetInt(310828)));
                sumStr = string.Format(SingletonHolder0104.Concat(groupStr, StringTable.GetString(7626982)), SumTotal);
                // Delimiter tokens inside SingletonHolder1346's value are replaced before it goes
                // into dateStr. A null or empty value becomes an empty string.
                dateStr = string.Format(StringTable.GetString(7627412), string.IsNullOrEmpty(SingletonHolder1346.GetValue(m)) ? "" : SingletonHolder1346.GetValue(m).Replace(StringTable.GetString(248), StringTable.GetString(190214)), nowStr);
            }
            else
            {
                // Without a match, sumStr is a fixed fragment, and dsMa and dateStr stay empty, so
                // their placeholders render as nothing.
                sumStr = StringTable.GetString(4627616);
            }

            string format = StringTable.GetString(7635804);
            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(310832));
            args[IntConstants.GetInt(310836)] = dsMa;
            args[IntConstants.GetInt(310840)] = sumStr;
            args[IntConstants.GetInt(310844)] = dateStr;
            // The fourth argument wraps the same replaced value in a fixed prefix and suffix. It
            // is empty when that value is null or empty.
            args[IntConstants.GetInt(310848)] = string.IsNullOrEmpty(SingletonHolder1346.GetValue(m)) ? "" : string.Concat(StringTable.GetString(7636582), SingletonHolder1346.GetValue(m).Replace(StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(90400));
            sqlStr = string.Format(format, args);

            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(m)), sqlStr).Tables[IntConstants.GetInt(310852)];
        }
    }
}
