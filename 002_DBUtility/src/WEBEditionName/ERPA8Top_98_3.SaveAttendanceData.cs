/*
 * Saves attendance settings and company coordinates into the database chosen by DBName, and reads
 * the settings back. The SQL text is built from stored fragments and caller values passed through
 * EscapeSql. SaveAttendanceData and UpdateLatitudeLongitude both first run the same stored lookup
 * query, then use its result to choose between two statement templates. Both write paths stamp the
 * current local time with the same stored format. GetAttendanceSetting returns a table from a
 * third stored query, and the methods keep no state beyond their local variables.
 */
namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns true only when the affected-row count, compared against a stored threshold, maps
        /// to a non-zero stored constant. Which statement is run depends on one cell of the lookup
        /// query's result.
        /// </summary>
        public override bool SaveAttendanceData(string KaoqinWeeks, string KaoqinBeginTime, string KaoqinEndTime, string KaoqinLAteTime, string KaoqinLAteTime2, string KaoqinoverTime, string KaoqinoverTime2, string Kaoqincompanyaddress, string kaoqincompanylat, string Kaoqinrange, string ifPhoto, string DBName)
        {
            bool result = Support.IntConstants.GetInt(60456) != 0;
            string strExp = Support.StringTable.GetString(687842);
            // This is the same stored query that UpdateLatitudeLongitude reads as a scalar. If the
            // table has fewer rows than the stored row index needs, the indexer below throws
            // IndexOutOfRangeException and neither branch runs.
            System.Data.DataTable dt = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strExp).Tables[Support.IntConstants.GetInt(60460)];
            string str;
            System.DateTime dtnow;
            // string.Equals compares the cell's text ordinally and case-sensitively with a stored
            // string. A match takes the first template; any other text takes the second.
            if (string.Equals(dt.Rows[Support.IntConstants.GetInt(60464)][Support.IntConstants.GetInt(60468)].ToString(), Support.StringTable.GetString(70850)))
            {
                // The first template alternates escaped values with one repeated stored separator
                // and ends with a stored closing piece. The values go in this order: weeks, end
                // time, both late times, both over times, address, coordinates, begin time,
                // current time, range, photo flag. Begin time comes after the coordinates, unlike
                // in the parameter list, so keep this order matched to the stored fragments.
                string[] dtt = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(60472));
                dtt[Support.IntConstants.GetInt(60476)] = Support.StringTable.GetString(687933);
                dtt[Support.IntConstants.GetInt(60480)] = EscapeSql(KaoqinWeeks);
                dtt[Support.IntConstants.GetInt(60484)] = Support.StringTable.GetString(190214);
                dtt[Support.IntConstants.GetInt(60488)] = EscapeSql(KaoqinEndTime);
                dtt[Support.IntConstants.GetInt(60492)] = Support.StringTable.GetString(190214);
                dtt[Support.IntConstants.GetInt(60496)] = EscapeSql(KaoqinLAteTime);
                dtt[Support.IntConstants.GetInt(60500)] = Support.StringTable.GetString(190214);
                dtt[Support.IntConstants.GetInt(60504)] = EscapeSql(KaoqinLAteTime2);
                dtt[Support.IntConstants.GetInt(60508)] = Support.StringTable.GetString(190214);
                dtt[Support.IntConstants.GetInt(60512)] = EscapeSql(KaoqinoverTime);
                dtt[Support.IntConstants.GetInt(60516)] = Support.StringTable.GetString(190214);
                dtt[Support.IntConstants.GetInt(60520)] = EscapeSql(KaoqinoverTime2);
                dtt[Support.IntConstants.GetInt(60524)] = Support.StringTable.GetString(190214);
                dtt[Support.IntConstants.GetInt(60528)] = EscapeSql(Kaoqincompanyaddress);
                dtt[Support.IntConstants.GetInt(60532)] = Support.StringTable.GetString(190214);
                dtt[Support.IntConstants.GetInt(60536)] = EscapeSql(kaoqincompanylat);
                dtt[Support.IntConstants.GetInt(60540)] = Support.StringTable.GetString(190214);
                dtt[Support.IntConstants.GetInt(60544)] = EscapeSql(KaoqinBeginTime);
                dtt[Support.IntConstants.GetInt(60548)] = Support.StringTable.GetString(190214);
                // Local time is captured once per call and formatted with a stored pattern, the
                // same pattern key UpdateLatitudeLongitude uses.
                dtnow = System.DateTime.Now;
                dtt[Support.IntConstants.GetInt(60552)] = Support.SingletonSentinel141.FormatDateTime(ref dtnow, Support.StringTable.GetString(27576));
                dtt[Support.IntConstants.GetInt(60556)] = Support.StringTable.GetString(190214);
                dtt[Support.IntConstants.GetInt(60560)] = EscapeSql(Kaoqinrange);
                dtt[Support.IntConstants.GetInt(60564)] = Support.StringTable.GetString(190214);
                dtt[Support.IntConstants.GetInt(60568)] = EscapeSql(ifPhoto);
                dtt[Support.IntConstants.GetInt(60572)] = Support.StringTable.GetString(148622);
                str = string.Concat(dtt);
                // No exception is caught here, so a failing command propagates from
                // ExecuteNonQuery to the caller. Otherwise the row count selects one of two stored
                // constants, and a non-zero constant means success.
                result = (Support.SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), str) > Support.IntConstants.GetInt(60576) ? Support.IntConstants.GetInt(60584) : Support.IntConstants.GetInt(60580)) != 0;
            }
            else
            {
                // The second template uses the same value order as the first. Here each value is
                // followed by its own stored fragment instead of a shared separator, so adding a
                // field means inserting both a value slot and its paired fragment.
                string[] dttt = Support.StringArrayFactory.CreateArray(Support.IntConstants.GetInt(60588));
                dttt[Support.IntConstants.GetInt(60592)] = Support.StringTable.GetString(688381);
                dttt[Support.IntConstants.GetInt(60596)] = EscapeSql(KaoqinWeeks);
                dttt[Support.IntConstants.GetInt(60600)] = Support.StringTable.GetString(688480);
                dttt[Support.IntConstants.GetInt(60604)] = EscapeSql(KaoqinEndTime);
                dttt[Support.IntConstants.GetInt(60608)] = Support.StringTable.GetString(688515);
                dttt[Support.IntConstants.GetInt(60612)] = EscapeSql(KaoqinLAteTime);
                dttt[Support.IntConstants.GetInt(60616)] = Support.StringTable.GetString(688552);
                dttt[Support.IntConstants.GetInt(60620)] = EscapeSql(KaoqinLAteTime2);
                dttt[Support.IntConstants.GetInt(60624)] = Support.StringTable.GetString(688591);
                dttt[Support.IntConstants.GetInt(60628)] = EscapeSql(KaoqinoverTime);
                dttt[Support.IntConstants.GetInt(60632)] = Support.StringTable.GetString(688628);
                dttt[Support.IntConstants.GetInt(60636)] = EscapeSql(KaoqinoverTime2);
                dttt[Support.IntConstants.GetInt(60640)] = Support.StringTable.GetString(688667);
                dttt[Support.IntConstants.GetInt(60644)] = EscapeSql(Kaoqincompanyaddress);
                dttt[Support.IntConstants.GetInt(60648)] = Support.StringTable.GetString(688716);
                dttt[Support.IntConstants.GetInt(60652)] = EscapeSql(kaoqincompanylat);
                dttt[Support.IntConstants.GetInt(60656)] = Support.StringTable.GetString(688757);
                dttt[Support.IntConstants.GetInt(60660)] = EscapeSql(KaoqinBeginTime);
                dttt[Support.IntConstants.GetInt(60664)] = Support.StringTable.GetString(235929);
                dtnow = System.DateTime.Now;
                dttt[Support.IntConstants.GetInt(60668)] = Support.SingletonSentinel141.FormatDateTime(ref dtnow, Support.StringTable.GetString(27576));
                dttt[Support.IntConstants.GetInt(60672)] = Support.StringTable.GetString(688796);
                dttt[Support.IntConstants.GetInt(60676)] = EscapeSql(Kaoqinrange);
                dttt[Support.IntConstants.GetInt(60680)] = Support.StringTable.GetString(688827);
                dttt[Support.IntConstants.GetInt(60684)] = EscapeSql(ifPhoto);
                dttt[Support.IntConstants.GetInt(60688)] = Support.StringTable.GetString(8784);
                str = string.Concat(dttt);
                result = (Support.SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), str) > Support.IntConstants.GetInt(60692) ? Support.IntConstants.GetInt(60700) : Support.IntConstants.GetInt(60696)) != 0;
            }
            return result;
        }

        /// <summary>
        /// Reads the attendance lookup query as a scalar, then formats one of two templates. The
        /// first gets only the escaped lonLat; the second gets lonLat and the formatted current
        /// time as its two format arguments.
        /// </summary>
        public override bool UpdateLatitudeLongitude(string DBName, string lonLat)
        {
            string datebsaeGuid = Support.StringTable.GetString(687842);
            string flagstr = string.Empty;
            // The scalar is unboxed directly to int. A null result throws NullReferenceException,
            // and a boxed long or decimal throws InvalidCastException. Only a value above the
            // stored threshold takes the first template.
            if ((int)Support.SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), datebsaeGuid) > Support.IntConstants.GetInt(60704))
            {
                flagstr = string.Format(Support.StringTable.GetString(688850), EscapeSql(lonLat));
            }
            else
            {
                string str1 = Support.StringTable.GetString(688963);
                string str2 = EscapeSql(lonLat);
                System.DateTime dtnow = System.DateTime.Now;
                flagstr = string.Format(str1, str2, Support.SingletonSentinel141.FormatDateTime(ref dtnow, Support.StringTable.GetString(27576)));
            }
            // Returns true when more rows were affected than the stored threshold.
            return Support.SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), flagstr) > Support.IntConstants.GetInt(60708);
        }

        public override System.Data.DataTable GetAttendanceSetting(string DBName)
        {
            // No caller text enters this query, so nothing needs escaping; DBName only selects the
            // helper, and a stored index picks which table of the DataSet is returned.
            string str = Support.StringTable.GetString(689131);
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), str).Tables[Support.IntConstants.GetInt(60712)];
        }

    }
}
