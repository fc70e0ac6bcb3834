/*
 * Builds SQL command text for customer and lode records and runs it against the helper that
 * Lookups.ConnectionFactory.GetDbHelper returns for each method's DBName. Commands are assembled
 * from fragments fetched by key from Lookups.LiteralStrings. Caller values are spliced between
 * those fragments through EscapeSqlLiteral, through a long.Parse round trip, or as string.Format
 * arguments. Reads return a table from the DataSet that Lookups.DbCommandFactory.ExecuteDataSet
 * produces, and paged reads first fetch a scalar count through Lookups.ProcedureCaller.GetSingle.
 * Writes return whatever Lookups.DbExecutor.ExecuteSql reports, and no fields hold state between
 * calls.
 */
using System;
using System.Linq;
using System.Text;
using Support;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        #region extended

        /// <summary>
        /// Builds one command from the fragments held in Parm and returns one table, picked by a
        /// looked-up index, from the DataSet it produces.
        /// </summary>
        public override System.Data.DataTable GetCusByLodeList(string lodeid, string where, string DBName)
        {

            string str = "";
            // The emptiness of where is compared with a looked-up flag. When the branch is not
            // taken, str stays empty and adds nothing to the command.
            if ((string.IsNullOrEmpty(where) ? 1 : 0) == Lookups.IntLookup.GetInt(224292))
            {
                str = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(367558), where, Lookups.LiteralStrings.GetString(47756));
            }

            DbHelperSQL dbsql = Lookups.ConnectionFactory.GetDbHelper(DBName);

            // string.Concat joins the slots in index order and treats any slot left null as empty,
            // so the looked-up indexes decide where lodeid and the optional clause sit in the
            // text.
            string[] Parm = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(224296));
            Parm[Lookups.IntLookup.GetInt(224300)] = Lookups.LiteralStrings.GetString(543632);
            Parm[Lookups.IntLookup.GetInt(224304)] = EscapeSqlLiteral(lodeid);
            Parm[Lookups.IntLookup.GetInt(224308)] = Lookups.LiteralStrings.GetString(544030);
            Parm[Lookups.IntLookup.GetInt(224312)] = str;
            Parm[Lookups.IntLookup.GetInt(224316)] = Lookups.LiteralStrings.GetString(544069);

            return Lookups.DbCommandFactory.ExecuteDataSet(dbsql, string.Concat(Parm)).Tables[Lookups.IntLookup.GetInt(224320)];

        }

        /// <summary>
        /// Returns the number of rows in the result table, so zero means nothing matched. lodeName
        /// is tested first, and lodecode is tested only when that first test fails.
        /// </summary>
        public override int ifExistLodeName(string lodeName, string lodecode, string DBName)
        {

            string where = "";
            // If neither test passes, where stays empty and the empty string is passed to
            // ExecuteDataSet as the command text.
            if ((string.IsNullOrEmpty(lodeName) ? 1 : 0) == Lookups.IntLookup.GetInt(224324))
            {
                where = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(544102), EscapeSqlLiteral(lodeName), Lookups.LiteralStrings.GetString(1928));
            }
            else if ((string.IsNullOrEmpty(lodecode) ? 1 : 0) == Lookups.IntLookup.GetInt(224328))
            {
                where = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(544223), EscapeSqlLiteral(lodecode), Lookups.LiteralStrings.GetString(1928));

            }

            var dt = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), where).Tables[Lookups.IntLookup.GetInt(224332)];

            return dt.Rows.Count;
        }

        /// <summary>
        /// Returns the ExecuteSql result unchanged.
        /// </summary>
        public override int DeleteBtypeLode(string num, string DBName)
        {

            StringBuilder strUpdateSQL = new StringBuilder();
            string[] PARM = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(224348));
            PARM[Lookups.IntLookup.GetInt(224352)] = Lookups.LiteralStrings.GetString(544518);
            // The escaped num is spliced into two positions of the same command text, so both
            // positions always carry the same value.
            PARM[Lookups.IntLookup.GetInt(224356)] = EscapeSqlLiteral(num);
            PARM[Lookups.IntLookup.GetInt(224360)] = Lookups.LiteralStrings.GetString(544605);
            PARM[Lookups.IntLookup.GetInt(224364)] = EscapeSqlLiteral(num);
            PARM[Lookups.IntLookup.GetInt(224368)] = Lookups.LiteralStrings.GetString(1928);
            strUpdateSQL.Append(string.Concat(PARM));

            return Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DBName), strUpdateSQL.ToString());
        }

        /// <summary>
        /// Makes two round trips: a count query and then a page query. Both are built by
        /// string.Format from templates that take strWhere as {0}.
        /// </summary>
        public override System.Data.DataTable GetTableBtypeLodeBysale(int page, int pagesize, ref int count, string strWhere, string DBName)
        {
            var countsql = string.Format(Lookups.LiteralStrings.GetString(545034), strWhere);

            // count is assigned before the page query runs, so the ref argument already holds the
            // new total if the second query throws.
            count = (int)Lookups.ProcedureCaller.GetSingle(Lookups.ConnectionFactory.GetDbHelper(DBName), countsql);
            StringBuilder strSql = new StringBuilder();
            // {1} is page plus a looked-up offset and {2} is page + pagesize. For example, with
            // page 20 and pagesize 10, {2} becomes 30.
            strSql.Append(string.Format(Lookups.LiteralStrings.GetString(545244), strWhere, page + Lookups.IntLookup.GetInt(224380), page + pagesize));
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), strSql.ToString()).Tables[Lookups.IntLookup.GetInt(224384)];

        }

        /// <summary>
        /// A single read in which strWhere fills placeholder {0} of the template; no count is
        /// taken.
        /// </summary>
        public override System.Data.DataTable GetCustomeresByLode(string strWhere, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(string.Format(Lookups.LiteralStrings.GetString(3541310), strWhere));
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), strSql.ToString()).Tables[Lookups.IntLookup.GetInt(224388)];

        }

        /// <summary>
        /// Like GetTableBtypeLodeBysale, it sets count from a scalar query before reading the page,
        /// and it asks for the helper separately for each query.
        /// </summary>
        public override System.Data.DataTable Getlodecus(int page, int pagesize, ref int count, string strWhere, string DBName)
        {
            var where = string.Format(Lookups.LiteralStrings.GetString(547850), strWhere);
            count = (int)Lookups.ProcedureCaller.GetSingle(Lookups.ConnectionFactory.GetDbHelper(DBName), where);
            // This template takes pagesize as {0}, page as {1} and strWhere as {2}. That order
            // differs from GetTableBtypeLodeBysale, so the two templates are not interchangeable.
            string strSql = string.Format(Lookups.LiteralStrings.GetString(3542510), pagesize, page, strWhere);
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), strSql).Tables[Lookups.IntLookup.GetInt(224392)];
        }

        /// <summary>
        /// Builds fragments for combinations of entries from str and linenums into one batch and
        /// sends it in a single ExecuteSql call, returning that call's result.
        /// </summary>
        public override int CopyeCustomerLodes(string etypeid, string str, string linenums, string DBName)
        {
            char[] separator = Support.CharArrayFactory.CreateArray(Lookups.IntLookup.GetInt(224396));
            separator[Lookups.IntLookup.GetInt(224400)] = (char)Lookups.IntLookup.GetInt(224404);
            // A null str or linenums makes Split throw NullReferenceException before any SQL is
            // built. Adjacent separators yield empty entries, and those are still escaped and
            // inserted.
            string[] newstr = str.Split(separator);
            string stri = linenums;
            char[] lineSeparator = Support.CharArrayFactory.CreateArray(Lookups.IntLookup.GetInt(224408));
            lineSeparator[Lookups.IntLookup.GetInt(224412)] = (char)Lookups.IntLookup.GetInt(224416);
            string[] newline = stri.Split(lineSeparator);
            System.Text.StringBuilder strUpdateSQL = new StringBuilder();
            // The outer loop walks the entries of str and the inner loop walks the entries of
            // linenums, so fragments are grouped by str entry in the batch.
            for (int j = Lookups.IntLookup.GetInt(224420); j < newstr.Length; j = j + Lookups.IntLookup.GetInt(224496))
            {
                for (int i = Lookups.IntLookup.GetInt(224424); i < newline.Length; i = i + Lookups.IntLookup.GetInt(224492))
                {
                    string[] Parm = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(224428));
                    Parm[Lookups.IntLookup.GetInt(224432)] = Lookups.LiteralStrings.GetString(547090);
                    Parm[Lookups.IntLookup.GetInt(224436)] = EscapeSqlLiteral(newstr[j]);
                    Parm[Lookups.IntLookup.GetInt(224440)] = Lookups.LiteralStrings.GetString(217084);
                    // DateTime.Now is read twice per fragment. The two formatted timestamps in one
                    // fragment can differ if the clock moves between reads, and later fragments
                    // carry later times.
                    DateTime now = DateTime.Now;
                    Parm[Lookups.IntLookup.GetInt(224444)] = Support.SingletonSentinel141.FormatDate(ref now, Lookups.LiteralStrings.GetString(27576));
                    Parm[Lookups.IntLookup.GetInt(224448)] = Lookups.LiteralStrings.GetString(190214);
                    // In each fragment, newline[i] is escaped and inserted three times and
                    // newstr[j] twice, so every copy in a fragment holds the same value.
                    Parm[Lookups.IntLookup.GetInt(224452)] = EscapeSqlLiteral(newline[i].ToString());
                    Parm[Lookups.IntLookup.GetInt(224456)] = Lookups.LiteralStrings.GetString(547368);
                    Parm[Lookups.IntLookup.GetInt(224460)] = EscapeSqlLiteral(newline[i]);
                    Parm[Lookups.IntLookup.GetInt(224464)] = Lookups.LiteralStrings.GetString(547449);
                    Parm[Lookups.IntLookup.GetInt(224468)] = EscapeSqlLiteral(newstr[j]);
                    Parm[Lookups.IntLookup.GetInt(224472)] = Lookups.LiteralStrings.GetString(374490);
                    now = DateTime.Now;
                    Parm[Lookups.IntLookup.GetInt(224476)] = Support.SingletonSentinel141.FormatDate(ref now, Lookups.LiteralStrings.GetString(27576));
                    Parm[Lookups.IntLookup.GetInt(224480)] = Lookups.LiteralStrings.GetString(547747);
                    Parm[Lookups.IntLookup.GetInt(224484)] = EscapeSqlLiteral(newline[i]);
                    Parm[Lookups.IntLookup.GetInt(224488)] = Lookups.LiteralStrings.GetString(235814);
                    strUpdateSQL.Append(string.Concat(Parm));
                }
            }

            // If the loops visit no combination, the builder stays empty and the empty string goes
            // to ExecuteSql.
            return Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DBName), strUpdateSQL.ToString());

        }


        /// <summary>
        /// Chooses between two nearly identical layouts by an ordinal, case-sensitive comparison of
        /// operation with a looked-up literal; a null operation falls to the second layout. Both
        /// layouts splice lodeid three times, sort three times and num twice, and their literal
        /// keys differ at three positions in the assignment sequence.
        /// </summary>
        public override int UpOrDownCustomersByLode(string lodeid, string sort, string num, string operation, string DBName)
        {

            StringBuilder strUpdateSQL = new StringBuilder();
            if (string.Equals(operation, Lookups.LiteralStrings.GetString(554124)))
            {
                string[] sqlParts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(224500));
                sqlParts[Lookups.IntLookup.GetInt(224504)] = Lookups.LiteralStrings.GetString(554129);
                // long.Parse turns sort into plain digits before splicing, so " 007" becomes "7".
                // Non-numeric text throws FormatException and values beyond the long range throw
                // OverflowException, both before any command is sent.
                sqlParts[Lookups.IntLookup.GetInt(224508)] = long.Parse(sort).ToString();
                sqlParts[Lookups.IntLookup.GetInt(224512)] = Lookups.LiteralStrings.GetString(554319);
                sqlParts[Lookups.IntLookup.GetInt(224516)] = EscapeSqlLiteral(lodeid);
                sqlParts[Lookups.IntLookup.GetInt(224520)] = Lookups.LiteralStrings.GetString(554346);
                sqlParts[Lookups.IntLookup.GetInt(224524)] = EscapeSqlLiteral(lodeid);
                sqlParts[Lookups.IntLookup.GetInt(224528)] = Lookups.LiteralStrings.GetString(554381);
                // num goes through the same parse round trip, so a bad num also throws before
                // ExecuteSql is reached.
                sqlParts[Lookups.IntLookup.GetInt(224532)] = long.Parse(num).ToString();
                sqlParts[Lookups.IntLookup.GetInt(224536)] = Lookups.LiteralStrings.GetString(554402);
                sqlParts[Lookups.IntLookup.GetInt(224540)] = long.Parse(sort).ToString();
                sqlParts[Lookups.IntLookup.GetInt(224544)] = Lookups.LiteralStrings.GetString(554485);
                sqlParts[Lookups.IntLookup.GetInt(224548)] = long.Parse(sort).ToString();
                sqlParts[Lookups.IntLookup.GetInt(224552)] = Lookups.LiteralStrings.GetString(554631);
                sqlParts[Lookups.IntLookup.GetInt(224556)] = long.Parse(num).ToString();
                sqlParts[Lookups.IntLookup.GetInt(224560)] = Lookups.LiteralStrings.GetString(554658);
                sqlParts[Lookups.IntLookup.GetInt(224564)] = EscapeSqlLiteral(lodeid);
                sqlParts[Lookups.IntLookup.GetInt(224568)] = Lookups.LiteralStrings.GetString(1928);
                strUpdateSQL.Append(string.Concat(sqlParts));
            }
            else
            {
                // This layout mirrors the one above and shares its parsing and escaping rules, so
                // a change to one usually needs the same change here.
                string[] sqlParts = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(224572));
                sqlParts[Lookups.IntLookup.GetInt(224576)] = Lookups.LiteralStrings.GetString(554689);
                sqlParts[Lookups.IntLookup.GetInt(224580)] = long.Parse(sort).ToString();
                sqlParts[Lookups.IntLookup.GetInt(224584)] = Lookups.LiteralStrings.GetString(554319);
                sqlParts[Lookups.IntLookup.GetInt(224588)] = EscapeSqlLiteral(lodeid);
                sqlParts[Lookups.IntLookup.GetInt(224592)] = Lookups.LiteralStrings.GetString(554346);
                sqlParts[Lookups.IntLookup.GetInt(224596)] = EscapeSqlLiteral(lodeid);
                sqlParts[Lookups.IntLookup.GetInt(224600)] = Lookups.LiteralStrings.GetString(554879);
                sqlParts[Lookups.IntLookup.GetInt(224604)] = long.Parse(num).ToString();
                sqlParts[Lookups.IntLookup.GetInt(224608)] = Lookups.LiteralStrings.GetString(554402);
                sqlParts[Lookups.IntLookup.GetInt(224612)] = long.Parse(sort).ToString();
                sqlParts[Lookups.IntLookup.GetInt(224616)] = Lookups.LiteralStrings.GetString(554904);
                sqlParts[Lookups.IntLookup.GetInt(224620)] = long.Parse(sort).ToString();
                sqlParts[Lookups.IntLookup.GetInt(224624)] = Lookups.LiteralStrings.GetString(554631);
                sqlParts[Lookups.IntLookup.GetInt(224628)] = long.Parse(num).ToString();
                sqlParts[Lookups.IntLookup.GetInt(224632)] = Lookups.LiteralStrings.GetString(554658);
                sqlParts[Lookups.IntLookup.GetInt(224636)] = EscapeSqlLiteral(lodeid);
                sqlParts[Lookups.IntLookup.GetInt(224640)] = Lookups.LiteralStrings.GetString(1928);
                strUpdateSQL.Append(string.Concat(sqlParts));
            }

            // Returns the ExecuteSql result for whichever layout was built.
            return Lookups.DbExecutor.ExecuteSql(Lookups.ConnectionFactory.GetDbHelper(DBName), strUpdateSQL.ToString());

        }

        #endregion
    }
}
