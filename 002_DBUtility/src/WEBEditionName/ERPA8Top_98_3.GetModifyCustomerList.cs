/*
 * Builds SQL text from string-table fragments and caller values, runs it against the database
 * named by the caller, and returns a table, a count or a flag. Queries go through
 * SingletonHolder022.ExecuteDataSet and take one table from the returned set. Writes go through an
 * ExecuteSql helper and pass its integer on. The connection helper comes from
 * SQLDBManger.getDbHelper on each call. Each caller value that is spliced into SQL text passes
 * through QuoteSafe first, and no method reads or writes fields of the class, so calls can be made
 * in any order.
 */
namespace DBUtility.WEBEditionName
{
    using System;
    using System.Data;
    using System.Text;

    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Builds the search filter one optional criterion at a time, then wraps it in a fixed
        /// multi-line query. Seven of the arguments add a condition, and the filter text grows in
        /// the order the checks appear.
        /// </summary>
        public override DataTable GetModifyCustomerList(string datatype, string uploadliginid, string shnehezt, string uploadzt, string stardate, string enddate, string customerId, string loginUser, string DBName)
        {
            // The table created here is replaced by the one taken from the query result at the
            // end.
            DataTable dt = new DataTable();
            string searchwherestr = string.Empty;
            StringBuilder strsql = new StringBuilder();
            // The null-or-empty test is turned into 1 or 0 and compared with a stored constant, so
            // each block runs for exactly one of the two cases. The same pattern guards every
            // optional argument below.
            if ((string.IsNullOrEmpty(datatype) ? 1 : 0) == Support.IntConstants.GetInt(53872))
            {
                string typewhere = Support.StringTable.GetString(488713);
                // AppendCondition receives the filter so far, the clause fragment, the quoted
                // value and a closing fragment, and its return value becomes the new filter.
                searchwherestr = Support.SingletonHolder28.AppendCondition(searchwherestr, typewhere, QuoteSafe(datatype), Support.StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(uploadliginid) ? 1 : 0) == Support.IntConstants.GetInt(53876))
            {
                string loginidwhere = Support.StringTable.GetString(488748);
                searchwherestr = Support.SingletonHolder28.AppendCondition(searchwherestr, loginidwhere, QuoteSafe(uploadliginid), Support.StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(shnehezt) ? 1 : 0) == Support.IntConstants.GetInt(53880))
            {
                // string.Equals here is an exact, case-sensitive match against the trimmed
                // argument. Only the choice between two fixed fragments reaches the SQL, never the
                // argument text itself.
                if (string.Equals(shnehezt.Trim(), Support.StringTable.GetString(913)))
                {
                    searchwherestr = Support.SingletonHolder0104.Concat(searchwherestr, Support.StringTable.GetString(488781));
                }
                else
                {
                    searchwherestr = Support.SingletonHolder0104.Concat(searchwherestr, Support.StringTable.GetString(488816));
                }
            }
            if ((string.IsNullOrEmpty(uploadzt) ? 1 : 0) == Support.IntConstants.GetInt(53884))
            {
                // Same pattern as the previous argument: the trimmed value picks one of two fixed
                // fragments, and the value itself is not spliced in.
                if (string.Equals(uploadzt.Trim(), Support.StringTable.GetString(913)))
                {
                    searchwherestr = Support.SingletonHolder0104.Concat(searchwherestr, Support.StringTable.GetString(488851));
                }
                else
                {
                    searchwherestr = Support.SingletonHolder0104.Concat(searchwherestr, Support.StringTable.GetString(488888));
                }
            }
            if ((string.IsNullOrEmpty(loginUser) ? 1 : 0) == Support.IntConstants.GetInt(53888))
            {
                string loginuserwhere = Support.StringTable.GetString(488925);
                searchwherestr = Support.SingletonHolder28.AppendCondition(searchwherestr, loginuserwhere, QuoteSafe(loginUser), Support.StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(stardate) ? 1 : 0) == Support.IntConstants.GetInt(53892))
            {
                string starwherestr = Support.StringTable.GetString(488966);
                // Both date bounds close with fragment 7386 instead of the 1928 used by the other
                // conditions, so dates are terminated differently from the plain value filters.
                searchwherestr = Support.SingletonHolder28.AppendCondition(searchwherestr, starwherestr, QuoteSafe(stardate), Support.StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(enddate) ? 1 : 0) == Support.IntConstants.GetInt(53896))
            {
                string endwherestr = Support.StringTable.GetString(489005);
                searchwherestr = Support.SingletonHolder28.AppendCondition(searchwherestr, endwherestr, QuoteSafe(enddate), Support.StringTable.GetString(7386));
            }
            // The customer filter is added last, so its condition follows all others in the filter
            // text.
            if ((string.IsNullOrEmpty(customerId) ? 1 : 0) == Support.IntConstants.GetInt(53900)) searchwherestr = Support.SingletonHolder28.AppendCondition(searchwherestr, Support.StringTable.GetString(489044), QuoteSafe(customerId), Support.StringTable.GetString(1928));
            // AppendLine returns the same builder, so every local here refers to strsql. The query
            // text is these lines in this order, each followed by a line terminator.
            StringBuilder dsx = strsql.AppendLine(Support.StringTable.GetString(489081));
            StringBuilder dta = strsql.AppendLine(Support.StringTable.GetString(489983));
            StringBuilder dtd = strsql.AppendLine(Support.StringTable.GetString(490203));
            StringBuilder dtg = strsql.AppendLine(Support.StringTable.GetString(490701));
            StringBuilder dtj = strsql.AppendLine(Support.StringTable.GetString(490851));
            StringBuilder dtm = strsql.AppendLine(Support.StringTable.GetString(491003));
            // The accumulated filter sits between two fixed fragments in the last line. When no
            // criterion applied, the filter is empty and those two fragments meet directly.
            StringBuilder dts = strsql.AppendLine(string.Concat(Support.StringTable.GetString(491289), searchwherestr, Support.StringTable.GetString(491378)));

            // ExecuteDataSet returns a set, and a constant index selects the one table handed
            // back.
            dt = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strsql.ToString()).Tables[Support.IntConstants.GetInt(53904)];
            return dt;
        }

        /// <summary>
        /// The quoted id is computed once and placed in three slots, so all three occurrences in
        /// the query carry the identical text.
        /// </summary>
        public override DataTable GetUpdateCustomerImage(string id, string DBName)
        {
            string safeId = QuoteSafe(id);
            // The array length and every slot index come from constants. string.Concat treats any
            // slot left null as empty, so unset slots add nothing.
            string[] parts = Support.StringArrayFactory.CreateStringArray(Support.IntConstants.GetInt(53908));
            parts[Support.IntConstants.GetInt(53912)] = Support.StringTable.GetString(491419);
            parts[Support.IntConstants.GetInt(53916)] = safeId;
            parts[Support.IntConstants.GetInt(53920)] = Support.StringTable.GetString(491663);
            parts[Support.IntConstants.GetInt(53924)] = safeId;
            parts[Support.IntConstants.GetInt(53928)] = Support.StringTable.GetString(491923);
            parts[Support.IntConstants.GetInt(53932)] = safeId;
            parts[Support.IntConstants.GetInt(53936)] = Support.StringTable.GetString(1928);
            string selsql = string.Concat(parts);
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), selsql).Tables[Support.IntConstants.GetInt(53940)];
        }

        public override int DeleteModifyBtype(string id, string DBName)
        {
            // The template's placeholder receives the quoted id, and the integer from ExecuteSql
            // is returned unchanged.
            string sql = string.Format(Support.StringTable.GetString(492179), QuoteSafe(id));
            return Support.SingletonHolder482.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql);
        }

        public override DataTable UpdateBtypeModify(string typeid, string DBName)
        {
            DataTable dt = new DataTable();
            StringBuilder strsql = new StringBuilder();
            StringBuilder line1 = strsql.AppendLine(Support.StringTable.GetString(492288));
            StringBuilder line2 = strsql.AppendLine(Support.StringTable.GetString(492610));
            StringBuilder line3 = strsql.AppendLine(Support.StringTable.GetString(493094));
            StringBuilder line4 = strsql.AppendLine(Support.StringTable.GetString(493320));
            StringBuilder line5 = strsql.AppendLine(Support.StringTable.GetString(493518));
            StringBuilder line6 = strsql.AppendLine(Support.StringTable.GetString(490701));
            StringBuilder line7 = strsql.AppendLine(Support.StringTable.GetString(493834));
            StringBuilder line8 = strsql.AppendLine(Support.StringTable.GetString(493988));
            StringBuilder line9 = strsql.AppendLine(Support.StringTable.GetString(494226));
            StringBuilder line10 = strsql.AppendLine(Support.StringTable.GetString(494341));
            StringBuilder line11 = strsql.AppendLine(Support.StringTable.GetString(494430));
            StringBuilder line12 = strsql.AppendLine(Support.StringTable.GetString(494545));
            StringBuilder line13 = strsql.AppendLine(string.Concat(Support.StringTable.GetString(494658), QuoteSafe(typeid), Support.StringTable.GetString(1928)));

            // As in the other queries, a constant index picks the table from the returned set.
            dt = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strsql.ToString()).Tables[Support.IntConstants.GetInt(53944)];
            return dt;
        }

        /// <summary>
        /// Fills a format template with twelve values: eleven quoted caller arguments plus a
        /// generated timestamp.
        /// </summary>
        public override int SaveModifyBtype(string typeid, string newPerson, string newTel, string newPhone, string newAddress, string btypeName, string btypeClass, string btypeArea, string Etypeid, string VisitDay, string ARCredit, string DBName)
        {
            string LastUpdateTime, sql;
            DateTime currentTime = DateTime.Now;
            // The timestamp is taken from the local clock at call time and formatted with fragment
            // 29762, the same format CustomerCheck uses.
            LastUpdateTime = Support.SingletonSentinel141.FormatDateTime(ref currentTime, Support.StringTable.GetString(29762));
            string updatesql = Support.StringTable.GetString(494707);
            // string.Format places each value by its array index, not by the order of these
            // assignments. Each constant index must therefore match its placeholder in template
            // 494707. A placeholder beyond the array length makes string.Format throw
            // FormatException.
            object[] parameters = Support.ObjectArrayFactory.CreateParameterArray(Support.IntConstants.GetInt(53948));
            parameters[Support.IntConstants.GetInt(53952)] = QuoteSafe(newPerson);
            parameters[Support.IntConstants.GetInt(53956)] = QuoteSafe(newTel);
            parameters[Support.IntConstants.GetInt(53960)] = QuoteSafe(newAddress);
            parameters[Support.IntConstants.GetInt(53964)] = QuoteSafe(typeid);
            parameters[Support.IntConstants.GetInt(53968)] = QuoteSafe(newPhone);
            parameters[Support.IntConstants.GetInt(53972)] = QuoteSafe(btypeName);
            // Only the generated timestamp is inserted without QuoteSafe.
            parameters[Support.IntConstants.GetInt(53976)] = LastUpdateTime;
            parameters[Support.IntConstants.GetInt(53980)] = QuoteSafe(btypeClass);
            parameters[Support.IntConstants.GetInt(53984)] = QuoteSafe(btypeArea);
            parameters[Support.IntConstants.GetInt(53988)] = QuoteSafe(Etypeid);
            parameters[Support.IntConstants.GetInt(53992)] = QuoteSafe(VisitDay);
            parameters[Support.IntConstants.GetInt(53996)] = QuoteSafe(ARCredit);
            sql = string.Format(updatesql, parameters);
            return Support.SingletonHolder482.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql);
        }

        public override bool CustomerCheck(string cid, string loginId, string DBName)
        {
            StringBuilder cmd = new StringBuilder();
            // string.Format with an empty format returns an empty string, so each of these four
            // lines adds only a line terminator before the main statement.
            StringBuilder line1 = cmd.AppendLine(string.Format("", Support.ObjectArrayFactory.CreateParameterArray(Support.IntConstants.GetInt(54000))));
            StringBuilder line2 = cmd.AppendLine(string.Format("", Support.ObjectArrayFactory.CreateParameterArray(Support.IntConstants.GetInt(54004))));
            StringBuilder line3 = cmd.AppendLine(string.Format("", Support.ObjectArrayFactory.CreateParameterArray(Support.IntConstants.GetInt(54008))));
            StringBuilder line4 = cmd.AppendLine(string.Format("", Support.ObjectArrayFactory.CreateParameterArray(Support.IntConstants.GetInt(54012))));
            StringBuilder target = cmd;
            string[] parts = Support.StringArrayFactory.CreateStringArray(Support.IntConstants.GetInt(54016));
            parts[Support.IntConstants.GetInt(54020)] = Support.StringTable.GetString(495151);
            int firstTimeIndex = Support.IntConstants.GetInt(54024);
            DateTime now = DateTime.Now;
            // DateTime.Now is read separately for each of the two timestamp slots, so the two
            // stamps come from distinct clock reads.
            parts[firstTimeIndex] = Support.SingletonSentinel141.FormatDateTime(ref now, Support.StringTable.GetString(29762));
            parts[Support.IntConstants.GetInt(54028)] = Support.StringTable.GetString(495270);
            parts[Support.IntConstants.GetInt(54032)] = QuoteSafe(loginId);
            parts[Support.IntConstants.GetInt(54036)] = Support.StringTable.GetString(495293);
            int secondTimeIndex = Support.IntConstants.GetInt(54040);
            now = DateTime.Now;
            parts[secondTimeIndex] = Support.SingletonSentinel141.FormatDateTime(ref now, Support.StringTable.GetString(29762));
            parts[Support.IntConstants.GetInt(54044)] = Support.StringTable.GetString(235960);
            parts[Support.IntConstants.GetInt(54048)] = QuoteSafe(cid);
            parts[Support.IntConstants.GetInt(54052)] = Support.StringTable.GetString(1928);
            // The joined parts become the format string of string.Format, and the result is
            // appended after the four earlier lines in the same builder.
            StringBuilder insertLine = target.AppendLine(string.Format(string.Concat(parts), Support.ObjectArrayFactory.CreateParameterArray(Support.IntConstants.GetInt(54056))));
            // The result is true only when ExecuteSql reports a value greater than the stored
            // constant.
            return Support.SentinelPrimary116.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), cmd.ToString()) > Support.IntConstants.GetInt(54060);
        }

        public override DataTable GetLoginUserList(string DbName)
        {
            // This query is a single fixed fragment and takes no caller input.
            string sql = Support.StringTable.GetString(497868);
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[Support.IntConstants.GetInt(54564)];
        }

        public override DataTable GetAllLinesTemplateForSelect(string DbName, string loginUser)
        {
            // The quoted login name sits between an opening fragment and closing fragment 1928,
            // the same closer used after ids elsewhere in this class.
            string sql = string.Concat(Support.StringTable.GetString(498112), QuoteSafe(loginUser), Support.StringTable.GetString(1928));
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sql).Tables[Support.IntConstants.GetInt(54568)];
        }

    }
}
