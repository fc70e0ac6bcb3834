/*
 * Builds a paged query by filling four slots of a StringTable SQL format with filter fragments
 * chosen from the login ID, type, team ID and dates, then runs several statements against the
 * database named by DBName. The steps run in this order: an optional command gated by a scalar
 * check, a fixed command batch, the wrapped main statement, a count query that sets recordCount,
 * and a final range query whose table is returned. Login IDs, team IDs and date strings pass
 * through EscapeSqlText before going into SQL text; day numbers go in as parsed integers.
 */
using System;
using System.Data;
using System.Text;
using Support;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        public override DataTable GetPunchListByUser(string aLoginID, string aStrDate, string aEndDate, string aType, int pageSize, int page, ref int recordCount, string order, string teamid, string DBName)
        {
            // A missing start date falls back to today, formatted by InstanceHolder1172, so
            // strMonth below always has a date to work from.
            string strDate = aStrDate;
            if (string.IsNullOrEmpty(aStrDate))
            {
                DateTime dt = DateTime.Now;
                strDate = InstanceHolder1172.FormatDate(ref dt);
            }
            // Convert.ToDateTime throws FormatException when the caller's start date cannot be
            // parsed, so a bad aStrDate fails here before any SQL is built.
            DateTime d = Convert.ToDateTime(strDate);
            string strMonth = SingletonSentinel141.Format(ref d, StringTable.GetString(614739));

            string strWhere = "";

            StringBuilder strtemp3 = new StringBuilder();

            // strtemp3 holds the login filter and later fills one slot of the main format; an
            // empty login ID gets a fixed fragment, otherwise the escaped ID is formatted in.
            if (string.IsNullOrEmpty(aLoginID))
            {
                StringBuilder strtemp1 = strtemp3.Append(StringTable.GetString(763965));
            }
            else
            {
                StringBuilder strtemp4 = strtemp3.AppendFormat(StringTable.GetString(763990), EscapeSqlText(aLoginID));
            }

            // topsql and topsqls are filled in parallel, and each fills its own slot of the main
            // format.
            StringBuilder topsql = new StringBuilder();
            StringBuilder topsqls = new StringBuilder();
            if (string.Equals(aType, StringTable.GetString(70850)))
            {
                // The emptiness flag of aStrDate (1 or 0) is compared with a constant to decide
                // whether the day-range fragments are added.
                if ((string.IsNullOrEmpty(aStrDate) ? 1 : 0) == IntConstants.GetInt(235744))
                {
                    StringBuilder strtemp5 = strtemp3.Append(StringTable.GetString(764061));
                    string strDay = aStrDate.ToString();
                    // The start date is split on a separator built from constants, and the two
                    // selected parts are parsed as integers for the range fragments.
                    char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(235748));
                    separators[IntConstants.GetInt(235752)] = (char)IntConstants.GetInt(235756);
                    string[] sday = strDay.Split(separators);

                    int tt = SingletonHolder1065.Parse(sday[IntConstants.GetInt(235760)]);
                    int tt2 = SingletonHolder1065.Parse(sday[IntConstants.GetInt(235764)]);

                    StringBuilder strtemp6 = topsql.AppendFormat(StringTable.GetString(764156), tt, tt2);
                    StringBuilder strtemp7 = topsqls.AppendFormat(StringTable.GetString(764454), tt, tt2);
                }

                // strWhere starts from a fixed fragment and then gains one condition per row
                // returned by GETdAY for strMonth; with no rows it keeps only that fragment.
                strWhere = StringTable.GetString(764748);

                DataTable dt = this.GETdAY(StringTable.GetString(71442), strMonth, DBName);
                if (dt.Rows.Count > IntConstants.GetInt(235768))
                {
                    for (int i = IntConstants.GetInt(235772); i < dt.Rows.Count; i += IntConstants.GetInt(235776))
                    {
                        strWhere = SingletonHolder28.AppendCondition(strWhere, StringTable.GetString(764753), dt.Rows[i][StringTable.GetString(764792)].ToString(), StringTable.GetString(496610));
                    }
                }
            }
            else if (string.Equals(aType, StringTable.GetString(913)))
            {
                //查询团队卡
                if ((string.IsNullOrEmpty(teamid) ? 1 : 0) == IntConstants.GetInt(235780))
                {
                    // The team filter goes into both builders, so both slots get the same team
                    // restriction.
                    StringBuilder strtemp8 = topsql.AppendFormat(StringTable.GetString(764813), EscapeSqlText(teamid));
                    StringBuilder strtemp9 = topsqls.AppendFormat(StringTable.GetString(764813), EscapeSqlText(teamid));
                }

                // With no start date, the outcome depends only on a constant; with a start date,
                // the emptiness of aEndDate decides between the two-date range fragment and the
                // start-only fragment below.
                if (string.IsNullOrEmpty(aStrDate) ? IntConstants.GetInt(235788) != 0 : (string.IsNullOrEmpty(aEndDate) ? 1 : 0) == IntConstants.GetInt(235784))
                {
                    StringBuilder strtemp10 = topsql.AppendFormat(StringTable.GetString(764894), EscapeSqlText(aStrDate), EscapeSqlText(aEndDate));
                    StringBuilder strtemp11 = topsqls.AppendFormat(StringTable.GetString(764894), EscapeSqlText(aStrDate), EscapeSqlText(aEndDate));
                }
                else if ((string.IsNullOrEmpty(aStrDate) ? 1 : 0) == IntConstants.GetInt(235792))
                {
                    StringBuilder strtemp12 = topsql.AppendFormat(StringTable.GetString(765050), EscapeSqlText(aStrDate));
                    StringBuilder strtemp13 = topsqls.AppendFormat(StringTable.GetString(765050), EscapeSqlText(aStrDate));
                }
            }

            // string.Format calls ToString on each StringBuilder argument, so the builders can be
            // passed in as they are; their index positions must match the placeholders in the
            // format string.
            string sqlFormat = StringTable.GetString(3606384);
            object[] sqlArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(235796));
            sqlArgs[IntConstants.GetInt(235800)] = topsql;
            sqlArgs[IntConstants.GetInt(235804)] = topsqls;
            sqlArgs[IntConstants.GetInt(235808)] = strtemp3;
            sqlArgs[IntConstants.GetInt(235812)] = strWhere;
            string strSql = string.Format(sqlFormat, sqlArgs);

            StringBuilder strtemp = new StringBuilder();
            string strCheckSql = StringTable.GetString(772405);

            string strCheck = SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strCheckSql).ToString();
            // Only when the scalar check returns the expected marker does the extra command run
            // before the batch below.
            if (string.Equals(strCheck, StringTable.GetString(913)))
            {
                strtemp = new StringBuilder();
                StringBuilder teamref = strtemp.Append(StringTable.GetString(772547));
                Boolean teamsdag = (StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strtemp.ToString()) > IntConstants.GetInt(235816) ? IntConstants.GetInt(235824) : IntConstants.GetInt(235820)) != 0;
            }
            // These fragments are appended into one text and executed as a single command, so
            // their order is the order in which the statements run.
            strtemp = new StringBuilder();
            StringBuilder strtemp2 = strtemp.Append(StringTable.GetString(772624));

            StringBuilder strtemp18 = strtemp.Append(StringTable.GetString(636443));
            StringBuilder strtemp25 = strtemp.Append(StringTable.GetString(678925));
            StringBuilder strtemp3dd = strtemp.Append(StringTable.GetString(772707));
            StringBuilder strtemp32 = strtemp.Append(StringTable.GetString(772764));
            StringBuilder strtemp39 = strtemp.Append(StringTable.GetString(772817));
            StringBuilder strtemp41 = strtemp.Append(StringTable.GetString(772882));
            StringBuilder strtemp42 = strtemp.Append(StringTable.GetString(772947));
            StringBuilder strtemp43 = strtemp.Append(StringTable.GetString(773008));
            StringBuilder strtemp44 = strtemp.Append(StringTable.GetString(773071));
            StringBuilder strtemp45 = strtemp.Append(StringTable.GetString(773130));
            StringBuilder strtemp46 = strtemp.Append(StringTable.GetString(773187));
            StringBuilder strtemp47 = strtemp.Append(StringTable.GetString(773252));
            StringBuilder strtemp48 = strtemp.Append(StringTable.GetString(773317));
            StringBuilder strtemp49 = strtemp.Append(StringTable.GetString(773380));
            StringBuilder strtemp50 = strtemp.Append(StringTable.GetString(773431));
            StringBuilder strtemp51 = strtemp.Append(StringTable.GetString(773482));
            StringBuilder strtemp52 = strtemp.Append(StringTable.GetString(773545));
            StringBuilder strtemp53 = strtemp.Append(StringTable.GetString(773604));

            int cagtas = StaticHolder052.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), strtemp.ToString());

            // The main query is wrapped in another format string and executed; the count and range
            // queries that follow read the table it feeds.
            string tcs = SingletonHolder0104.Format(StringTable.GetString(773657), strSql);

            DataSet ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), tcs);

            string sqlGetMaxID = StringTable.GetString(774131);

            DataTable dt3 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlGetMaxID).Tables[IntConstants.GetInt(235828)];

            // The total comes from the first column of the first row of the count query and is
            // passed back to the caller through recordCount.
            recordCount = SingletonHolder1065.Parse(dt3.Rows[IntConstants.GetInt(235832)][IntConstants.GetInt(235836)].ToString());

            // page is used as a row offset, not a page number: with page 20 and pageSize 10, the
            // upper bound is 30, and the lower bound is 20 plus a constant.
            sqlGetMaxID = string.Format(StringTable.GetString(774228), page + IntConstants.GetInt(235840), page + pageSize);

            // Only the first table of the range query is returned, and it holds the rows of the
            // requested slice.
            DataTable dt2 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlGetMaxID.ToString()).Tables[IntConstants.GetInt(235844)];

            return dt2;
        }

    }
}
