/*
 * Builds SQL text for a set of lookup and report queries, runs each one against the database that
 * DBName selects, and returns one result table or a row count. Optional filters are collected in
 * the string `text` through Lookups.FilterAppender.AppendCondition. User values pass through
 * EscapeSqlText and are then spliced between query fragments fetched from Lookups.LiteralStrings.
 * The two paged methods query twice: once with the filter alone to fill the ref count, then again
 * with page size, page number and the filter assembled into one statement. Array sizes, slot
 * positions, table indexes and comparison targets all come from Lookups.IntLookup.
 */
using DBUtility;
using Model;
using static Model.Web_Query;
using System;
using System.Data;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// The emptiness of TypeID is turned into 1 or 0 and compared with a looked-up integer, and
        /// the condition is added only when they match. The resulting `text` fills the placeholder
        /// of a stored query through string.Format, so a skipped condition leaves that placeholder
        /// empty.
        /// </summary>
        public override DataTable GetCollectionAccount(string TypeID, string DBName)
        {
            string text = "";
            if ((string.IsNullOrEmpty(TypeID) ? 1 : 0) == Lookups.IntLookup.GetInt(169104))
            {
                text = Lookups.FilterAppender.AppendCondition(text, Lookups.LiteralStrings.GetString(2438280), EscapeSqlText(TypeID), Lookups.LiteralStrings.GetString(1928));
            }
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), string.Format(Lookups.LiteralStrings.GetString(2438309), text)).Tables[Lookups.IntLookup.GetInt(169108)];
        }

        /// <summary>
        /// Same shape as GetCollectionAccount, with the same condition fragments around the escaped
        /// TypeID, but a different stored query and table index.
        /// </summary>
        public override DataTable GetExpenseSubject(string TypeID, string DBName)
        {
            string text = "";
            if ((string.IsNullOrEmpty(TypeID) ? 1 : 0) == Lookups.IntLookup.GetInt(169112))
            {
                text = Lookups.FilterAppender.AppendCondition(text, Lookups.LiteralStrings.GetString(2438280), EscapeSqlText(TypeID), Lookups.LiteralStrings.GetString(1928));
            }
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), string.Format(Lookups.LiteralStrings.GetString(2439523), text)).Tables[Lookups.IntLookup.GetInt(169116)];
        }

        /// <summary>
        /// Has no filter string: ConditionBuilder.BuildSelectSql joins a stored fragment, the
        /// escaped BillId and a closing fragment into the whole statement.
        /// </summary>
        public override DataTable GetBillBodyByBillId(string DBName, string BillId)
        {
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(2440259), EscapeSqlText(BillId), Lookups.LiteralStrings.GetString(90400))).Tables[Lookups.IntLookup.GetInt(169120)];
        }

        /// <summary>
        /// Runs one fixed stored query and takes no input other than the database name.
        /// </summary>
        public override DataTable GetStypeSelect(string DBName)
        {
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.LiteralStrings.GetString(146659)).Tables[Lookups.IntLookup.GetInt(169124)];
        }

        /// <summary>
        /// Has two optional filters: a value read from qt through
        /// Helpers.ProtectedHolder130.GetValue, and qt.TaskName. Each is tested with the same
        /// 1-or-0 comparison against a looked-up integer.
        /// </summary>
        public override DataTable GetTaskScheduleEmployeeTarget(string DBName, int page, int pageSize, ref int count, Query_TaskSchedule qt)
        {
            string text = "";
            if ((string.IsNullOrEmpty(Helpers.ProtectedHolder130.GetValue(qt)) ? 1 : 0) == Lookups.IntLookup.GetInt(169128))
            {
                text = Lookups.FilterAppender.AppendCondition(text, Lookups.LiteralStrings.GetString(146809), EscapeSqlText(Helpers.ProtectedHolder130.GetValue(qt)), Lookups.LiteralStrings.GetString(47756));
            }
            if ((string.IsNullOrEmpty(qt.TaskName) ? 1 : 0) == Lookups.IntLookup.GetInt(169132))
            {
                text = Lookups.FilterAppender.AppendCondition(text, Lookups.LiteralStrings.GetString(146860), EscapeSqlText(qt.TaskName), Lookups.LiteralStrings.GetString(90400));
            }
            // The count is the number of rows the unpaged query returns, so every matching row is
            // fetched just to be counted.
            count = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), string.Concat(Lookups.LiteralStrings.GetString(146950), text)).Tables[Lookups.IntLookup.GetInt(169136)].Rows.Count;
            DbHelperSQL db = Lookups.ConnectionFactory.GetDbHelper(DBName);
            // The slots receive fragment, pageSize, fragment, page, fragment, text, fragment,
            // text, fragment. The filter therefore appears twice in the paged statement, and any
            // change to the filter steps changes both the count and the page.
            string[] array = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(169140));
            array[Lookups.IntLookup.GetInt(169144)] = Lookups.LiteralStrings.GetString(39311);
            array[Lookups.IntLookup.GetInt(169148)] = Helpers.SingletonHolder0116.ToStringFromRef(ref pageSize);
            array[Lookups.IntLookup.GetInt(169152)] = Lookups.LiteralStrings.GetString(1358660);
            array[Lookups.IntLookup.GetInt(169156)] = Helpers.SingletonHolder0116.ToStringFromRef(ref page);
            array[Lookups.IntLookup.GetInt(169160)] = Lookups.LiteralStrings.GetString(1359206);
            array[Lookups.IntLookup.GetInt(169164)] = text;
            array[Lookups.IntLookup.GetInt(169168)] = Lookups.LiteralStrings.GetString(148114);
            array[Lookups.IntLookup.GetInt(169172)] = text;
            array[Lookups.IntLookup.GetInt(169176)] = Lookups.LiteralStrings.GetString(148157);
            return Lookups.DbCommandFactory.ExecuteDataSet(db, string.Concat(array)).Tables[Lookups.IntLookup.GetInt(169180)];
        }

        /// <summary>
        /// Runs one fixed stored query against the chosen database.
        /// </summary>
        public override DataTable GetEmployeeCheckBoxGroup(string DBName, string STypeID)
        {
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), Lookups.LiteralStrings.GetString(2445455)).Tables[Lookups.IntLookup.GetInt(169184)];
        }

        /// <summary>
        /// Builds its filter in five steps: a date range, a split list of values, BeginDate,
        /// ModuleID, and then the count and paged queries as in GetTaskScheduleEmployeeTarget.
        /// </summary>
        public override DataTable GetUploadImages(Query_UploadImages qu, int page, int pageSize, ref int count, string DBName)
        {
            string text = "";
            // When the value from InstanceHolder1063 is empty, a looked-up integer alone decides;
            // otherwise the EndDate emptiness flag is compared with another lookup. A nonzero
            // result adds a range clause holding both escaped values, built by plain concatenation
            // rather than AppendCondition.
            if ((string.IsNullOrEmpty(Helpers.InstanceHolder1063.GetValue(qu)) ? Lookups.IntLookup.GetInt(169192) : ((string.IsNullOrEmpty(qu.EndDate) ? 1 : 0) == Lookups.IntLookup.GetInt(169188) ? 1 : 0)) != 0)
            {
                string[] array = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(169196));
                array[Lookups.IntLookup.GetInt(169200)] = text;
                array[Lookups.IntLookup.GetInt(169204)] = Lookups.LiteralStrings.GetString(148413);
                array[Lookups.IntLookup.GetInt(169208)] = EscapeSqlText(Helpers.InstanceHolder1063.GetValue(qu));
                array[Lookups.IntLookup.GetInt(169212)] = Lookups.LiteralStrings.GetString(89306);
                array[Lookups.IntLookup.GetInt(169216)] = EscapeSqlText(qu.EndDate);
                array[Lookups.IntLookup.GetInt(169220)] = Lookups.LiteralStrings.GetString(148466);
                text = string.Concat(array);
            }
            // The value from SingletonSentinel037 is split on a single separator character that
            // also comes from the lookup table, and each piece becomes its own condition.
            if ((string.IsNullOrEmpty(Helpers.SingletonSentinel037.GetValue(qu)) ? 1 : 0) == Lookups.IntLookup.GetInt(169224))
            {
                string text2 = Helpers.SingletonSentinel037.GetValue(qu);
                char[] separators = Helpers.CharArrayFactory.CreateArray(Lookups.IntLookup.GetInt(169228));
                separators[Lookups.IntLookup.GetInt(169232)] = (char)Lookups.IntLookup.GetInt(169236);
                string[] array2 = text2.Split(separators);
                // The loop's start, step and first-piece test all use looked-up integers. The
                // piece whose index matches the first test takes one prefix fragment and every
                // other piece takes a second, so the group opens differently from how it
                // continues.
                for (int i = Lookups.IntLookup.GetInt(169240); i < array2.Length; i += Lookups.IntLookup.GetInt(169252))
                {
                    if (i == Lookups.IntLookup.GetInt(169244))
                    {
                        text = Lookups.FilterAppender.AppendCondition(text, Lookups.LiteralStrings.GetString(148489), EscapeSqlText(array2[i]), Lookups.LiteralStrings.GetString(47756));
                    }
                    else
                    {
                        text = Lookups.FilterAppender.AppendCondition(text, Lookups.LiteralStrings.GetString(148536), EscapeSqlText(array2[i]), Lookups.LiteralStrings.GetString(47756));
                    }
                    // After the piece at Length minus a looked-up value, a closing fragment is
                    // appended, which ends the group that the first prefix began.
                    if (i == array2.Length - Lookups.IntLookup.GetInt(169248))
                    {
                        text = string.Concat(text, Lookups.LiteralStrings.GetString(27700));
                    }
                }
            }
            // BeginDate has its own closing fragment, which differs from the one used for the
            // split pieces.
            if ((string.IsNullOrEmpty(qu.BeginDate) ? 1 : 0) == Lookups.IntLookup.GetInt(169256))
            {
                text = Lookups.FilterAppender.AppendCondition(text, Lookups.LiteralStrings.GetString(148579), EscapeSqlText(qu.BeginDate), Lookups.LiteralStrings.GetString(148622));
            }
            // One of two stored fragments is always appended, depending on whether ModuleID is
            // empty. So text is never empty past this point.
            if (string.IsNullOrEmpty(qu.ModuleID))
            {
                text = string.Concat(text, Lookups.LiteralStrings.GetString(2445813));
            }
            else
            {
                text = string.Concat(text, Lookups.LiteralStrings.GetString(148700));
            }
            // As in the task query, the row count of the unpaged result becomes count.
            count = Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), string.Concat(Lookups.LiteralStrings.GetString(148737), text)).Tables[Lookups.IntLookup.GetInt(169260)].Rows.Count;
            DbHelperSQL db = Lookups.ConnectionFactory.GetDbHelper(DBName);
            // The same nine-piece pattern as before: pageSize, page and the filter twice, each
            // placed between stored fragments.
            string[] array3 = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(169264));
            array3[Lookups.IntLookup.GetInt(169268)] = Lookups.LiteralStrings.GetString(39311);
            array3[Lookups.IntLookup.GetInt(169272)] = Helpers.SingletonHolder0116.ToStringFromRef(ref pageSize);
            array3[Lookups.IntLookup.GetInt(169276)] = Lookups.LiteralStrings.GetString(2445886);
            array3[Lookups.IntLookup.GetInt(169280)] = Helpers.SingletonHolder0116.ToStringFromRef(ref page);
            array3[Lookups.IntLookup.GetInt(169284)] = Lookups.LiteralStrings.GetString(2446558);
            array3[Lookups.IntLookup.GetInt(169288)] = text;
            array3[Lookups.IntLookup.GetInt(169292)] = Lookups.LiteralStrings.GetString(149854);
            array3[Lookups.IntLookup.GetInt(169296)] = text;
            array3[Lookups.IntLookup.GetInt(169300)] = Lookups.LiteralStrings.GetString(149893);
            return Lookups.DbCommandFactory.ExecuteDataSet(db, string.Concat(array3)).Tables[Lookups.IntLookup.GetInt(169304)];
        }

        /// <summary>
        /// The escaped search term goes into two places of one statement, so the same input is
        /// matched by two conditions of the stored query.
        /// </summary>
        public override DataTable GetBtypeByCodeOrName(string name_code, string DBName)
        {
            DbHelperSQL db = Lookups.ConnectionFactory.GetDbHelper(DBName);
            string[] array = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(169308));
            array[Lookups.IntLookup.GetInt(169312)] = Lookups.LiteralStrings.GetString(2446902);
            array[Lookups.IntLookup.GetInt(169316)] = EscapeSqlText(name_code);
            array[Lookups.IntLookup.GetInt(169320)] = Lookups.LiteralStrings.GetString(2447136);
            array[Lookups.IntLookup.GetInt(169324)] = EscapeSqlText(name_code);
            array[Lookups.IntLookup.GetInt(169328)] = Lookups.LiteralStrings.GetString(150177);
            return Lookups.DbCommandFactory.ExecuteDataSet(db, string.Concat(array)).Tables[Lookups.IntLookup.GetInt(169332)];
        }

        public override DataTable GetBossOneTable(string beginDate, string endDate, string STypeID, string OperatorID, string DBName)
        {
            // The three escaped values fill format positions 0, 1 and 2 in the order beginDate,
            // endDate, OperatorID.
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), string.Format(Lookups.LiteralStrings.GetString(2447183), EscapeSqlText(beginDate), EscapeSqlText(endDate), EscapeSqlText(OperatorID))).Tables[Lookups.IntLookup.GetInt(169336)];
        }

        /// <summary>
        /// Returns the number of rows the query yields rather than reading a value from a cell.
        /// </summary>
        public override int GetNewCustomerCount(string date, string DBName)
        {
            DbHelperSQL db = Lookups.ConnectionFactory.GetDbHelper(DBName);
            string[] array = Lookups.StringArrayFactory.CreateArray(Lookups.IntLookup.GetInt(169340));
            array[Lookups.IntLookup.GetInt(169344)] = Lookups.LiteralStrings.GetString(1359826);
            string[] array2 = array;
            int num = Lookups.IntLookup.GetInt(169348);
            // Convert.ToDateTime parses with the current culture and throws FormatException on
            // unparseable text. The date is parsed a second time below for the other slot.
            DateTime dateTime = Convert.ToDateTime(date);
            // Both slots use the same stored format string. With one input date, both bounds of
            // the condition therefore carry the same formatted day text.
            array2[num] = Helpers.SingletonSentinel141.Format(ref dateTime, Lookups.LiteralStrings.GetString(29762));
            array[Lookups.IntLookup.GetInt(169352)] = Lookups.LiteralStrings.GetString(47559);
            string[] array3 = array;
            int num2 = Lookups.IntLookup.GetInt(169356);
            dateTime = Convert.ToDateTime(date);
            array3[num2] = Helpers.SingletonSentinel141.Format(ref dateTime, Lookups.LiteralStrings.GetString(29762));
            array[Lookups.IntLookup.GetInt(169360)] = Lookups.LiteralStrings.GetString(2447643);
            return Lookups.DbCommandFactory.ExecuteDataSet(db, string.Concat(array)).Tables[Lookups.IntLookup.GetInt(169364)].Rows.Count;
        }
    }
}
