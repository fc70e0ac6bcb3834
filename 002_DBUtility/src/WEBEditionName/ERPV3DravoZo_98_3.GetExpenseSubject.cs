/*
 * Answers read requests for a data layer by building SQL text from stored literal fragments and
 * caller values, running it against the database named by DBName, and returning one table of the
 * result. Each method gets a DbHelperSQL from ConnectionFactory, collects filter text in a local
 * string through FilterAppender or by array concatenation, and hands the final text to QueryTable.
 * Caller values go through EscapeSqlValue before being spliced in. The paged methods run two
 * queries against the same filter text: one whose row count is written to the ref count, then a
 * paged query built from page size, page number and that filter.
 */
using DBUtility.WEBEditionName.Lookups;
using static Model.Web_Query;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// The filter stays empty unless the emptiness test on TypeID matches the looked-up flag;
        /// the template then takes the filter through its format placeholder.
        /// </summary>
        public override DataTable GetExpenseSubject(string TypeID, string DBName)
        {
            string where = "";

            // The ternary turns the null-or-empty test into 1 or 0 so it can be compared with the
            // looked-up integer flag.
            if ((string.IsNullOrEmpty(TypeID) ? 1 : 0) == IntLookup.GetInt(128624))
            {
                where = FilterAppender.AppendCondition(where, LiteralStrings.GetString(139526), EscapeSqlValue(TypeID)
                    , LiteralStrings.GetString(1928));
            }
            DataTable data = QueryTable(ConnectionFactory.GetDbHelper(DBName),
                    string.Format(LiteralStrings.GetString(2067752),
                    where), IntLookup.GetInt(128628));

            return data;
        }



        /// <summary>
        /// Builds the whole statement in ConditionBuilder from a fragment, the escaped bill id and
        /// a closing fragment, with no optional filters.
        /// </summary>
        public override DataTable GetBillBodyByBillId(string DBName, string BillId)
        {
            DataTable data = QueryTable(ConnectionFactory.GetDbHelper(DBName),
                ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(141605), EscapeSqlValue(BillId),
                LiteralStrings.GetString(90400)), IntLookup.GetInt(128632));

            return data;
        }


        /// <summary>
        /// Runs a fixed stored statement with no caller input apart from the database name.
        /// </summary>
        public override DataTable GetStypeSelect(string DBName)
        {
            DataTable data = QueryTable(ConnectionFactory.GetDbHelper(DBName),
                LiteralStrings.GetString(146659), IntLookup.GetInt(128636));

            return data;
        }



        public override DataTable GetTaskScheduleEmployeeTarget(string DBName, int page, int pageSize, ref int count, Query_TaskSchedule qt)
        {
            string where_task = "";

            // Each optional filter is added only when its emptiness test matches its own looked-up
            // flag, so the two filters can be applied independently.
            if ((string.IsNullOrEmpty(qt.TaskObjectTypeID) ? 1 : 0) == IntLookup.GetInt(128640))
            {
                where_task = FilterAppender.AppendCondition(where_task, LiteralStrings.GetString(146809),
                      EscapeSqlValue(qt.TaskObjectTypeID), LiteralStrings.GetString(47756));
            }

            if ((string.IsNullOrEmpty(qt.TaskMainTypeID) ? 1 : 0) == IntLookup.GetInt(128644))
            {
                where_task = FilterAppender.AppendCondition(where_task, LiteralStrings.GetString(146860),
                       EscapeSqlValue(qt.TaskMainTypeID), LiteralStrings.GetString(90400));
            }

            // The count is the number of rows the filtered query returns, so the whole matching
            // set is read just to size it; the same where_task is reused below so the count and
            // the page agree.
            count = QueryTable(
                        ConnectionFactory.GetDbHelper(DBName),
                        string.Concat(LiteralStrings.GetString(146950), where_task), IntLookup.GetInt(128648)).Rows.Count;

            DbHelperSQL DBConOA = ConnectionFactory.GetDbHelper(DBName);

            // Slots are filled by looked-up indexes, then joined in array order: page size, page
            // number and the filter text, which appears twice in the statement.
            string[] sqlParts = StringArrayFactory.CreateArray(IntLookup.GetInt(128652));
            sqlParts[IntLookup.GetInt(128656)] = LiteralStrings.GetString(39311);
            sqlParts[IntLookup.GetInt(128660)] = IntText.ToStringFromRef(ref pageSize);
            sqlParts[IntLookup.GetInt(128664)] = LiteralStrings.GetString(1358660);
            sqlParts[IntLookup.GetInt(128668)] = IntText.ToStringFromRef(ref page);
            sqlParts[IntLookup.GetInt(128672)] = LiteralStrings.GetString(1359206);
            sqlParts[IntLookup.GetInt(128676)] = where_task;
            sqlParts[IntLookup.GetInt(128680)] = LiteralStrings.GetString(148114);
            sqlParts[IntLookup.GetInt(128684)] = where_task;
            sqlParts[IntLookup.GetInt(128688)] = LiteralStrings.GetString(148157);

            return QueryTable(DBConOA, string.Concat(sqlParts), IntLookup.GetInt(128692));
        }



        //获取选中人员的CheckBox状态信息
        public override DataTable GetEmployeeCheckBoxGroup(string DBName, string STypeID)
        {
            return QueryTable(ConnectionFactory.GetDbHelper(DBName),
                LiteralStrings.GetString(2068666), IntLookup.GetInt(128696));
        }


        //获取图片
        public override DataTable GetUploadImages(Query_UploadImages qu, int page, int pageSize,
            ref int count, string DBName)
        {
            string whereCmd = "";

            // A null-or-empty module key makes the condition the looked-up value; otherwise it
            // depends on whether the emptiness test on the module code matches its flag. A
            // non-zero result adds the module clause.
            if ((string.IsNullOrEmpty(ModuleKeyValue.Get(qu))
                ? IntLookup.GetInt(128704)
                : ((string.IsNullOrEmpty(ModuleCodeValue.Get(qu)) ? 1 : 0) == IntLookup.GetInt(128700) ? 1 : 0)) != 0)
            {
                // The module clause starts from the current whereCmd, then places the escaped key
                // and code between stored fragments.
                string[] moduleParts = StringArrayFactory.CreateArray(IntLookup.GetInt(128708));
                moduleParts[IntLookup.GetInt(128712)] = whereCmd;
                moduleParts[IntLookup.GetInt(128716)] = LiteralStrings.GetString(148413);
                moduleParts[IntLookup.GetInt(128720)] = EscapeSqlValue(ModuleKeyValue.Get(qu));
                moduleParts[IntLookup.GetInt(128724)] = LiteralStrings.GetString(89306);
                moduleParts[IntLookup.GetInt(128728)] = EscapeSqlValue(ModuleCodeValue.Get(qu));
                moduleParts[IntLookup.GetInt(128732)] = LiteralStrings.GetString(148466);
                whereCmd = string.Concat(moduleParts);
            }

            if ((string.IsNullOrEmpty(TypeListValue.Get(qu)) ? 1 : 0) == IntLookup.GetInt(128736))
            {
                string typeList = TypeListValue.Get(qu);
                // The separator array holds a character taken from a looked-up integer, and the
                // type list is split on it.
                char[] separators = CharArrayFactory.CreateArray(IntLookup.GetInt(128740));
                separators[IntLookup.GetInt(128744)] = (char)IntLookup.GetInt(128748);
                string[] types = typeList.Split(separators);

                // Each split piece becomes a condition; the index compared with a looked-up value
                // picks the opening fragment instead of the joining one.
                for (int i = IntLookup.GetInt(128752); i < types.Length; i += IntLookup.GetInt(128764))
                {
                    if (i == IntLookup.GetInt(128756))
                    {
                        whereCmd = FilterAppender.AppendCondition(whereCmd, LiteralStrings.GetString(148489),
                            EscapeSqlValue(types[i]), LiteralStrings.GetString(47756));
                    }
                    else
                    {
                        whereCmd = FilterAppender.AppendCondition(whereCmd, LiteralStrings.GetString(148536),
                            EscapeSqlValue(types[i]), LiteralStrings.GetString(47756));
                    }

                    // When the index reaches the end position given by the array length minus a
                    // looked-up offset, a closing fragment is appended after that condition.
                    if (i == types.Length - IntLookup.GetInt(128760))
                    {
                        whereCmd = string.Concat(whereCmd, LiteralStrings.GetString(27700));
                    }
                }
            }

            // Search text is escaped and wrapped by a leading and trailing fragment before being
            // appended.
            if ((string.IsNullOrEmpty(SearchTextValue.Get(qu)) ? 1 : 0) == IntLookup.GetInt(128768))
            {
                whereCmd = FilterAppender.AppendCondition(whereCmd, LiteralStrings.GetString(148579),
                    EscapeSqlValue(SearchTextValue.Get(qu)), LiteralStrings.GetString(148622));
            }

            // One of two stored fragments is always appended, chosen by the size flag, so whereCmd
            // is never left without this part.
            if (FlagCheck.IsSet(SizeFlagValue.Get(qu)))
            {
                whereCmd = string.Concat(whereCmd, LiteralStrings.GetString(148629));
            }
            else
            {
                whereCmd = string.Concat(whereCmd, LiteralStrings.GetString(148700));
            }


            // Counting runs on the complete whereCmd, including the size fragment, before paging.
            count = QueryTable(
                        ConnectionFactory.GetDbHelper(DBName),
                        string.Concat(LiteralStrings.GetString(148737), whereCmd),
                        IntLookup.GetInt(128772)).Rows.Count;

            string[] pageParts = StringArrayFactory.CreateArray(IntLookup.GetInt(128776));
            pageParts[IntLookup.GetInt(128780)] = LiteralStrings.GetString(39311);
            pageParts[IntLookup.GetInt(128784)] = IntText.ToStringFromRef(ref pageSize);
            pageParts[IntLookup.GetInt(128788)] = LiteralStrings.GetString(148844);
            pageParts[IntLookup.GetInt(128792)] = IntText.ToStringFromRef(ref page);
            pageParts[IntLookup.GetInt(128796)] = LiteralStrings.GetString(149512);
            pageParts[IntLookup.GetInt(128800)] = whereCmd;
            pageParts[IntLookup.GetInt(128804)] = LiteralStrings.GetString(149854);
            pageParts[IntLookup.GetInt(128808)] = whereCmd;
            pageParts[IntLookup.GetInt(128812)] = LiteralStrings.GetString(149893);

            // The joined text is passed through string.Format with the array from
            // ObjectArrayFactory as arguments before running.
            string sql = string.Format(string.Concat(pageParts),
                ObjectArrayFactory.CreateArray(IntLookup.GetInt(128816)));

            return QueryTable(ConnectionFactory.GetDbHelper(DBName), sql, IntLookup.GetInt(128820));
        }



        public override DataTable GetBtypeByCodeOrName(string name_code, string DBName)
        {
            DbHelperSQL DBConOA = ConnectionFactory.GetDbHelper(DBName);

            // The value is escaped once and the same text is used in both slots, so one input is
            // matched in two places of the statement.
            string safeCode = EscapeSqlValue(name_code);

            string[] prams = StringArrayFactory.CreateArray(IntLookup.GetInt(128824));
            prams[IntLookup.GetInt(128828)] = LiteralStrings.GetString(149926);
            prams[IntLookup.GetInt(128832)] = safeCode;
            prams[IntLookup.GetInt(128836)] = LiteralStrings.GetString(150132);
            prams[IntLookup.GetInt(128840)] = safeCode;
            prams[IntLookup.GetInt(128844)] = LiteralStrings.GetString(150177);

            return QueryTable(DBConOA, string.Concat(prams), IntLookup.GetInt(128848));
        }


        public override DataTable GetBossOneTable(string beginDate, string endDate, string STypeID, string OperatorID, string DBName)
        {
            DbHelperSQL DBConOA = ConnectionFactory.GetDbHelper(DBName);

            // The whole statement is a stored template that takes its values only through
            // string.Format.
            string browseClear = LiteralStrings.GetString(150184);

            //参数集
            object[] prams1 = ObjectArrayFactory.CreateArray(IntLookup.GetInt(128852));
            // The four escaped inputs sit at looked-up positions, which must line up with the
            // placeholders in the template.
            prams1[IntLookup.GetInt(128856)] = EscapeSqlValue(beginDate);
            prams1[IntLookup.GetInt(128860)] = EscapeSqlValue(endDate);
            prams1[IntLookup.GetInt(128864)] = EscapeSqlValue(STypeID);
            prams1[IntLookup.GetInt(128868)] = EscapeSqlValue(OperatorID);

            return QueryTable(DBConOA, string.Format(browseClear, prams1), IntLookup.GetInt(128872));
        }


        //获取新增客户数
        public override int GetNewCustomerCount(string date, string DBName)
        {
            DbHelperSQL DBConOA = ConnectionFactory.GetDbHelper(DBName);

            string[] prams = StringArrayFactory.CreateArray(IntLookup.GetInt(128876));
            prams[IntLookup.GetInt(128880)] = LiteralStrings.GetString(150420);

            int startIndex = IntLookup.GetInt(128884);
            // DateTime.Parse throws on a date it cannot read, so an invalid date surfaces as an
            // exception rather than a zero count.
            DateTime day = DateTime.Parse(date);
            prams[startIndex] = DateFormatter.Format(ref day, LiteralStrings.GetString(29762));

            prams[IntLookup.GetInt(128888)] = LiteralStrings.GetString(47559);

            int endIndex = IntLookup.GetInt(128892);
            // The date is parsed again and formatted with the same pattern, so for one input both
            // slots hold identical text.
            day = DateTime.Parse(date);
            prams[endIndex] = DateFormatter.Format(ref day, LiteralStrings.GetString(29762));

            prams[IntLookup.GetInt(128896)] = LiteralStrings.GetString(1928);

            // The result is the number of rows returned, not a value read from a column.
            return QueryTable(DBConOA,
                string.Concat(prams), IntLookup.GetInt(128900)).Rows.Count;
        }


        /// <summary>
        /// Executes the text into a DataSet and returns the table at the given index; an index past
        /// the returned tables throws instead of giving null.
        /// </summary>
        private static DataTable QueryTable(DbHelperSQL db, string sql, int index)
        {
            return DbCommandFactory.ExecuteDataSet(db, sql).Tables[index];
        }


    }
}
