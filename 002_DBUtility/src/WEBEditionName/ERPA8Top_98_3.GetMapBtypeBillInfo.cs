/*
 * Builds a SQL filter fragment from a query object and the method's arguments, then runs a count
 * statement to fill the ref count and a data statement whose table is returned. A lookup query
 * runs first, and its row count decides whether the fallback bill-type branch adds one extra
 * clause. Three filter blocks also write a quoted, rejoined list value back onto the query object
 * through setter helpers, so the caller's object changes as a side effect. Every SQL text piece,
 * array size and index comes from StringTable and IntConstants lookups.
 */
using System;
using System.Linq;
using System.Text;

using System.Data;
using System.Data.SqlClient;
using Model;
using System.Data.OleDb;
using Newtonsoft.Json;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public override DataTable GetMapBtypeBillInfo(Model.Web_Query.Query_CarLoadBtypeSummary clbs, string DispatchBillType, string BtypeID, ref int count, string DBName)
        {

            string QueryDateSql = "";
            string SelectSql = "";
            string DenyDateSql = "";
            string FieldName = "";
            string SqlString1 = "";
            string SqlString = "";
            // Each of the three bill-type branches below assigns its own value, and that value is
            // the last argument given to the data query's format string.
            int type = IntConstants.GetInt(70152);

            // This lookup result is used only for its row count in the fallback branch; the query
            // runs on every call, whichever branch is taken.
            DataTable dtquery = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), StringTable.GetString(89122)).Tables[IntConstants.GetInt(70156)];
            // When BillBeginDate is empty the test is a fixed constant; otherwise it compares
            // EndTime's emptiness flag with a constant, so the date clause depends on both fields.
            if ((string.IsNullOrEmpty(clbs.BillBeginDate) ? IntConstants.GetInt(70164) : ((string.IsNullOrEmpty(clbs.EndTime) ? 1 : 0) == IntConstants.GetInt(70160) ? 1 : 0)) != 0)
            {
                string[] str = StringArrayFactory.CreateArray(IntConstants.GetInt(70168));
                // QueryDateSql is still empty here, so the first slot adds nothing and the clause
                // is the fixed text with the begin and end dates spliced between.
                str[IntConstants.GetInt(70172)] = QueryDateSql;
                str[IntConstants.GetInt(70176)] = StringTable.GetString(381627);
                str[IntConstants.GetInt(70180)] = clbs.BillBeginDate;
                str[IntConstants.GetInt(70184)] = StringTable.GetString(47559);
                str[IntConstants.GetInt(70188)] = clbs.EndTime;
                str[IntConstants.GetInt(70192)] = StringTable.GetString(1928);
                QueryDateSql = string.Concat(str);
            }
            if ((string.IsNullOrEmpty(clbs.CarID) ? 1 : 0) == IntConstants.GetInt(70196))
            {
                string quote = StringTable.GetString(1928);
                string separator = StringTable.GetString(190214);
                string values = clbs.CarID;
                // The split uses one separator character, and the join uses a separator string, so
                // a value of three parts comes back as three parts joined by that string with the
                // quote text before and after.
                char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(70200));
                separators[IntConstants.GetInt(70204)] = (char)IntConstants.GetInt(70208);
                // The rebuilt text is stored on clbs; the condition then reads clbs.CarID after
                // this write, so what it appends depends on what the setter changed.
                SingletonHolder1447.SetValue(clbs, string.Concat(quote, string.Join(separator, values.Split(separators).ToArray()), StringTable.GetString(1928)));
                QueryDateSql = SingletonHolder28.AppendCondition(QueryDateSql, StringTable.GetString(949684), clbs.CarID, StringTable.GetString(27700));
            }
            // Same split, rejoin and write-back as the block above, but through a reader and
            // writer pair on clbs, and the appended condition reads the value again after the
            // write.
            if ((string.IsNullOrEmpty(CarLoadStringReader.GetValue(clbs)) ? 1 : 0) == IntConstants.GetInt(70212))
            {
                string quote = StringTable.GetString(1928);
                string separator = StringTable.GetString(190214);
                string values = CarLoadStringReader.GetValue(clbs);
                char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(70216));
                separators[IntConstants.GetInt(70220)] = (char)IntConstants.GetInt(70224);
                DuskySpire.SetValue(clbs, string.Concat(quote, string.Join(separator, values.Split(separators).ToArray()), StringTable.GetString(1928)));
                QueryDateSql = SingletonHolder28.AppendCondition(QueryDateSql, StringTable.GetString(949725), CarLoadStringReader.GetValue(clbs), StringTable.GetString(27700));
            }
            // A third list value goes through the same rebuild, written through a setter and then
            // read back through the getter for its condition.
            if ((string.IsNullOrEmpty(SingletonHolder0016.GetValue(clbs)) ? 1 : 0) == IntConstants.GetInt(70228))
            {
                string quote = StringTable.GetString(1928);
                string separator = StringTable.GetString(190214);
                string values = SingletonHolder0016.GetValue(clbs);
                char[] separators = CharArrayFactory.CreateArray(IntConstants.GetInt(70232));
                separators[IntConstants.GetInt(70236)] = (char)IntConstants.GetInt(70240);
                SingletonHolder1322.SetValue(clbs, string.Concat(quote, string.Join(separator, values.Split(separators).ToArray()), StringTable.GetString(1928)));
                QueryDateSql = SingletonHolder28.AppendCondition(QueryDateSql, StringTable.GetString(949883), SingletonHolder0016.GetValue(clbs), StringTable.GetString(27700));
            }
            if ((string.IsNullOrEmpty(BtypeID) ? 1 : 0) == IntConstants.GetInt(70244))
            {
                // BtypeID is appended with the plain quote text as its closing piece, not the
                // closing text used for the list values.
                QueryDateSql = SingletonHolder28.AppendCondition(QueryDateSql, StringTable.GetString(949924), BtypeID, StringTable.GetString(1928));
            }
            // The first two branches share the same field name, select text and second filter text
            // and differ only in type and the appended clause; the fallback uses different texts
            // and may add one more clause.
            if (string.Equals(DispatchBillType, StringTable.GetString(83887)))
            {
                FieldName = StringTable.GetString(4010);
                SelectSql = StringTable.GetString(83795);
                DenyDateSql = StringTable.GetString(83812);
                type = IntConstants.GetInt(70248);
                QueryDateSql = SingletonHolder0104.Append(QueryDateSql, StringTable.GetString(949967));
            }
            else if (string.Equals(DispatchBillType, StringTable.GetString(83831)))
            {
                FieldName = StringTable.GetString(4010);
                SelectSql = StringTable.GetString(83795);
                DenyDateSql = StringTable.GetString(83812);
                type = IntConstants.GetInt(70252);
                QueryDateSql = SingletonHolder0104.Append(QueryDateSql, StringTable.GetString(950046));
            }
            else
            {
                FieldName = StringTable.GetString(4078);
                SelectSql = StringTable.GetString(83939);
                DenyDateSql = StringTable.GetString(83958);
                QueryDateSql = SingletonHolder0104.Append(QueryDateSql, StringTable.GetString(950129));
                type = IntConstants.GetInt(70256);
                // The extra clause depends on the lookup table run at the start having more rows
                // than a constant threshold.
                if (dtquery.Rows.Count > IntConstants.GetInt(70260))
                {
                    QueryDateSql = SingletonHolder0104.Append(QueryDateSql, StringTable.GetString(950180));
                }
            }
            // Only three status texts add a clause; any other status leaves the filter unchanged.
            if ((string.IsNullOrEmpty(clbs.BillStatus) ? 1 : 0) == IntConstants.GetInt(70264))
            {
                if (string.Equals(clbs.BillStatus, StringTable.GetString(70850)))
                {
                    // FieldName set by the bill-type branch above is passed in here, so that
                    // branch must run before this status filter.
                    QueryDateSql = SingletonHolder28.AppendCondition(QueryDateSql, StringTable.GetString(950215), FieldName, StringTable.GetString(950425));
                }
                else if (string.Equals(clbs.BillStatus, StringTable.GetString(913)))
                {
                    QueryDateSql = SingletonHolder28.AppendCondition(QueryDateSql, StringTable.GetString(950215), FieldName, StringTable.GetString(950474));
                }
                else if (string.Equals(clbs.BillStatus, StringTable.GetString(71442)))
                {
                    QueryDateSql = SingletonHolder28.AppendCondition(QueryDateSql, StringTable.GetString(950523), FieldName, StringTable.GetString(90400));
                }
            }
            string[] fields = SelfHolder100.GetFields(this, DBName);
            // An empty entry at one index causes two entries to be filled with fixed texts, giving
            // the format arguments below non-empty values.
            if (string.IsNullOrEmpty(fields[IntConstants.GetInt(70268)]))
            {
                fields[IntConstants.GetInt(70272)] = StringTable.GetString(27961);
                fields[IntConstants.GetInt(70276)] = StringTable.GetString(950749);
            }
            if (string.IsNullOrEmpty(fields[IntConstants.GetInt(70280)]))
            {
                fields[IntConstants.GetInt(70284)] = StringTable.GetString(27961);
                fields[IntConstants.GetInt(70288)] = StringTable.GetString(950749);
            }

            SqlString = string.Format(StringTable.GetString(950760), QueryDateSql, DenyDateSql);
            // ExecuteScalar returns object, so the cast to int throws if the statement yields null
            // or a non-int value.
            count = (int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), SqlString);

            string StrSql1 = StringTable.GetString(952582);
            // Nine arguments fill the data query's placeholders: the filter, the select text, four
            // field entries, the second filter text, the field name and type, so the format string
            // must use matching positions.
            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(70292));
            args[IntConstants.GetInt(70296)] = QueryDateSql;
            args[IntConstants.GetInt(70300)] = SelectSql;
            args[IntConstants.GetInt(70304)] = fields[IntConstants.GetInt(70308)];
            args[IntConstants.GetInt(70312)] = fields[IntConstants.GetInt(70316)];
            args[IntConstants.GetInt(70320)] = fields[IntConstants.GetInt(70324)];
            args[IntConstants.GetInt(70328)] = fields[IntConstants.GetInt(70332)];
            args[IntConstants.GetInt(70336)] = DenyDateSql;
            args[IntConstants.GetInt(70340)] = FieldName;
            args[IntConstants.GetInt(70344)] = type;
            SqlString1 = string.Format(StrSql1, args);

            // Returns one table from the data query; count comes from a separate statement with
            // the same filter, so both describe the same rows.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), SqlString1).Tables[IntConstants.GetInt(70348)];
        }
    }
}
