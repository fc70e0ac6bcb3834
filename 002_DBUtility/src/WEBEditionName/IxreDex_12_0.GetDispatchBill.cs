/*
 * Builds two SQL filter fragments, whereStr1 and whereStr2, from the fields of the query object,
 * then formats them into a count query and a paged data query against the database chosen by
 * DBName. Each filter step reads one value, either directly or through an accessor such as
 * CoralDais or Holder076. It tests that value's emptiness against a stored constant and appends
 * stored text, passing request values through EscapeSqlValue. Some upload-state branches first run
 * their own lookup query and let its first row decide what gets appended. The total goes out
 * through count, and the page comes back as the returned table.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Support;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// start and length are turned into text by SingletonHolder0116.ToStringFromRef and spliced
        /// into the page query. count is overwritten with the result of the count query. Every
        /// query here, including the lookups, uses the helper that SQLDBManger.getDbHelper returns
        /// for DBName.
        /// </summary>
        public override DataTable GetDispatchBill(int start, int length, ref int count, Model.Web_Query.Query_DispathBillSet db, string DBName)
        {
            // The two fragments stay separate because string.Format puts whereStr1 into
            // placeholder {0} and whereStr2 into placeholder {1} of both final templates.
            string whereStr1 = "";
            string whereStr2 = "";

            // This value is captured before any branch calls SelfHolder112.SetValue on db. Only
            // the page query uses it; the count query and the page query also read CoralDais again
            // at build time.
            string isUpload = CoralDais.GetValue(db);

            // Recurring test: emptiness is mapped to 1 or 0 and compared with a stored constant,
            // so the block runs only when that flag equals the constant.
            if ((string.IsNullOrEmpty(CoralDais.GetValue(db)) ? 1 : 0) == IntConstants.GetInt(169368))
            {
                string uploadState = CoralDais.GetValue(db);
                // Three-way branch: two values are matched against stored strings, and any other
                // value takes the last arm. Every arm calls SelfHolder112.SetValue on db, so that
                // assignment is already in place when the later steps and the final queries read
                // db.
                if (string.Equals(uploadState, StringTable.GetString(83887)))
                {
                    SelfHolder112.SetValue(db, StringTable.GetString(1300648));
                    whereStr1 = SingletonHolder0104.Append(whereStr1, StringTable.GetString(1360111));
                    whereStr1 = SingletonHolder0104.Append(whereStr1, StringTable.GetString(2447706));
                    whereStr1 = SingletonHolder0104.Append(whereStr1, StringTable.GetString(2447747));
                    whereStr1 = SingletonHolder0104.Append(whereStr1, StringTable.GetString(83906));

                    // This lookup runs immediately and is separate from the final queries; only
                    // the table at a stored index of its DataSet is read.
                    DataTable dt2 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(2447786)).Tables[IntConstants.GetInt(169372)];
                    if (dt2.Rows.Count > IntConstants.GetInt(169376))
                    {
                        // The first row's column text goes to AppendCondition as read, without
                        // EscapeSqlValue, wrapped by two stored pieces.
                        whereStr1 = SingletonHolder28.AppendCondition(whereStr1, StringTable.GetString(2447891),
                            dt2.Rows[IntConstants.GetInt(169380)][StringTable.GetString(2447922)].ToString(),
                            StringTable.GetString(2447943));
                    }
                }
                else if (string.Equals(uploadState, StringTable.GetString(83831)))
                {
                    SelfHolder112.SetValue(db, StringTable.GetString(1300648));
                    whereStr1 = SingletonHolder0104.Append(whereStr1, StringTable.GetString(1360111));
                    whereStr1 = SingletonHolder0104.Append(whereStr1, StringTable.GetString(2447706));
                    whereStr1 = SingletonHolder0104.Append(whereStr1, StringTable.GetString(2447747));
                    whereStr1 = SingletonHolder0104.Append(whereStr1, StringTable.GetString(1285870));
                }
                else
                {
                    SelfHolder112.SetValue(db, StringTable.GetString(1285926));
                    whereStr1 = SingletonHolder0104.Append(whereStr1, StringTable.GetString(2447954));
                    whereStr1 = SingletonHolder0104.Append(whereStr1, StringTable.GetString(2447706));
                    whereStr1 = SingletonHolder0104.Append(whereStr1, StringTable.GetString(2447747));

                    // Same lookup shape as the first arm, but with a different stored query.
                    DataTable dt3 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(2447991)).Tables[IntConstants.GetInt(169384)];
                    if (dt3.Rows.Count > IntConstants.GetInt(169388))
                    {
                        // An extra fragment is added only when the column text equals
                        // StringTable.GetString(70850). That is the same string that
                        // DispatchBillType, DispatchType and Overdue are compared with.
                        if (string.Equals(dt3.Rows[IntConstants.GetInt(169392)][StringTable.GetString(2448076)].ToString(), StringTable.GetString(70850)))
                        {
                            whereStr1 = SingletonHolder0104.Append(whereStr1, StringTable.GetString(2448089));
                        }
                    }
                }
            }

            // Only the two stored values add to whereStr2; any other non-empty DispatchBillType
            // adds nothing.
            if ((string.IsNullOrEmpty(db.DispatchBillType) ? 1 : 0) == IntConstants.GetInt(169396))
            {
                if (string.Equals(db.DispatchBillType, StringTable.GetString(70850)))
                {
                    whereStr2 = SingletonHolder0104.Append(whereStr2, StringTable.GetString(1360278));
                }
                else if (string.Equals(db.DispatchBillType, StringTable.GetString(913)))
                {
                    whereStr2 = SingletonHolder0104.Append(whereStr2, StringTable.GetString(151778));
                }
            }

            if ((string.IsNullOrEmpty(Holder076.GetValue(db)) ? 1 : 0) == IntConstants.GetInt(169400))
            {
                // AppendCondition receives a stored leading piece, the escaped value and a stored
                // trailing piece, and returns the grown fragment.
                whereStr1 = SingletonHolder28.AppendCondition(whereStr1, StringTable.GetString(1360524), EscapeSqlValue(Holder076.GetValue(db)), StringTable.GetString(47756));
            }

            if ((string.IsNullOrEmpty(SingletonHolder001.GetValue(db)) ? 1 : 0) == IntConstants.GetInt(169404))
            {
                whereStr2 = SingletonHolder28.AppendCondition(whereStr2, StringTable.GetString(151864), EscapeSqlValue(SingletonHolder001.GetValue(db)), StringTable.GetString(90400));
            }

            // If DispatchDate_Begin is empty, the test's result is the constant at 169412 alone.
            // Otherwise the result is 1 when Token049's emptiness flag equals the constant at
            // 169408, and 0 otherwise. The block runs on any nonzero result.
            if ((string.IsNullOrEmpty(db.DispatchDate_Begin)
                ? IntConstants.GetInt(169412)
                : ((string.IsNullOrEmpty(Token049.GetValue(db)) ? 1 : 0) == IntConstants.GetInt(169408) ? 1 : 0)) != 0)
            {
                // Slots are filled at stored indices, and string.Concat joins them in array order,
                // so the text order follows those indices, not the order of these assignments. Any
                // slot left unfilled is null, which Concat treats as empty.
                string[] Lltemp11 = StringArrayFactory.CreateArray(IntConstants.GetInt(169416));
                Lltemp11[IntConstants.GetInt(169420)] = whereStr2;
                Lltemp11[IntConstants.GetInt(169424)] = StringTable.GetString(151909);
                Lltemp11[IntConstants.GetInt(169428)] = EscapeSqlValue(db.DispatchDate_Begin);
                Lltemp11[IntConstants.GetInt(169432)] = StringTable.GetString(151970);
                Lltemp11[IntConstants.GetInt(169436)] = EscapeSqlValue(Token049.GetValue(db));
                Lltemp11[IntConstants.GetInt(169440)] = StringTable.GetString(151997);
                whereStr2 = string.Concat(Lltemp11);
            }

            // Same shape as the dispatch-date block, but it builds onto whereStr1 and uses
            // BillDate_Begin and BillDate_End.
            if ((string.IsNullOrEmpty(db.BillDate_Begin)
                ? IntConstants.GetInt(169448)
                : ((string.IsNullOrEmpty(db.BillDate_End) ? 1 : 0) == IntConstants.GetInt(169444) ? 1 : 0)) != 0)
            {
                string[] Lltemp4 = StringArrayFactory.CreateArray(IntConstants.GetInt(169452));
                Lltemp4[IntConstants.GetInt(169456)] = whereStr1;
                Lltemp4[IntConstants.GetInt(169460)] = StringTable.GetString(1360569);
                Lltemp4[IntConstants.GetInt(169464)] = EscapeSqlValue(db.BillDate_Begin);
                Lltemp4[IntConstants.GetInt(169468)] = StringTable.GetString(47559);
                Lltemp4[IntConstants.GetInt(169472)] = EscapeSqlValue(db.BillDate_End);
                Lltemp4[IntConstants.GetInt(169476)] = StringTable.GetString(1928);
                whereStr1 = string.Concat(Lltemp4);
            }

            if ((string.IsNullOrEmpty(FlagReader.GetValue(db)) ? 1 : 0) == IntConstants.GetInt(169480))
            {
                // FlagReader's value joins whereStr2, not whereStr1.
                whereStr2 = SingletonHolder28.AppendCondition(whereStr2, StringTable.GetString(152065), EscapeSqlValue(FlagReader.GetValue(db)), StringTable.GetString(90400));
            }

            if ((string.IsNullOrEmpty(SingletonHolder0046.GetValue(db)) ? 1 : 0) == IntConstants.GetInt(169484))
            {
                string listText = SingletonHolder0046.GetValue(db);
                // A single separator character, whose code is a stored constant, splits the list.
                // Split keeps empty entries, so consecutive separators still yield an escaped
                // empty item and a condition.
                char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(169488));
                separators[IntConstants.GetInt(169492)] = (char)IntConstants.GetInt(169496);
                string[] items = listText.Split(separators);
                for (int i = IntConstants.GetInt(169500); i < items.Length; i += IntConstants.GetInt(169516))
                {
                    // Arms are tested in order: first the item count, then the first-index test,
                    // then the last-index test. An index that matches both index tests takes the
                    // first-index arm. Only the last-index arm uses the trailing piece 150177.
                    if (items.Length == IntConstants.GetInt(169504))
                    {
                        whereStr1 = SingletonHolder28.AppendCondition(whereStr1, StringTable.GetString(1360614), EscapeSqlValue(items[i]), StringTable.GetString(47756));
                    }
                    else if (i == IntConstants.GetInt(169508))
                    {
                        whereStr1 = SingletonHolder28.AppendCondition(whereStr1, StringTable.GetString(1360659), EscapeSqlValue(items[i]), StringTable.GetString(47756));
                    }
                    else if (i == items.Length - IntConstants.GetInt(169512))
                    {
                        whereStr1 = SingletonHolder28.AppendCondition(whereStr1, StringTable.GetString(1360706), EscapeSqlValue(items[i]), StringTable.GetString(150177));
                    }
                    else
                    {
                        whereStr1 = SingletonHolder28.AppendCondition(whereStr1, StringTable.GetString(1360706), EscapeSqlValue(items[i]), StringTable.GetString(47756));
                    }
                }
            }

            if ((string.IsNullOrEmpty(SingletonHolder0873.GetValue(db)) ? 1 : 0) == IntConstants.GetInt(169520))
            {
                string listText = SingletonHolder0873.GetValue(db);
                char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(169524));
                separators[IntConstants.GetInt(169528)] = (char)IntConstants.GetInt(169532);
                // Same splitting and arm order as the SingletonHolder0046 list, but with its own
                // leading pieces. The trailing piece 150177 is again reserved for the last-index
                // arm.
                string[] items = listText.Split(separators);
                for (int i = IntConstants.GetInt(169536); i < items.Length; i += IntConstants.GetInt(169552))
                {
                    if (items.Length == IntConstants.GetInt(169540))
                    {
                        whereStr1 = SingletonHolder28.AppendCondition(whereStr1, StringTable.GetString(152265), EscapeSqlValue(items[i]), StringTable.GetString(47756));
                    }
                    else if (i == IntConstants.GetInt(169544))
                    {
                        whereStr1 = SingletonHolder28.AppendCondition(whereStr1, StringTable.GetString(152310), EscapeSqlValue(items[i]), StringTable.GetString(47756));
                    }
                    else if (i == items.Length - IntConstants.GetInt(169548))
                    {
                        whereStr1 = SingletonHolder28.AppendCondition(whereStr1, StringTable.GetString(152357), EscapeSqlValue(items[i]), StringTable.GetString(150177));
                    }
                    else
                    {
                        whereStr1 = SingletonHolder28.AppendCondition(whereStr1, StringTable.GetString(152357), EscapeSqlValue(items[i]), StringTable.GetString(47756));
                    }
                }
            }

            if ((string.IsNullOrEmpty(db.BillCode) ? 1 : 0) == IntConstants.GetInt(169556))
            {
                string listText = db.BillCode;
                char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(169560));
                separators[IntConstants.GetInt(169564)] = (char)IntConstants.GetInt(169568);
                // BillCode is split here for matching item by item, while the Overdue branch below
                // uses the whole unsplit BillCode text.
                string[] items = listText.Split(separators);
                for (int i = IntConstants.GetInt(169572); i < items.Length; i += IntConstants.GetInt(169588))
                {
                    if (items.Length == IntConstants.GetInt(169576))
                    {
                        whereStr1 = SingletonHolder28.AppendCondition(whereStr1, StringTable.GetString(152400), EscapeSqlValue(items[i]), StringTable.GetString(47756));
                    }
                    else if (i == IntConstants.GetInt(169580))
                    {
                        whereStr1 = SingletonHolder28.AppendCondition(whereStr1, StringTable.GetString(152445), EscapeSqlValue(items[i]), StringTable.GetString(47756));
                    }
                    else if (i == items.Length - IntConstants.GetInt(169584))
                    {
                        whereStr1 = SingletonHolder28.AppendCondition(whereStr1, StringTable.GetString(152492), EscapeSqlValue(items[i]), StringTable.GetString(150177));
                    }
                    else
                    {
                        whereStr1 = SingletonHolder28.AppendCondition(whereStr1, StringTable.GetString(152492), EscapeSqlValue(items[i]), StringTable.GetString(47756));
                    }
                }
            }

            // DispatchType adds a fixed fragment to whereStr1 for either stored value and adds
            // nothing for any other value.
            if ((string.IsNullOrEmpty(db.DispatchType) ? 1 : 0) == IntConstants.GetInt(169592))
            {
                if (string.Equals(db.DispatchType, StringTable.GetString(70850)))
                {
                    whereStr1 = SingletonHolder0104.Append(whereStr1, StringTable.GetString(1360749));
                }
                else if (string.Equals(db.DispatchType, StringTable.GetString(913)))
                {
                    whereStr1 = SingletonHolder0104.Append(whereStr1, StringTable.GetString(1360969));
                }
            }

            // Overdue writes to whereStr2. The first stored value adds a fixed fragment. The
            // second adds either a condition on the whole escaped BillCode or another fixed
            // fragment, depending on BillCode's emptiness flag.
            if ((string.IsNullOrEmpty(db.Overdue) ? 1 : 0) == IntConstants.GetInt(169596))
            {
                if (string.Equals(db.Overdue, StringTable.GetString(70850)))
                {
                    whereStr2 = SingletonHolder0104.Append(whereStr2, StringTable.GetString(152989));
                }
                else if (string.Equals(db.Overdue, StringTable.GetString(913)))
                {
                    if ((string.IsNullOrEmpty(db.BillCode) ? 1 : 0) == IntConstants.GetInt(169600))
                    {
                        whereStr2 = SingletonHolder28.AppendCondition(whereStr2, StringTable.GetString(153779), EscapeSqlValue(db.BillCode), StringTable.GetString(7386));
                    }
                    else
                    {
                        whereStr2 = SingletonHolder0104.Append(whereStr2, StringTable.GetString(154565));
                    }
                }
            }

            // The count template is two stored pieces around the escaped current CoralDais value,
            // and Format then inserts the two fragments.
            string countSql = string.Format(string.Concat(StringTable.GetString(2448134), EscapeSqlValue(CoralDais.GetValue(db)), StringTable.GetString(2449278)), whereStr1, whereStr2);
            // GetCount's result is cast to int and written to count before the page query is
            // built.
            count = (int)SingletonHolder0173.GetCount(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), countSql);

            // The page template mixes stored text with the current CoralDais value, length, the
            // captured isUpload value and start. Like the date blocks, its slot order comes from
            // stored indices.
            string[] lltemp5 = StringArrayFactory.CreateArray(IntConstants.GetInt(169604));
            lltemp5[IntConstants.GetInt(169608)] = StringTable.GetString(2451978);
            lltemp5[IntConstants.GetInt(169612)] = EscapeSqlValue(CoralDais.GetValue(db));
            lltemp5[IntConstants.GetInt(169616)] = StringTable.GetString(2454716);
            lltemp5[IntConstants.GetInt(169620)] = SingletonHolder0116.ToStringFromRef(ref length);
            lltemp5[IntConstants.GetInt(169624)] = StringTable.GetString(11648);
            lltemp5[IntConstants.GetInt(169628)] = EscapeSqlValue(isUpload);
            lltemp5[IntConstants.GetInt(169632)] = StringTable.GetString(2455618);
            lltemp5[IntConstants.GetInt(169636)] = SingletonHolder0116.ToStringFromRef(ref start);
            lltemp5[IntConstants.GetInt(169640)] = StringTable.GetString(2460614);
            string Query = string.Format(string.Concat(lltemp5), whereStr1, whereStr2);

            // Only the table at a stored index of the returned DataSet is handed back.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), Query).Tables[IntConstants.GetInt(169644)];
        }

    }
}
