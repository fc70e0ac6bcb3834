/*
 * Two data-access overrides that build SQL text from looked-up templates, escape the text values
 * placed into them, and run it against the database that DBName selects. EditSavePromoGive runs a
 * statement keyed on the bill number and then four bill helpers. It then fills a template that
 * carries a timestamp with the form values and reports whether the final statement touched enough
 * rows. GetPunchListByUser turns aType, the dates, the login and the team into where-clause
 * fragments. It then works through a staging table: a check, an optional statement, a create
 * script, an insert, a row count and a page fetch. A fresh helper is requested from
 * SQLDBManger.getDbHelper for every statement.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3:BaseWEBEditionName
    {
        /// <summary>
        /// The steps run in a fixed order: first the keyed statement, then the four helper calls,
        /// then the templated statement. The method returns true only when the last statement's
        /// affected-row count is greater than the looked-up threshold.
        /// </summary>
        public override bool EditSavePromoGive(string check, string pmStartDate, string pmEndDate, string strdatename, string enddatename,
            string saleitem, string txtbfullname, string rsRemark, string billNid, string billnumberId, string loginid, string DBName,
            string sumqty, string giveqty, string billType, string TypeUseruuID)
        {
 
            // The bill number is escaped before it is formatted into the template, as is every
            // text value placed into SQL in this class.
            string Key = string.Format(Support.StringTable.GetString(762191), EscapeSqlLiteral(billnumberId));
            int n = Support.SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), Key);
            // Each helper gets this instance plus the bill number, database, bill type and user
            // id. Execution continues whatever they return.
            bool b = Support.Token046.Invoke(this, billnumberId, DBName, billType, TypeUseruuID);
            bool b1 = Support.Holder146.Invoke(this, billnumberId, DBName, billType, TypeUseruuID);
            bool b2 = Support.SingletonHolder111.Invoke(this, billnumberId, DBName, billType, TypeUseruuID);
            bool b3 = Support.SingletonHolder502.Invoke(this, billnumberId, DBName, billType, TypeUseruuID);
            // The separator array's size, slot and character all come from the constants table.
            // Only the number of pieces that check splits into is used below.
            char[] separators = Support.CharArrayFactory.CreateArray(Support.IntConstants.GetInt(66784));
            separators[Support.IntConstants.GetInt(66788)] = (char)Support.IntConstants.GetInt(66792);
            string[] PinPoint = check.Split(separators);
            string Path = Support.StringTable.GetString(763067);
            DateTime now = DateTime.Now;
            // Path becomes the template prefix, the current local time in the looked-up pattern,
            // and the suffix. The time is read once here and becomes part of the format string
            // itself.
            Path = string.Concat(Path, Support.SingletonSentinel141.FormatDate(ref now, Support.StringTable.GetString(27576)), Support.StringTable.GetString(763537));
            // Each slot index must match a placeholder in Path. string.Format throws
            // FormatException if a placeholder points past the end of Content.
            object[] Content = Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(66796));
            Content[Support.IntConstants.GetInt(66800)] = EscapeSqlLiteral(txtbfullname);
            Content[Support.IntConstants.GetInt(66804)] = EscapeSqlLiteral(check);
            // This is the count of segments, not the segments themselves. A check containing two
            // separators gives 3, and an empty check still gives 1.
            Content[Support.IntConstants.GetInt(66808)] = PinPoint.Length;
            Content[Support.IntConstants.GetInt(66812)] = EscapeSqlLiteral(pmStartDate);
            Content[Support.IntConstants.GetInt(66816)] = EscapeSqlLiteral(pmEndDate);
            Content[Support.IntConstants.GetInt(66820)] = EscapeSqlLiteral(strdatename);
            Content[Support.IntConstants.GetInt(66824)] = EscapeSqlLiteral(enddatename);
            Content[Support.IntConstants.GetInt(66828)] = EscapeSqlLiteral(rsRemark);
            // This helper returns an int, which is turned into text and placed into the template
            // without escaping.
            int result = Support.SingletonHolder104.Invoke(this, billnumberId, DBName, billType, TypeUseruuID);
            Content[Support.IntConstants.GetInt(66832)] = Support.SingletonHolder0116.ToStringFromRef(ref result);
            Content[Support.IntConstants.GetInt(66836)] = EscapeSqlLiteral(billnumberId);
            Content[Support.IntConstants.GetInt(66840)] = EscapeSqlLiteral(sumqty);
            Content[Support.IntConstants.GetInt(66844)] = EscapeSqlLiteral(saleitem);
            Content[Support.IntConstants.GetInt(66848)] = EscapeSqlLiteral(giveqty);
            string Key2 = string.Format(Path, Content);
            return Support.SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), Key2) > Support.IntConstants.GetInt(66852);
        }

        /// <summary>
        /// Fills recordCount through ref and returns one page of rows read back from the staging
        /// table. The where-fragments are built first, because the staged query is formatted from
        /// them.
        /// </summary>
        public override DataTable GetPunchListByUser(string aLoginID, string aStrDate, string aEndDate, string aType, int pageSize, int page, ref int recordCount, string order, string teamid, string DBName)
        {
            string StrDate;
            DateTime day;
            // An empty start date falls back to today's date string. Convert.ToDateTime then
            // parses whichever value was chosen and throws FormatException if it cannot.
            if (!string.IsNullOrEmpty(aStrDate))
                StrDate = aStrDate;
            else
            {
                day = DateTime.Now;
                StrDate = Support.InstanceHolder1172.ToDateString(ref day);
            }

            day = Convert.ToDateTime(StrDate);
            // datype is used only as the lookup key for GetTable in the first aType branch.
            string datype = Support.SingletonSentinel141.FormatDate(ref day, Support.StringTable.GetString(614739));
            string companycoden = "";
            StringBuilder textWhere1 = new StringBuilder();
            // The login filter is a fixed fragment when no login id is given; otherwise it is a
            // template holding the escaped id.
            if (string.IsNullOrEmpty(aLoginID))
                textWhere1.Append(Support.StringTable.GetString(763965));
            else
                textWhere1.AppendFormat(Support.StringTable.GetString(763990), EscapeSqlLiteral(aLoginID));

            StringBuilder textWhereOther = new StringBuilder();
            StringBuilder textWhereOtherantoBll = new StringBuilder();
          
            // Only two aType values add filters. Any other value leaves both other-fragments and
            // companycoden empty.
            if (string.Equals(aType, Support.StringTable.GetString(70850)))
            {
                if ((string.IsNullOrEmpty(aStrDate) ? 1 : 0) == Support.IntConstants.GetInt(66856))
                {
                    textWhere1.Append(Support.StringTable.GetString(764061));
                    char[] separators = Support.CharArrayFactory.CreateArray(Support.IntConstants.GetInt(66860));
                    separators[Support.IntConstants.GetInt(66864)] = (char)Support.IntConstants.GetInt(66868);
                    // aStrDate.ToString() throws NullReferenceException on null. The split must
                    // also yield enough pieces for the year and month indexes, or the lookup
                    // throws IndexOutOfRangeException.
                    string[] strArr = aStrDate.ToString().Split(separators);
                    int stryear = Support.SingletonHolder1065.ToInt(strArr[Support.IntConstants.GetInt(66872)]);
                    int strmonth = Support.SingletonHolder1065.ToInt(strArr[Support.IntConstants.GetInt(66876)]);
                    // The same year and month go into two different templates, one for each
                    // fragment slot of the main query.
                    textWhereOther.AppendFormat(Support.StringTable.GetString(764156), stryear, strmonth);
                    textWhereOtherantoBll.AppendFormat(Support.StringTable.GetString(764454), stryear, strmonth);
                }

                // companycoden starts from a seed string. For each row GetTable returns,
                // AppendCondition folds that row's column value into it, using the given prefix
                // and suffix texts.
                companycoden = Support.StringTable.GetString(764748);
                DataTable dt = Support.SingletonHolder312.GetTable(this, Support.StringTable.GetString(71442), datype, DBName);
                if (dt.Rows.Count > Support.IntConstants.GetInt(66880))
                {
                    for (int i = Support.IntConstants.GetInt(66884); i < dt.Rows.Count; i += Support.IntConstants.GetInt(66888))
                    {
                        companycoden = Support.SingletonHolder28.AppendCondition(companycoden, Support.StringTable.GetString(764753), dt.Rows[i][Support.StringTable.GetString(764792)].ToString(), Support.StringTable.GetString(496610));
                    }
                }
            }
            else if (string.Equals(aType, Support.StringTable.GetString(913)))
            {
                // The team filter is added to both fragments with the same template, so the two
                // parts of the query stay in step.
                if ((string.IsNullOrEmpty(teamid) ? 1 : 0) == Support.IntConstants.GetInt(66892))
                {
                    textWhereOther.AppendFormat(Support.StringTable.GetString(764813), EscapeSqlLiteral(teamid));
                    textWhereOtherantoBll.AppendFormat(Support.StringTable.GetString(764813), EscapeSqlLiteral(teamid));
                }

                // When aStrDate is empty, hasRange is fixed by a constant. Otherwise it depends on
                // whether aEndDate is empty. If there is no range, the single-date fragment may be
                // used instead.
                bool hasRange = string.IsNullOrEmpty(aStrDate)
                    ? Support.IntConstants.GetInt(66900) != 0
                    : (string.IsNullOrEmpty(aEndDate) ? 1 : 0) == Support.IntConstants.GetInt(66896);
                if (hasRange)
                {
                    textWhereOther.AppendFormat(Support.StringTable.GetString(764894), EscapeSqlLiteral(aStrDate), EscapeSqlLiteral(aEndDate));
                    textWhereOtherantoBll.AppendFormat(Support.StringTable.GetString(764894), EscapeSqlLiteral(aStrDate), EscapeSqlLiteral(aEndDate));
                }
                else if ((string.IsNullOrEmpty(aStrDate) ? 1 : 0) == Support.IntConstants.GetInt(66904))
                {
                    textWhereOther.AppendFormat(Support.StringTable.GetString(765050), EscapeSqlLiteral(aStrDate));
                    textWhereOtherantoBll.AppendFormat(Support.StringTable.GetString(765050), EscapeSqlLiteral(aStrDate));
                }
            }

            // The slots hold StringBuilders. string.Format calls ToString on each, so their text
            // at this moment is what gets inserted.
            object[] sqlArgs = Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(66908));
            sqlArgs[Support.IntConstants.GetInt(66912)] = textWhereOther;
            sqlArgs[Support.IntConstants.GetInt(66916)] = textWhereOtherantoBll;
            sqlArgs[Support.IntConstants.GetInt(66920)] = textWhere1;
            sqlArgs[Support.IntConstants.GetInt(66924)] = companycoden;
            string Sql = string.Format(Support.StringTable.GetString(765125), sqlArgs);

            string checkSql = Support.StringTable.GetString(772405);
            // The scalar's text is compared with the same string that selects aType's second
            // branch. On a match, an extra statement runs before the create script.
            string checkResult = Support.SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), checkSql).ToString();
            StringBuilder tableSql;
            if (string.Equals(checkResult, Support.StringTable.GetString(913)))
            {
                tableSql = new StringBuilder();
                tableSql.Append(Support.StringTable.GetString(772547));
                Support.StaticHolder052.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), tableSql.ToString());
            }

            // tableSql is rebuilt from scratch out of nineteen fragments that are joined in order.
            // Changing that order changes the script that runs.
            tableSql = new StringBuilder();
            tableSql.Append(Support.StringTable.GetString(772624));
            tableSql.Append(Support.StringTable.GetString(636443));
            tableSql.Append(Support.StringTable.GetString(678925));
            tableSql.Append(Support.StringTable.GetString(772707));
            tableSql.Append(Support.StringTable.GetString(772764));
            tableSql.Append(Support.StringTable.GetString(772817));
            tableSql.Append(Support.StringTable.GetString(772882));
            tableSql.Append(Support.StringTable.GetString(772947));
            tableSql.Append(Support.StringTable.GetString(773008));
            tableSql.Append(Support.StringTable.GetString(773071));
            tableSql.Append(Support.StringTable.GetString(773130));
            tableSql.Append(Support.StringTable.GetString(773187));
            tableSql.Append(Support.StringTable.GetString(773252));
            tableSql.Append(Support.StringTable.GetString(773317));
            tableSql.Append(Support.StringTable.GetString(773380));
            tableSql.Append(Support.StringTable.GetString(773431));
            tableSql.Append(Support.StringTable.GetString(773482));
            tableSql.Append(Support.StringTable.GetString(773545));
            tableSql.Append(Support.StringTable.GetString(773604));
            Support.StaticHolder052.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), tableSql.ToString());

            // The filtered query is prefixed and executed to fill the staging table. The data set
            // it returns is not kept.
            string insertSql = Support.SingletonHolder0104.Concat(Support.StringTable.GetString(773657), Sql);
            Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), insertSql);

            string countSql = Support.StringTable.GetString(774131);
            DataTable dtpage = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), countSql).Tables[Support.IntConstants.GetInt(66940)];
            // The count is read from a fixed row and column of the first table, parsed with ToInt,
            // and written over the caller's ref variable.
            recordCount = Support.SingletonHolder1065.ToInt(dtpage.Rows[Support.IntConstants.GetInt(66944)][Support.IntConstants.GetInt(66948)].ToString());

            // page works as a row offset, not a page number. For page 20 and pageSize 10, the
            // upper bound is 30, and the lower bound is 20 plus a looked-up constant.
            string sqlpage = string.Format(Support.StringTable.GetString(774228), page + Support.IntConstants.GetInt(66952), page + pageSize);
            DataTable dtSrc = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlpage.ToString()).Tables[Support.IntConstants.GetInt(66956)];
            return dtSrc;
        }

    }
}
