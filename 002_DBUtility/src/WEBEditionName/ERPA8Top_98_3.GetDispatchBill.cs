/*
 * Builds and runs a filtered SQL query with start and length values. GetDispatchBill reads filter
 * fields from db and turns them into a condition string, sWhere, one block per field, using
 * fragments fetched from Helpers.StringTable. The finished sWhere first goes into a count
 * statement, and that statement's row count is written back through the ref parameter count.
 * sWhere is then inserted twice into a second statement, along with start, length and escaped
 * values from db. That statement's result table is returned, and both statements run through
 * Helpers.SingletonHolder022.ExecuteDataSet on the helper getDbHelper gives for DBName.
 */
using System;


using System.Linq;

using System.Text;

using System.Data;

using System.Data.SqlClient;

using System.Data.OleDb;

using System.Data.Odbc;



using Model;




namespace DBUtility.WEBEditionName

{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName

    {

        /// <summary>
        /// Each filter value taken from db passes through EscapeSqlValue before it is concatenated.
        /// The blocks below run in a fixed order, so the order of fragments in sWhere follows the
        /// order of the blocks. The only outputs are the returned table and the count parameter.
        /// The first filter block can also change db through SelfHolder112.SetValue.
        /// </summary>
        public override DataTable GetDispatchBill(int start, int length, ref int count, Model.Web_Query.Query_DispathBillSet db, string DBName)

        {

            // Starts empty and is reassigned by every block that matches, through Append,
            // AppendCondition or string.Concat. A block that does not match leaves it unchanged.
            string sWhere = "";

            // This is read before any SetValue call on db, while the later CoralDais.GetValue
            // reads happen after the first block. So checkValue keeps the value from before that
            // block ran.
            string checkValue = EscapeSqlValue(Helpers.CoralDais.GetValue(db));

            string sqlstr;



            // The pattern used throughout: IsNullOrEmpty becomes 1 for null or empty and 0
            // otherwise, and that flag is compared with a constant. A block runs only when the
            // flag equals that constant.
            if ((string.IsNullOrEmpty(Helpers.CoralDais.GetValue(db)) ? 1 : 0) == Helpers.IntConstants.GetInt(34488))

            {

                // status only chooses a branch; its own text is never inserted. Each branch writes
                // a value into db through SelfHolder112 and appends fixed fragments.
                string status = Helpers.CoralDais.GetValue(db);

                if (string.Equals(status, Helpers.StringTable.GetString(83887)))

                {

                    // The first two branches set the same value and share their first two
                    // fragments. They differ after that: this branch appends four fragments and
                    // the next one appends three.
                    Helpers.SelfHolder112.SetValue(db, Helpers.StringTable.GetString(150650));

                    sWhere = Helpers.SingletonHolder0104.Append(sWhere, Helpers.StringTable.GetString(150669));

                    sWhere = Helpers.SingletonHolder0104.Append(sWhere, Helpers.StringTable.GetString(150710));

                    sWhere = Helpers.SingletonHolder0104.Append(sWhere, Helpers.StringTable.GetString(83906));

                    sWhere = Helpers.SingletonHolder0104.Append(sWhere, Helpers.StringTable.GetString(150747));

                }

                else if (string.Equals(status, Helpers.StringTable.GetString(83831)))

                {

                    Helpers.SelfHolder112.SetValue(db, Helpers.StringTable.GetString(150650));

                    sWhere = Helpers.SingletonHolder0104.Append(sWhere, Helpers.StringTable.GetString(150669));

                    sWhere = Helpers.SingletonHolder0104.Append(sWhere, Helpers.StringTable.GetString(150710));

                    sWhere = Helpers.SingletonHolder0104.Append(sWhere, Helpers.StringTable.GetString(83854));

                }

                else

                {

                    // This fallback handles any status that matches neither compared string. It
                    // sets a different value on db and appends its own two fragments.
                    Helpers.SelfHolder112.SetValue(db, Helpers.StringTable.GetString(151419));

                    sWhere = Helpers.SingletonHolder0104.Append(sWhere, Helpers.StringTable.GetString(151440));

                    sWhere = Helpers.SingletonHolder0104.Append(sWhere, Helpers.StringTable.GetString(151483));

                }

            }



            // A DispatchBillType that matches neither compared string adds nothing to sWhere.
            if ((string.IsNullOrEmpty(db.DispatchBillType) ? 1 : 0) == Helpers.IntConstants.GetInt(34492))

            {

                if (string.Equals(db.DispatchBillType, Helpers.StringTable.GetString(70850)))

                    sWhere = Helpers.SingletonHolder0104.Append(sWhere, Helpers.StringTable.GetString(151520));

                else if (string.Equals(db.DispatchBillType, Helpers.StringTable.GetString(913)))

                    sWhere = Helpers.SingletonHolder0104.Append(sWhere, Helpers.StringTable.GetString(151778));

            }



            // AppendCondition takes the current sWhere, a prefix fragment, the escaped value and a
            // suffix fragment, and returns the combined text.
            if ((string.IsNullOrEmpty(Helpers.Holder076.GetValue(db)) ? 1 : 0) == Helpers.IntConstants.GetInt(34496))

            {

                sWhere = Helpers.SingletonHolder28.AppendCondition(sWhere, Helpers.StringTable.GetString(151815), EscapeSqlValue(Helpers.Holder076.GetValue(db)), Helpers.StringTable.GetString(47756));

            }



            // Same form as the previous block, but with a different prefix and suffix around the
            // SingletonHolder001 value.
            if ((string.IsNullOrEmpty(Helpers.SingletonHolder001.GetValue(db)) ? 1 : 0) == Helpers.IntConstants.GetInt(34500))

            {

                sWhere = Helpers.SingletonHolder28.AppendCondition(sWhere, Helpers.StringTable.GetString(151864), EscapeSqlValue(Helpers.SingletonHolder001.GetValue(db)), Helpers.StringTable.GetString(90400));

            }



            // When DispatchDate_Begin is empty, the test depends only on whether constant 34508 is
            // non-zero. Otherwise it uses the emptiness flag of the Token049 value against
            // constant 34504.
            if (string.IsNullOrEmpty(db.DispatchDate_Begin)

                ? Helpers.IntConstants.GetInt(34508) != 0

                : (string.IsNullOrEmpty(Helpers.Token049.GetValue(db)) ? 1 : 0) == Helpers.IntConstants.GetInt(34504))

            {

                // The slots are filled by constant indexes and joined in index order by
                // string.Concat, which treats any unset (null) slot as empty. sWhere occupies one
                // slot, so the result extends the existing text.
                string[] dateParts = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(34512));

                dateParts[Helpers.IntConstants.GetInt(34516)] = sWhere;

                dateParts[Helpers.IntConstants.GetInt(34520)] = Helpers.StringTable.GetString(151909);

                dateParts[Helpers.IntConstants.GetInt(34524)] = EscapeSqlValue(db.DispatchDate_Begin);

                dateParts[Helpers.IntConstants.GetInt(34528)] = Helpers.StringTable.GetString(151970);

                dateParts[Helpers.IntConstants.GetInt(34532)] = EscapeSqlValue(Helpers.Token049.GetValue(db));

                dateParts[Helpers.IntConstants.GetInt(34536)] = Helpers.StringTable.GetString(151997);

                sWhere = string.Concat(dateParts);

            }



            // Same shape as the dispatch-date test, applied to BillDate_Begin and BillDate_End,
            // with constants 34544 and 34540.
            if (string.IsNullOrEmpty(db.BillDate_Begin)

                ? Helpers.IntConstants.GetInt(34544) != 0

                : (string.IsNullOrEmpty(db.BillDate_End) ? 1 : 0) == Helpers.IntConstants.GetInt(34540))

            {

                // Holds sWhere, the escaped begin and end dates, and three fragments, which are
                // concatenated the same way as the dispatch-date parts.
                string[] rangeParts = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(34548));

                rangeParts[Helpers.IntConstants.GetInt(34552)] = sWhere;

                rangeParts[Helpers.IntConstants.GetInt(34556)] = Helpers.StringTable.GetString(152012);

                rangeParts[Helpers.IntConstants.GetInt(34560)] = EscapeSqlValue(db.BillDate_Begin);

                rangeParts[Helpers.IntConstants.GetInt(34564)] = Helpers.StringTable.GetString(89306);

                rangeParts[Helpers.IntConstants.GetInt(34568)] = EscapeSqlValue(db.BillDate_End);

                rangeParts[Helpers.IntConstants.GetInt(34572)] = Helpers.StringTable.GetString(89339);

                sWhere = string.Concat(rangeParts);

            }



