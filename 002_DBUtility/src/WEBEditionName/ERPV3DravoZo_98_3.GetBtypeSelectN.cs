/*
 * Builds SQL text for car-load bill queries and runs it against the database helper chosen by
 * DBName, returning one table from each resulting data set. Every SQL fragment, table index and
 * most control constants come from lookup tables, so the exact shape of each query depends on
 * those tables. The index query grows one filter string step by step from the query object's
 * fields, escaping each caller value before splicing it in. It then uses that same filter for a
 * row count returned through ref and for a paged query.
 */
using System;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Runs a fixed looked-up statement with no caller input and picks the result table by a
        /// looked-up index, which must exist among the returned tables or the indexer throws.
        /// </summary>
        public override DataTable GetBtypeSelectN(string DBName)
        {
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName),
                Lookups.LiteralStrings.GetString(49476)).Tables[Lookups.IntLookup.GetInt(127360)];
        }

        public override DataTable GetBelratorCarLoadBillBody(string billid, string DBName)
        {
            // The bill id goes through EscapeSqlLiteral before string.Format, because the
            // templates embed values directly in SQL text rather than as parameters.
            string sqlstr_where = string.Format(Lookups.LiteralStrings.GetString(49601), EscapeSqlLiteral(billid));
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sqlstr_where).Tables[Lookups.IntLookup.GetInt(127364)];
        }

        public override DataTable GetBelratorCarLoadBillBodyDetailExcel(string billid, string DBName)
        {
            // Follows the same pattern as GetBelratorCarLoadBillBody, but with its own template
            // and its own result-table index.
            string sqlstr_where = string.Format(Lookups.LiteralStrings.GetString(59887), EscapeSqlLiteral(billid));
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sqlstr_where).Tables[Lookups.IntLookup.GetInt(127368)];
        }

        /// <summary>
        /// Builds StrWhere from clbi, counts the matching rows into count, then returns one page;
        /// page and pageSize are ints formatted straight into the paging template.
        /// </summary>
        public override DataTable GetBelratorCarLoadBillIndex(Model.Web_Query.Query_CarLoadBillIndex clbi, int page, int pageSize, ref int count, string DBName)
        {
            // StrWhere starts empty and every block below either appends to it or wraps it, so
            // block order decides fragment order in the final filter.
            string StrWhere = "";
            // When BeginDate is empty, a looked-up constant alone decides this branch; otherwise
            // the branch depends on whether EndDate's emptiness flag equals another constant.
            if (string.IsNullOrEmpty(clbi.BeginDate) ? Lookups.IntLookup.GetInt(127376) != 0 : (string.IsNullOrEmpty(clbi.EndDate) ? 1 : 0) == Lookups.IntLookup.GetInt(127372))
            {
                // The pieces are joined by string.Concat as: existing filter, fragment, escaped
                // begin date, fragment, escaped end date, closing fragment, so any earlier filter
                // text stays as the prefix.
                string[] sbj = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(127380));
                sbj[Lookups.IntLookup.GetInt(127384)] = StrWhere;
                sbj[Lookups.IntLookup.GetInt(127388)] = Lookups.LiteralStrings.GetString(70309);
                sbj[Lookups.IntLookup.GetInt(127392)] = EscapeSqlLiteral(clbi.BeginDate);
                sbj[Lookups.IntLookup.GetInt(127396)] = Lookups.LiteralStrings.GetString(47559);
                sbj[Lookups.IntLookup.GetInt(127400)] = EscapeSqlLiteral(clbi.EndDate);
                sbj[Lookups.IntLookup.GetInt(127404)] = Lookups.LiteralStrings.GetString(1928);
                StrWhere = string.Concat(sbj);
            }
            // The "? 1 : 0" flag compared with a looked-up constant decides whether an empty or a
            // non-empty value triggers the block; the same test recurs below. AppendCondition
            // receives the current filter, a prefix fragment, the escaped value and a suffix
            // fragment, and returns the new filter.
            if ((string.IsNullOrEmpty(Support.CarLoadBillDriver.Get(clbi)) ? 1 : 0) == Lookups.IntLookup.GetInt(127408))
            {
                StrWhere = Lookups.FilterAppender.AppendCondition(StrWhere, Lookups.LiteralStrings.GetString(70366), EscapeSqlLiteral(Support.CarLoadBillDriver.Get(clbi)), Lookups.LiteralStrings.GetString(27700));
            }
            if ((string.IsNullOrEmpty(Support.SingletonHolder0342.Get(clbi)) ? 1 : 0) == Lookups.IntLookup.GetInt(127412))
            {
                StrWhere = Lookups.FilterAppender.AppendCondition(StrWhere, Lookups.LiteralStrings.GetString(70411), EscapeSqlLiteral(Support.SingletonHolder0342.Get(clbi)), Lookups.LiteralStrings.GetString(47756));
            }
            if ((string.IsNullOrEmpty(clbi.KTypeID) ? 1 : 0) == Lookups.IntLookup.GetInt(127416))
            {
                StrWhere = Lookups.FilterAppender.AppendCondition(StrWhere, Lookups.LiteralStrings.GetString(70464), EscapeSqlLiteral(clbi.KTypeID), Lookups.LiteralStrings.GetString(27700));
            }
            if ((string.IsNullOrEmpty(clbi.BillCode) ? 1 : 0) == Lookups.IntLookup.GetInt(127420))
            {
                StrWhere = Lookups.FilterAppender.AppendCondition(StrWhere, Lookups.LiteralStrings.GetString(70505), EscapeSqlLiteral(clbi.BillCode), Lookups.LiteralStrings.GetString(27700));
            }
            // BeginDate is reused here as a list: it is split on a looked-up character, and each
            // piece becomes its own condition between an opening and a closing fragment.
            if ((string.IsNullOrEmpty(clbi.BeginDate) ? 1 : 0) == Lookups.IntLookup.GetInt(127424))
            {
                StrWhere = string.Concat(StrWhere, Lookups.LiteralStrings.GetString(70560));
                char[] ssSplit = Support.CharArrayFactory.CreateArray(Lookups.IntLookup.GetInt(127428));
                ssSplit[Lookups.IntLookup.GetInt(127432)] = (char)Lookups.IntLookup.GetInt(127436);
                string[] ss = clbi.BeginDate.Split(ssSplit);
                string[] array = ss;
                // Empty pieces from adjacent separators are not skipped, so each one still adds a
                // condition. For example, a split into three pieces appends three conditions, each
                // followed by the same separator fragment.
                for (int i = Lookups.IntLookup.GetInt(127440); i < array.Length; i += Lookups.IntLookup.GetInt(127444))
                {
                    string typeids = array[i];
                    StrWhere = Lookups.FilterAppender.AppendCondition(StrWhere, Lookups.LiteralStrings.GetString(70575), EscapeSqlLiteral(typeids), Lookups.LiteralStrings.GetString(70656));
                }
                // This trims a looked-up count of characters from the end, dropping the tail left
                // after the last condition; the count must not exceed StrWhere's length or
                // Substring throws.
                StrWhere = StrWhere.Substring(Lookups.IntLookup.GetInt(127448), StrWhere.Length - Lookups.IntLookup.GetInt(127452));
                StrWhere = string.Concat(StrWhere, Lookups.LiteralStrings.GetString(70669));
            }
            // LodeID follows the same split, append and trim pattern as the BeginDate list. It
            // uses its own condition fragment but shares the opening, separator and closing
            // fragments.
            if ((string.IsNullOrEmpty(clbi.LodeID) ? 1 : 0) == Lookups.IntLookup.GetInt(127456))
            {
                string btypesIDhome = clbi.LodeID;
                char[] btypesIDhomeSplit = Support.CharArrayFactory.CreateArray(Lookups.IntLookup.GetInt(127460));
                btypesIDhomeSplit[Lookups.IntLookup.GetInt(127464)] = (char)Lookups.IntLookup.GetInt(127468);
                string[] r = btypesIDhome.Split(btypesIDhomeSplit);
                StrWhere = string.Concat(StrWhere, Lookups.LiteralStrings.GetString(70560));
                string[] array2 = r;
                for (int j = Lookups.IntLookup.GetInt(127472); j < array2.Length; j += Lookups.IntLookup.GetInt(127476))
                {
                    string typeids2 = array2[j];
                    StrWhere = Lookups.FilterAppender.AppendCondition(StrWhere, Lookups.LiteralStrings.GetString(70676), EscapeSqlLiteral(typeids2), Lookups.LiteralStrings.GetString(70656));
                }
                StrWhere = StrWhere.Substring(Lookups.IntLookup.GetInt(127480), StrWhere.Length - Lookups.IntLookup.GetInt(127484));
                StrWhere = string.Concat(StrWhere, Lookups.LiteralStrings.GetString(70669));
            }
            // This is a second range filter built like the first one, taking both bounds from the
            // holder values and escaping each bound.
            if (string.IsNullOrEmpty(Support.SingletonHolder0382.Get(clbi)) ? Lookups.IntLookup.GetInt(127492) != 0 : (string.IsNullOrEmpty(Support.SingletonHolder1324.Get(clbi)) ? 1 : 0) == Lookups.IntLookup.GetInt(127488))
            {
                string[] tjj = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(127496));
                tjj[Lookups.IntLookup.GetInt(127500)] = StrWhere;
                tjj[Lookups.IntLookup.GetInt(127504)] = Lookups.LiteralStrings.GetString(70737);
                tjj[Lookups.IntLookup.GetInt(127508)] = EscapeSqlLiteral(Support.SingletonHolder0382.Get(clbi));
                tjj[Lookups.IntLookup.GetInt(127512)] = Lookups.LiteralStrings.GetString(47559);
                tjj[Lookups.IntLookup.GetInt(127516)] = EscapeSqlLiteral(Support.SingletonHolder1324.Get(clbi));
                tjj[Lookups.IntLookup.GetInt(127520)] = Lookups.LiteralStrings.GetString(1928);
                StrWhere = string.Concat(tjj);
            }
            // Two recognised values map to fixed fragments that carry no caller data. Any other
            // non-empty value is escaped and appended as a condition.
            if ((string.IsNullOrEmpty(Support.SingletonHolder0555.Get(clbi)) ? 1 : 0) == Lookups.IntLookup.GetInt(127524))
            {
                if (string.Equals(Support.SingletonHolder0555.Get(clbi), Lookups.LiteralStrings.GetString(70850)))
                {
                    StrWhere = string.Concat(StrWhere, Lookups.LiteralStrings.GetString(70853));
                }
                else if (string.Equals(Support.SingletonHolder0555.Get(clbi), Lookups.LiteralStrings.GetString(913)))
                {
                    StrWhere = string.Concat(StrWhere, Lookups.LiteralStrings.GetString(71037));
                }
                else
                {
                    StrWhere = Lookups.FilterAppender.AppendCondition(StrWhere, Lookups.LiteralStrings.GetString(71100), EscapeSqlLiteral(Support.SingletonHolder0555.Get(clbi)), Lookups.LiteralStrings.GetString(1928));
                }
            }
            // Every non-empty DistributeState adds a fragment: three recognised values each have
            // their own fragment, and any other value falls through to a fallback fragment.
            if ((string.IsNullOrEmpty(clbi.DistributeState) ? 1 : 0) == Lookups.IntLookup.GetInt(127528))
            {
                if (string.Equals(clbi.DistributeState, Lookups.LiteralStrings.GetString(70850)))
                {
                    StrWhere = string.Concat(StrWhere, Lookups.LiteralStrings.GetString(71157));
                }
                else if (string.Equals(clbi.DistributeState, Lookups.LiteralStrings.GetString(913)))
                {
                    StrWhere = string.Concat(StrWhere, Lookups.LiteralStrings.GetString(71381));
                }
                else if (string.Equals(clbi.DistributeState, Lookups.LiteralStrings.GetString(71442)))
                {
                    StrWhere = string.Concat(StrWhere, Lookups.LiteralStrings.GetString(71445));
                }
                else
                {
                    StrWhere = string.Concat(StrWhere, Lookups.LiteralStrings.GetString(71502));
                }
            }
            // Only two recognised values add a fragment here; any other non-empty value leaves
            // StrWhere unchanged.
            if ((string.IsNullOrEmpty(Support.ProtectedHolder026.Get(clbi)) ? 1 : 0) == Lookups.IntLookup.GetInt(127532))
            {
                if (string.Equals(Support.ProtectedHolder026.Get(clbi), Lookups.LiteralStrings.GetString(913)))
                {
                    StrWhere = string.Concat(StrWhere, Lookups.LiteralStrings.GetString(71559));
                }
                else if (string.Equals(Support.ProtectedHolder026.Get(clbi), Lookups.LiteralStrings.GetString(71442)))
                {
                    StrWhere = string.Concat(StrWhere, Lookups.LiteralStrings.GetString(71648));
                }
            }
            // The count query wraps the finished filter in a looked-up template, so the count
            // covers exactly the conditions used for the page.
            string sqlstr_where = string.Format(Lookups.LiteralStrings.GetString(71739), StrWhere);
            // count is set before the page query runs, and it is the total across all pages, not
            // the size of the returned page.
            count = (int)Lookups.ProcedureCaller.GetCount(Lookups.ConnectionFactory.GetDbHelper(DBName), sqlstr_where);
            string pagination_base_sql = "";
            // The same StrWhere is formatted into the paging template with page and pageSize,
            // which keeps the page rows consistent with the reported count.
            pagination_base_sql = string.Format(Lookups.LiteralStrings.GetString(1290383), page, pageSize, StrWhere);
            // The page is taken from the result table at a looked-up index.
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), pagination_base_sql).Tables[Lookups.IntLookup.GetInt(127536)];
        }

    }
}
