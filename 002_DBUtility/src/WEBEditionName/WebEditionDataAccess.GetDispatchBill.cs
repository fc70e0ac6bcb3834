/*
 * Builds and runs a filtered listing query against the database named by DBName. Filter fields of
 * a Query_DispathBillSet become two SQL condition strings, which are placed into the {0} and {1}
 * slots of a count query and then a row query, both built from Support.StringTable texts.
 * ConditionSql1 and ConditionSql2 grow in a fixed order by appending string table fragments, and
 * each caller-supplied value passes through EscapeSqlLiteral first. The count goes back through
 * the ref parameter, and the first table of the row query is returned. When ExtensionNu is
 * non-blank, the method overwrites it on the passed object, so the caller sees the changed value
 * after the call.
 */
using Model;
using static Model.Web_Query;
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// 获取派车单
        /// </summary>
        public override DataTable GetDispatchBill(int start, int length, ref int count, Model.Web_Query.Query_DispathBillSet db, string DBName)
        {
            // ConditionSql1 collects fragments for the {0} slot and ConditionSql2 for the {1} slot
            // of both final queries. Each starts empty, so a filter that is not set adds nothing.
            string ConditionSql1 = "";
            string ConditionSql2 = "";
            // Saved because db.ExtensionNu is replaced below, while the row query at bD[5] needs
            // the value as it came in.
            string originalExtensionNu = db.ExtensionNu;

            if (!string.IsNullOrWhiteSpace(db.ExtensionNu))
            {
                DataTable dwl;
                string ExtensionNu = db.ExtensionNu;
                // There are three cases. The two specific values both set ExtensionNu to the same
                // replacement and add the same three fragments, then a different fourth one each.
                // Any other value takes the third branch.
                if (ExtensionNu == Support.StringTable.GetString(83887))
                {
                    db.ExtensionNu = Support.StringTable.GetString(1300648);
                    ConditionSql1 += Support.StringTable.GetString(1360023);
                    ConditionSql1 += Support.StringTable.GetString(1360068);
                    ConditionSql1 += Support.StringTable.GetString(1360111);
                    ConditionSql1 += Support.StringTable.GetString(83906);
                }
                else if (ExtensionNu == Support.StringTable.GetString(83831))
                {
                    db.ExtensionNu = Support.StringTable.GetString(1300648);
                    ConditionSql1 += Support.StringTable.GetString(1360023);
                    ConditionSql1 += Support.StringTable.GetString(1360068);
                    ConditionSql1 += Support.StringTable.GetString(1360111);
                    ConditionSql1 += Support.StringTable.GetString(1285870);
                }
                else
                {
                    db.ExtensionNu = Support.StringTable.GetString(1285926);
                    ConditionSql1 += Support.StringTable.GetString(1360150);
                    ConditionSql1 += Support.StringTable.GetString(1285870);
                    // Runs a separate lookup on the same database before the main queries. If it
                    // returns at least one row, one more fragment is appended. With zero rows,
                    // ConditionSql1 stays as built so far.
                    dwl = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), Support.StringTable.GetString(1360191)).Tables[0];
                    if (dwl.Rows.Count > 0)
                    {
                        ConditionSql1 += Support.StringTable.GetString(1285870);
                    }
                }
            }
            // DispatchBillType, DispatchType and Overdue are each compared against the same two
            // string table values. Any other non-blank value adds no condition.
            if (!string.IsNullOrWhiteSpace(db.DispatchBillType))
            {
                if (db.DispatchBillType == Support.StringTable.GetString(70850))
                {
                    ConditionSql2 += Support.StringTable.GetString(1360278);
                }
                else if (db.DispatchBillType == Support.StringTable.GetString(913))
                {
                    ConditionSql2 += Support.StringTable.GetString(151778);
                }
            }
            // Compid and ProductKID are single values, not lists. Compid feeds ConditionSql1 and
            // ProductKID feeds ConditionSql2.
            if (!string.IsNullOrWhiteSpace(db.Compid))
            {
                ConditionSql1 = string.Concat(ConditionSql1, Support.StringTable.GetString(1360524), EscapeSqlLiteral(db.Compid), Support.StringTable.GetString(47756));
            }
            if (!string.IsNullOrWhiteSpace(db.ProductKID))
            {
                ConditionSql2 = string.Concat(ConditionSql2, Support.StringTable.GetString(151864), EscapeSqlLiteral(db.ProductKID), Support.StringTable.GetString(90400));
            }
            // Both ends of the range must be non-blank. If only one is given, no date condition is
            // added at all. The bill date range below follows the same rule.
            if (!string.IsNullOrWhiteSpace(db.DispatchDate_Begin) && !string.IsNullOrWhiteSpace(Support.Token049.GetValue(db)))
            {
                string[] range2 = new string[6];
                range2[0] = ConditionSql2;
                range2[1] = Support.StringTable.GetString(151909);
                range2[2] = EscapeSqlLiteral(db.DispatchDate_Begin);
                range2[3] = Support.StringTable.GetString(151970);
                range2[4] = EscapeSqlLiteral(Support.Token049.GetValue(db));
                range2[5] = Support.StringTable.GetString(151997);
                ConditionSql2 = string.Concat(range2);
            }
            if (!string.IsNullOrWhiteSpace(db.BillDate_Begin) && !string.IsNullOrWhiteSpace(db.BillDate_End))
            {
                string[] range1 = new string[6];
                range1[0] = ConditionSql1;
                range1[1] = Support.StringTable.GetString(1360569);
                range1[2] = EscapeSqlLiteral(db.BillDate_Begin);
                range1[3] = Support.StringTable.GetString(47559);
                range1[4] = EscapeSqlLiteral(db.BillDate_End);
                range1[5] = Support.StringTable.GetString(1928);
                ConditionSql1 = string.Concat(range1);
            }
            // This value is read through Support.FlagReader twice, once for the test and once for
            // the clause, and it feeds ConditionSql2.
            if (!string.IsNullOrWhiteSpace(Support.FlagReader.GetValue(db)))
            {
                ConditionSql2 = string.Concat(ConditionSql2, Support.StringTable.GetString(152065), EscapeSqlLiteral(Support.FlagReader.GetValue(db)), Support.StringTable.GetString(90400));
            }
            if (!string.IsNullOrWhiteSpace(Support.SingletonHolder0046.GetValue(db)))
            {
                string carLoads = Support.SingletonHolder0046.GetValue(db);
                char[] carLoadSeparators = new char[1];
                carLoadSeparators[0] = (char)Support.IntConstants.GetInt(78712);
                // The value is split on a single separator character, and input with no separator
                // gives one item. With three items, item 0 gets the 1360659 prefix and the 47756
                // suffix, item 1 gets the 1360706 prefix and the 47756 suffix, and item 2 gets the
                // 1360706 prefix and the 150177 suffix.
                string[] carLoadItems = carLoads.Split(carLoadSeparators);
                for (int i = 0; i < carLoadItems.Length; i++)
                {
                    // A lone item takes its own prefix instead of the first-item prefix, so the
                    // first/last pairing applies only to two or more items. With exactly two
                    // items, item 1 is treated as the last.
                    if (carLoadItems.Length == 1)
                    {
                        ConditionSql1 = string.Concat(ConditionSql1, Support.StringTable.GetString(1360614), EscapeSqlLiteral(carLoadItems[i]), Support.StringTable.GetString(47756));
                    }
                    else if (i == 0)
                    {
                        ConditionSql1 = string.Concat(ConditionSql1, Support.StringTable.GetString(1360659), EscapeSqlLiteral(carLoadItems[i]), Support.StringTable.GetString(47756));
                    }
                    else if (i == carLoadItems.Length - 1)
                    {
                        ConditionSql1 = string.Concat(ConditionSql1, Support.StringTable.GetString(1360706), EscapeSqlLiteral(carLoadItems[i]), Support.StringTable.GetString(150177));
                    }
                    else
                    {
                        ConditionSql1 = string.Concat(ConditionSql1, Support.StringTable.GetString(1360706), EscapeSqlLiteral(carLoadItems[i]), Support.StringTable.GetString(47756));
                    }
                }
            }
            if (!string.IsNullOrWhiteSpace(Support.SingletonHolder0873.GetValue(db)))
            {
                string mobiles = Support.SingletonHolder0873.GetValue(db);
                char[] mobileSeparators = new char[1];
                mobileSeparators[0] = (char)Support.IntConstants.GetInt(78748);
                // Follows the same single/first/middle/last pattern as the list above, with its
                // own separator and fragments, and also feeds ConditionSql1.
                string[] mobileItems = mobiles.Split(mobileSeparators);
                for (int i = 0; i < mobileItems.Length; i++)
                {
                    if (mobileItems.Length == 1)
                    {
                        ConditionSql1 = string.Concat(ConditionSql1, Support.StringTable.GetString(152265), EscapeSqlLiteral(mobileItems[i]), Support.StringTable.GetString(47756));
                    }
                    else if (i == 0)
                    {
                        ConditionSql1 = string.Concat(ConditionSql1, Support.StringTable.GetString(152310), EscapeSqlLiteral(mobileItems[i]), Support.StringTable.GetString(47756));
                    }
                    else if (i == mobileItems.Length - 1)
                    {
                        ConditionSql1 = string.Concat(ConditionSql1, Support.StringTable.GetString(152357), EscapeSqlLiteral(mobileItems[i]), Support.StringTable.GetString(150177));
                    }
                    else
                    {
                        ConditionSql1 = string.Concat(ConditionSql1, Support.StringTable.GetString(152357), EscapeSqlLiteral(mobileItems[i]), Support.StringTable.GetString(47756));
                    }
                }
            }
            if (!string.IsNullOrWhiteSpace(db.BillCode))
            {
                string labels = db.BillCode;
                char[] labelSeparators = new char[1];
                labelSeparators[0] = (char)Support.IntConstants.GetInt(78784);
                // BillCode uses the same list pattern with its own separator. BillCode is read
                // again later by the Overdue filter.
                string[] labelItems = labels.Split(labelSeparators);
                for (int i = 0; i < labelItems.Length; i++)
                {
                    if (labelItems.Length == 1)
                    {
                        ConditionSql1 = string.Concat(ConditionSql1, Support.StringTable.GetString(152400), EscapeSqlLiteral(labelItems[i]), Support.StringTable.GetString(47756));
                    }
                    else if (i == 0)
                    {
                        ConditionSql1 = string.Concat(ConditionSql1, Support.StringTable.GetString(152445), EscapeSqlLiteral(labelItems[i]), Support.StringTable.GetString(47756));
                    }
                    else if (i == labelItems.Length - 1)
                    {
                        ConditionSql1 = string.Concat(ConditionSql1, Support.StringTable.GetString(152492), EscapeSqlLiteral(labelItems[i]), Support.StringTable.GetString(150177));
                    }
                    else
                    {
                        ConditionSql1 = string.Concat(ConditionSql1, Support.StringTable.GetString(152492), EscapeSqlLiteral(labelItems[i]), Support.StringTable.GetString(47756));
                    }
                }
            }
            // Unlike the other two comparisons against these values, this one adds to
            // ConditionSql1.
            if (!string.IsNullOrWhiteSpace(db.DispatchType))
            {
                if (db.DispatchType == Support.StringTable.GetString(70850))
                {
                    ConditionSql1 += Support.StringTable.GetString(1360749);
                }
                else if (db.DispatchType == Support.StringTable.GetString(913))
                {
                    ConditionSql1 += Support.StringTable.GetString(1360969);
                }
            }
            if (!string.IsNullOrWhiteSpace(db.Overdue))
            {
                if (db.Overdue == Support.StringTable.GetString(70850))
                {
                    ConditionSql2 += Support.StringTable.GetString(152989);
                }
                else if (db.Overdue == Support.StringTable.GetString(913))
                {
                    // Here BillCode is used as one whole escaped value, not split as above, and it
                    // goes into ConditionSql2. Without a BillCode, a fixed fragment is appended
                    // instead.
                    if (!string.IsNullOrWhiteSpace(db.BillCode))
                    {
                        ConditionSql2 = string.Concat(ConditionSql2, Support.StringTable.GetString(153779), EscapeSqlLiteral(db.BillCode), Support.StringTable.GetString(7386));
                    }
                    else
                    {
                        ConditionSql2 += Support.StringTable.GetString(154565);
                    }
                }
            }
            // The string table texts around ExtensionNu become a format string, so {0} and {1} in
            // them receive the two condition strings. At this point ExtensionNu holds the
            // replacement chosen above or, if it was blank, its incoming value.
            string query = string.Format(string.Concat(Support.StringTable.GetString(1361179), db.ExtensionNu, Support.StringTable.GetString(1362475)), ConditionSql1, ConditionSql2);
            // Unboxing needs the scalar to be an int, so a null result or another numeric type
            // throws. The count uses the same two conditions as the row query and does not depend
            // on start or length.
            count = (int)Support.SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), query);
            // The nine pieces are joined and then used as a format string, so every spliced piece
            // must be free of unescaped braces. Here length and start are ints, and the incoming
            // ExtensionNu has its braces doubled.
            string[] bD = new string[9];
            bD[0] = Support.StringTable.GetString(1369396);
            bD[1] = db.ExtensionNu;
            bD[2] = Support.StringTable.GetString(1371854);
            bD[3] = length.ToString();
            bD[4] = Support.StringTable.GetString(11648);
            // The incoming value is escaped for SQL first and then for string.Format. Reversing
            // the order would let EscapeSqlLiteral see doubled braces.
            bD[5] = EscapeFormatBraces(EscapeSqlLiteral(originalExtensionNu));
            bD[6] = Support.StringTable.GetString(1372670);
            bD[7] = start.ToString();
            bD[8] = Support.StringTable.GetString(1377330);
            string str2 = string.Format(string.Concat(bD), ConditionSql1, ConditionSql2);
            // Only the first table of the returned set goes back to the caller. The total match
            // count has already been written to count.
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), str2).Tables[0];
        }


        /// <summary>
        /// Doubles every brace so that string.Format outputs it literally. For example, "a{b}"
        /// becomes "a{{b}}", which formats back to "a{b}". A null value is returned as null.
        /// </summary>
        private static string EscapeFormatBraces(string value)
        {
            return value == null ? null : value.Replace("{", "{{").Replace("}", "}}");
        }
    }
}