            // The FlagReader value is escaped and wrapped with its own prefix and the same suffix
            // used for the SingletonHolder001 condition.
            if ((string.IsNullOrEmpty(Helpers.FlagReader.GetValue(db)) ? 1 : 0) == Helpers.IntConstants.GetInt(34576))

            {

                sWhere = Helpers.SingletonHolder28.AppendCondition(sWhere, Helpers.StringTable.GetString(152065), EscapeSqlValue(Helpers.FlagReader.GetValue(db)), Helpers.StringTable.GetString(90400));

            }



            // The value is split on a single separator character taken from a constant. A value
            // with no separator yields one item.
            if ((string.IsNullOrEmpty(Helpers.SingletonHolder0046.GetValue(db)) ? 1 : 0) == Helpers.IntConstants.GetInt(34580))

            {

                string values = Helpers.SingletonHolder0046.GetValue(db);

                char[] separators = Helpers.CharArrayFactory.CreateArray(Helpers.IntConstants.GetInt(34584));

                separators[Helpers.IntConstants.GetInt(34588)] = (char)Helpers.IntConstants.GetInt(34592);

                string[] items = values.Split(separators);

                // One of four AppendCondition forms is chosen by position. The first applies when
                // items.Length equals a constant, the second when i equals another constant, the
                // third when i equals items.Length minus a constant, and the fourth otherwise. The
                // third is the only form with suffix 150177, and it shares its prefix with the
                // default.
                for (int i = Helpers.IntConstants.GetInt(34596); i < items.Length; i += Helpers.IntConstants.GetInt(34612))

                {

                    if (items.Length == Helpers.IntConstants.GetInt(34600))

                        sWhere = Helpers.SingletonHolder28.AppendCondition(sWhere, Helpers.StringTable.GetString(152106), EscapeSqlValue(items[i]), Helpers.StringTable.GetString(47756));

                    else if (i == Helpers.IntConstants.GetInt(34604))

                        sWhere = Helpers.SingletonHolder28.AppendCondition(sWhere, Helpers.StringTable.GetString(152159), EscapeSqlValue(items[i]), Helpers.StringTable.GetString(47756));

                    else if (i == items.Length - Helpers.IntConstants.GetInt(34608))

                        sWhere = Helpers.SingletonHolder28.AppendCondition(sWhere, Helpers.StringTable.GetString(152214), EscapeSqlValue(items[i]), Helpers.StringTable.GetString(150177));

                    else

                        sWhere = Helpers.SingletonHolder28.AppendCondition(sWhere, Helpers.StringTable.GetString(152214), EscapeSqlValue(items[i]), Helpers.StringTable.GetString(47756));

                }

            }



