/*
 * Builds SQL text from string-table templates and caller values, runs it on the database helper
 * that SQLDBManger.getDbHelper returns for DBName, and returns a table, a flag or a total.
 * AddTrade looks the trade name up first, then picks one of two commands depending on whether a
 * row came back and what one column holds. The listing methods build an optional filter from their
 * string arguments. The paged ones run a count query with that filter before the page query and
 * return the total through the ref parameter. Each caller string is passed through EscapeSql
 * before it is formatted into a query.
 */
using System;
namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {

        /// <summary>
        /// Returns true or false from looked-up integer constants compared with zero, so the
        /// outcome of each branch depends on those constants and not on literals written here.
        /// </summary>
        public override bool AddTrade(string tradeName, string DBName)
        {
            string defsel = string.Format(Helpers.StringTable.GetString(654431), EscapeSql(tradeName));
            System.Data.DataTable dt = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), defsel).Tables[Helpers.IntConstants.GetInt(228384)];

            // A null table falls back to a constant state; otherwise the state is 1 when the row
            // count exceeds a looked-up threshold, and 0 if not.
            int rowState = dt == null
                ? Helpers.IntConstants.GetInt(228392)
                : (dt.Rows.Count > Helpers.IntConstants.GetInt(228388) ? 1 : 0);

            if (rowState != 0)
            {
                // Only row data from the lookup decides this branch: a column of the selected row
                // is compared, ordinally and case-sensitively, with a string-table value.
                if (string.Equals(dt.Rows[Helpers.IntConstants.GetInt(228396)][Helpers.StringTable.GetString(654597)].ToString(), Helpers.StringTable.GetString(913)))
                {
                    // The second command is built from another column of the same row, escaped
                    // again because it is database text now placed back into SQL.
                    string result = string.Format(Helpers.StringTable.GetString(654612), EscapeSql(dt.Rows[Helpers.IntConstants.GetInt(228400)][Helpers.StringTable.GetString(233366)].ToString()));
                    int identsNewCount = Helpers.SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), result);

                    // The affected-row count from Execute is compared with a threshold, and one of
                    // two constants is picked; the method returns true when the picked constant is
                    // nonzero.
                    return (identsNewCount > Helpers.IntConstants.GetInt(228404) ? Helpers.IntConstants.GetInt(228412) : Helpers.IntConstants.GetInt(228408)) != 0;
                }
                else
                {
                    return Helpers.IntConstants.GetInt(228416) != 0;
                }

            }
            else
            {

                // With no matching row, a different template is formatted with the escaped trade
                // name and executed instead.
                string defselStr = string.Format(Helpers.StringTable.GetString(654729), EscapeSql(tradeName));
                int identsCount = Helpers.SingletonHolder482.Execute(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), defselStr);

                if (identsCount > Helpers.IntConstants.GetInt(228420))
                {

                    return Helpers.IntConstants.GetInt(228424) != 0;

                }

                else
                {

                    return Helpers.IntConstants.GetInt(228428) != 0;

                }
            }


        }

        /// <summary>
        /// Fills count from a separate count query, then returns one page of rows; both queries
        /// share the same condition text.
        /// </summary>
        public override System.Data.DataTable GetData(string loginId, string cusname, string nub, int pageSize, int page, ref int count, string DBName)
        {
            string condition = "";

            // Each filter is appended only when the IsNullOrEmpty result, mapped to 1 or 0, equals
            // its looked-up constant, so the constants decide whether empty or filled arguments
            // add a clause.
            if ((string.IsNullOrEmpty(loginId) ? 1 : 0) == Helpers.IntConstants.GetInt(228432))
            {

                condition = Helpers.SingletonHolder0104.Concat(condition, string.Format(Helpers.StringTable.GetString(654832), EscapeSql(loginId)));

            }

            if ((string.IsNullOrEmpty(cusname) ? 1 : 0) == Helpers.IntConstants.GetInt(228436))
            {

                condition = Helpers.SingletonHolder0104.Concat(condition, string.Format(Helpers.StringTable.GetString(654875), EscapeSql(cusname)));

            }

            if ((string.IsNullOrEmpty(nub) ? 1 : 0) == Helpers.IntConstants.GetInt(228440))
            {

                condition = Helpers.SingletonHolder0104.Concat(condition, string.Format(Helpers.StringTable.GetString(654928), EscapeSql(nub)));

            }

            // The window is derived from page itself, not page times pageSize. For example, page
            // 20 and pageSize 10 give page plus a constant as the first bound and 30 as the
            // second.
            string term = string.Format(Helpers.StringTable.GetString(654967), page + Helpers.IntConstants.GetInt(228444), page + pageSize, condition);

            // The count query is a fixed prefix joined to the same condition, so the total matches
            // the rows the page query filters.
            string Counted = Helpers.SingletonHolder0104.Concat(Helpers.StringTable.GetString(656423), condition);

            System.Data.DataTable dsCounted = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), Counted).Tables[Helpers.IntConstants.GetInt(228448)];


            // Reads one cell, chosen by constant row and column indexes, and parses it. If the
            // count query returns no rows, this indexer throws before the page query runs.
            count = Helpers.SingletonHolder1065.ParseInt(dsCounted.Rows[Helpers.IntConstants.GetInt(228452)][Helpers.IntConstants.GetInt(228456)].ToString());


            // count is assigned before this query, so a caller sees the total even if fetching the
            // page fails.
            System.Data.DataTable dt = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), term).Tables[Helpers.IntConstants.GetInt(228500)];


            return dt;
        }



        /// <summary>
        /// Same filters as GetData but without paging or a count, so the whole filtered set comes
        /// back in one table.
        /// </summary>
        public override System.Data.DataTable GetExcelData(string loginId, string cusname, string nub, string DBName)
        {
            string condition = "";

            if ((string.IsNullOrEmpty(loginId) ? 1 : 0) == Helpers.IntConstants.GetInt(228504))
            {

                condition = Helpers.SingletonHolder0104.Concat(condition, string.Format(Helpers.StringTable.GetString(654832), EscapeSql(loginId)));

            }

            if ((string.IsNullOrEmpty(cusname) ? 1 : 0) == Helpers.IntConstants.GetInt(228508))
            {

                // The cusname clause here uses a different template from the one in GetData, so
                // the two methods may match names differently.
                condition = Helpers.SingletonHolder0104.Concat(condition, string.Format(Helpers.StringTable.GetString(657911), EscapeSql(cusname)));

            }

            if ((string.IsNullOrEmpty(nub) ? 1 : 0) == Helpers.IntConstants.GetInt(228512))
            {

                condition = Helpers.SingletonHolder0104.Concat(condition, string.Format(Helpers.StringTable.GetString(654928), EscapeSql(nub)));

            }


            string QPconter = string.Format(Helpers.StringTable.GetString(657974), condition);


            System.Data.DataTable dt = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), QPconter).Tables[Helpers.IntConstants.GetInt(228516)];

            return dt;
        }



        /// <summary>
        /// Runs a fixed query with no caller input and returns the table at a constant index.
        /// </summary>
        public override System.Data.DataTable GetCusName(string DBName)
        {
            string defSel = Helpers.StringTable.GetString(659024);

            System.Data.DataTable dt = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), defSel).Tables[Helpers.IntConstants.GetInt(228520)];

            return dt;
        }

        /// <summary>
        /// Paged like GetData, but pageSize and page go into the template unchanged, so the
        /// template itself turns them into a row range.
        /// </summary>
        public override System.Data.DataTable GetContent(string loginId, string cusname, string nub, int pageSize, int page, ref int count, string DBName)
        {


            string condition = "";

            if ((string.IsNullOrEmpty(loginId) ? 1 : 0) == Helpers.IntConstants.GetInt(228524))
            {

                condition = Helpers.SingletonHolder0104.Concat(condition, string.Format(Helpers.StringTable.GetString(654832), EscapeSql(loginId)));

            }

            if ((string.IsNullOrEmpty(cusname) ? 1 : 0) == Helpers.IntConstants.GetInt(228528))
            {

                condition = Helpers.SingletonHolder0104.Concat(condition, string.Format(Helpers.StringTable.GetString(657911), EscapeSql(cusname)));

            }

            if ((string.IsNullOrEmpty(nub) ? 1 : 0) == Helpers.IntConstants.GetInt(228532))
            {

                // The nub clause uses its own template, which differs from the one in GetData and
                // GetExcelData.
                condition = Helpers.SingletonHolder0104.Concat(condition, string.Format(Helpers.StringTable.GetString(659244), EscapeSql(nub)));

            }

            string CountedAll = Helpers.SingletonHolder0104.Concat(Helpers.StringTable.GetString(659289), condition);

            System.Data.DataTable dataTable = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), CountedAll).Tables[Helpers.IntConstants.GetInt(228536)];

            count = Helpers.SingletonHolder1065.ParseInt(dataTable.Rows[Helpers.IntConstants.GetInt(228540)][Helpers.IntConstants.GetInt(228544)].ToString());

            string defsel = string.Format(Helpers.StringTable.GetString(659605), pageSize, page, condition);

            System.Data.DataTable dt = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), defsel).Tables[Helpers.IntConstants.GetInt(228548)];



            return dt;
        }



        /// <summary>
        /// Builds the filter with AppendCondition, passing a column fragment, the escaped value and
        /// the same separator string-table entry for all four filters.
        /// </summary>
        public override System.Data.DataTable GetCustomerCard(string begindate, string enddate, string btypeid, string loginid, int pageSize, int page, ref int count, string DBName)
        {

            string condition = "";

            if ((string.IsNullOrEmpty(btypeid) ? 1 : 0) == Helpers.IntConstants.GetInt(228552))
            {

                condition = Helpers.SingletonHolder28.AppendCondition(condition, Helpers.StringTable.GetString(660799), EscapeSql(btypeid), Helpers.StringTable.GetString(7386));

            }

            if ((string.IsNullOrEmpty(loginid) ? 1 : 0) == Helpers.IntConstants.GetInt(228556))
            {

                condition = Helpers.SingletonHolder28.AppendCondition(condition, Helpers.StringTable.GetString(660838), EscapeSql(loginid), Helpers.StringTable.GetString(7386));

            }


            if ((string.IsNullOrEmpty(begindate) ? 1 : 0) == Helpers.IntConstants.GetInt(228560))
            {

                condition = Helpers.SingletonHolder28.AppendCondition(condition, Helpers.StringTable.GetString(660877), EscapeSql(begindate), Helpers.StringTable.GetString(7386));

            }

            if ((string.IsNullOrEmpty(enddate) ? 1 : 0) == Helpers.IntConstants.GetInt(228564))
            {

                condition = Helpers.SingletonHolder28.AppendCondition(condition, Helpers.StringTable.GetString(660940), EscapeSql(enddate), Helpers.StringTable.GetString(7386));

            }



            // The page query text is built before the count runs, but it is executed only after
            // count is set.
            string defSel = string.Format(Helpers.StringTable.GetString(661003), pageSize, page, condition);


            string CountedAll = Helpers.SingletonHolder0104.Concat(Helpers.StringTable.GetString(662099), condition);

            System.Data.DataTable dataTable = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), CountedAll).Tables[Helpers.IntConstants.GetInt(228568)];

            // The total is taken from a constant cell of the count result, as in the other paged
            // methods.
            count = Helpers.SingletonHolder1065.ParseInt(dataTable.Rows[Helpers.IntConstants.GetInt(228572)][Helpers.IntConstants.GetInt(228576)].ToString());

            System.Data.DataTable dt = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), defSel).Tables[Helpers.IntConstants.GetInt(228580)];


            return dt;
        }
    }
}