            // Same split-and-loop structure as the previous list, with its own prefix fragments,
            // applied to the SingletonHolder0873 value.
            if ((string.IsNullOrEmpty(Helpers.SingletonHolder0873.GetValue(db)) ? 1 : 0) == Helpers.IntConstants.GetInt(34616))

            {

                string values = Helpers.SingletonHolder0873.GetValue(db);

                char[] separators = Helpers.CharArrayFactory.CreateArray(Helpers.IntConstants.GetInt(34620));

                separators[Helpers.IntConstants.GetInt(34624)] = (char)Helpers.IntConstants.GetInt(34628);

                string[] items = values.Split(separators);

                for (int i = Helpers.IntConstants.GetInt(34632); i < items.Length; i += Helpers.IntConstants.GetInt(34648))

                {

                    if (items.Length == Helpers.IntConstants.GetInt(34636))

                        sWhere = Helpers.SingletonHolder28.AppendCondition(sWhere, Helpers.StringTable.GetString(152265), EscapeSqlValue(items[i]), Helpers.StringTable.GetString(47756));

                    else if (i == Helpers.IntConstants.GetInt(34640))

                        sWhere = Helpers.SingletonHolder28.AppendCondition(sWhere, Helpers.StringTable.GetString(152310), EscapeSqlValue(items[i]), Helpers.StringTable.GetString(47756));

                    else if (i == items.Length - Helpers.IntConstants.GetInt(34644))

                        sWhere = Helpers.SingletonHolder28.AppendCondition(sWhere, Helpers.StringTable.GetString(152357), EscapeSqlValue(items[i]), Helpers.StringTable.GetString(150177));

                    else

                        sWhere = Helpers.SingletonHolder28.AppendCondition(sWhere, Helpers.StringTable.GetString(152357), EscapeSqlValue(items[i]), Helpers.StringTable.GetString(47756));

                }

            }



            // Same structure again, applied to BillCode. BillCode is read again, unsplit, in the
            // Overdue block.
            if ((string.IsNullOrEmpty(db.BillCode) ? 1 : 0) == Helpers.IntConstants.GetInt(34652))

            {

                string values = db.BillCode;

                char[] separators = Helpers.CharArrayFactory.CreateArray(Helpers.IntConstants.GetInt(34656));

                separators[Helpers.IntConstants.GetInt(34660)] = (char)Helpers.IntConstants.GetInt(34664);

                string[] items = values.Split(separators);

                for (int i = Helpers.IntConstants.GetInt(34668); i < items.Length; i += Helpers.IntConstants.GetInt(34684))

                {

                    if (items.Length == Helpers.IntConstants.GetInt(34672))

                        sWhere = Helpers.SingletonHolder28.AppendCondition(sWhere, Helpers.StringTable.GetString(152400), EscapeSqlValue(items[i]), Helpers.StringTable.GetString(47756));

                    else if (i == Helpers.IntConstants.GetInt(34676))

                        sWhere = Helpers.SingletonHolder28.AppendCondition(sWhere, Helpers.StringTable.GetString(152445), EscapeSqlValue(items[i]), Helpers.StringTable.GetString(47756));

                    else if (i == items.Length - Helpers.IntConstants.GetInt(34680))

                        sWhere = Helpers.SingletonHolder28.AppendCondition(sWhere, Helpers.StringTable.GetString(152492), EscapeSqlValue(items[i]), Helpers.StringTable.GetString(150177));

                    else

                        sWhere = Helpers.SingletonHolder28.AppendCondition(sWhere, Helpers.StringTable.GetString(152492), EscapeSqlValue(items[i]), Helpers.StringTable.GetString(47756));

                }

            }



            // Like DispatchBillType, this is compared against the same two strings. Any other
            // value adds nothing.
            if ((string.IsNullOrEmpty(db.DispatchType) ? 1 : 0) == Helpers.IntConstants.GetInt(34688))

            {

                if (string.Equals(db.DispatchType, Helpers.StringTable.GetString(70850)))

                    sWhere = Helpers.SingletonHolder0104.Append(sWhere, Helpers.StringTable.GetString(152535));

                else if (string.Equals(db.DispatchType, Helpers.StringTable.GetString(913)))

                    sWhere = Helpers.SingletonHolder0104.Append(sWhere, Helpers.StringTable.GetString(152767));

            }



            // An Overdue value that matches neither compared string adds nothing. The second match
            // depends on BillCode as well.
            if ((string.IsNullOrEmpty(db.Overdue) ? 1 : 0) == Helpers.IntConstants.GetInt(34692))

            {

                if (string.Equals(db.Overdue, Helpers.StringTable.GetString(70850)))

                {

                    sWhere = Helpers.SingletonHolder0104.Append(sWhere, Helpers.StringTable.GetString(152989));

                }

                else if (string.Equals(db.Overdue, Helpers.StringTable.GetString(913)))

                {

                    // Here BillCode is escaped as a whole, without being split, and wrapped with
                    // suffix 7386. When the flag test fails, a fixed fragment is appended instead.
                    if ((string.IsNullOrEmpty(db.BillCode) ? 1 : 0) == Helpers.IntConstants.GetInt(34696))

                        sWhere = Helpers.SingletonHolder28.AppendCondition(sWhere, Helpers.StringTable.GetString(153779), EscapeSqlValue(db.BillCode), Helpers.StringTable.GetString(7386));

                    else

                        sWhere = Helpers.SingletonHolder0104.Append(sWhere, Helpers.StringTable.GetString(154565));

                }

            }



            // This fragment is appended after all filter blocks, whatever their outcome.
            sWhere = Helpers.SingletonHolder0104.Append(sWhere, Helpers.StringTable.GetString(155353));



            // Here AppendCondition is used to join four pieces: a leading fragment, the escaped
            // CoralDais value, a middle fragment and the finished sWhere.
            string countStr = Helpers.SingletonHolder28.AppendCondition(Helpers.StringTable.GetString(155386), EscapeSqlValue(Helpers.CoralDais.GetValue(db)), Helpers.StringTable.GetString(155443), sWhere);

            // count is set to the number of rows in the chosen result table, not to a value read
            // from a cell. It therefore equals however many rows countStr returns.
            count = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), countStr).Tables[Helpers.IntConstants.GetInt(34700)].Rows.Count;



            // The final statement is assembled by index and joined with string.Concat, in the same
            // way as the date parts.
            string[] parts = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(34704));

            parts[Helpers.IntConstants.GetInt(34708)] = Helpers.StringTable.GetString(39311);

            // length and start are converted to text through ToStringFromRef. Both are passed by
            // ref, but the method does not read them back afterwards.
            parts[Helpers.IntConstants.GetInt(34712)] = Helpers.SingletonHolder0116.ToStringFromRef(ref length);

            parts[Helpers.IntConstants.GetInt(34716)] = Helpers.StringTable.GetString(11648);

            // checkValue is the value read before the first block. The slots that follow read
            // CoralDais again, after any SetValue call on db.
            parts[Helpers.IntConstants.GetInt(34720)] = checkValue;

            parts[Helpers.IntConstants.GetInt(34724)] = Helpers.StringTable.GetString(156255);

            parts[Helpers.IntConstants.GetInt(34728)] = EscapeSqlValue(Helpers.CoralDais.GetValue(db));

            parts[Helpers.IntConstants.GetInt(34732)] = Helpers.StringTable.GetString(158479);

            parts[Helpers.IntConstants.GetInt(34736)] = Helpers.SingletonHolder0116.ToStringFromRef(ref start);

            parts[Helpers.IntConstants.GetInt(34740)] = Helpers.StringTable.GetString(159563);

            parts[Helpers.IntConstants.GetInt(34744)] = EscapeSqlValue(Helpers.CoralDais.GetValue(db));

            parts[Helpers.IntConstants.GetInt(34748)] = Helpers.StringTable.GetString(159608);

            // sWhere fills two slots, so the same conditions appear twice in the final statement.
            parts[Helpers.IntConstants.GetInt(34752)] = sWhere;

            parts[Helpers.IntConstants.GetInt(34756)] = Helpers.StringTable.GetString(160420);

            parts[Helpers.IntConstants.GetInt(34760)] = sWhere;

            parts[Helpers.IntConstants.GetInt(34764)] = Helpers.StringTable.GetString(160475);

            sqlstr = string.Concat(parts);



            // getDbHelper is called again here rather than reusing the earlier helper. The method
            // returns the table at the constant index from the second result set.
            return Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sqlstr).Tables[Helpers.IntConstants.GetInt(34768)];

        }




    }

}
