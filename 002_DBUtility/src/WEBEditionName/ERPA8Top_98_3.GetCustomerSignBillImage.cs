/*
 * Builds SQL text by joining fragments from Helpers.StringTable with caller values, most of them
 * passed through SqlText, and runs it on the helper that SQLDBManger.getDbHelper returns for
 * DBName. Two methods return one page of rows and set a total through ref count; two write a
 * record and return what ExecuteSql returns; one reads rows by bill and customer id. FillStrings
 * and FillObjects place arguments into arrays whose sizes and slot positions come from
 * Helpers.IntConstants, and string.Concat or string.Format then join those arrays.
 */
using System.Data;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// Builds four condition strings (str, str2, str3 from btypeid and the dates, str4 from
        /// etypeid) plus an extra fragment zero2. It runs a count query first and then a page
        /// query, each on its own helper, so rows can change between the two.
        /// </summary>
        public override DataTable GetCustomerSignBillImage(string btypeid, string etypeid, string begindate, string enddate, string zero, int page, int pagesize, ref int count, string DBName)
        {
            var str = "";
            var str2 = "";
            var str3 = "";
            var str4 = "";
            var zero2 = "";
            // The emptiness of btypeid, as 1 or 0, is compared with a looked-up integer rather
            // than tested directly. On a match, the same quoted btypeid is appended into three
            // conditions, each with its own leading fragment.
            if ((string.IsNullOrEmpty(btypeid) ? 1 : 0) == Helpers.IntConstants.GetInt(54848))
            {
                str = Helpers.SingletonHolder28.AppendCondition(str, Helpers.StringTable.GetString(519744), SqlText(btypeid), Helpers.StringTable.GetString(1928));
                str2 = Helpers.SingletonHolder28.AppendCondition(str2, Helpers.StringTable.GetString(519783), SqlText(btypeid), Helpers.StringTable.GetString(1928));
                str3 = Helpers.SingletonHolder28.AppendCondition(str3, Helpers.StringTable.GetString(519818), SqlText(btypeid), Helpers.StringTable.GetString(1928));
            }
            if ((string.IsNullOrEmpty(etypeid) ? 1 : 0) == Helpers.IntConstants.GetInt(54852))
            {
                str4 = Helpers.SingletonHolder28.AppendCondition(str4, Helpers.StringTable.GetString(519855), SqlText(etypeid), Helpers.StringTable.GetString(1928));
            }
            // If begindate is empty, the result depends only on GetInt(54860) being non-zero.
            // Otherwise it depends on whether enddate's emptiness matches GetInt(54856).
            var hasDateRange = string.IsNullOrEmpty(begindate)
                ? Helpers.IntConstants.GetInt(54860) != 0
                : (string.IsNullOrEmpty(enddate) ? 1 : 0) == Helpers.IntConstants.GetInt(54856);
            if (hasDateRange)
            {
                // Both dates are overwritten with their SqlText form, so every later use sees the
                // converted text.
                begindate = SqlText(begindate);
                enddate = SqlText(enddate);
                str = string.Concat(FillStrings(54864, str, Helpers.StringTable.GetString(519888), begindate, Helpers.StringTable.GetString(519945), enddate, Helpers.StringTable.GetString(89339)));
                str2 = string.Concat(FillStrings(54892, str2, Helpers.StringTable.GetString(519978), begindate, Helpers.StringTable.GetString(519945), enddate, Helpers.StringTable.GetString(89339)));
                str3 = string.Concat(FillStrings(54920, str3, Helpers.StringTable.GetString(520031), begindate, Helpers.StringTable.GetString(237335), enddate, Helpers.StringTable.GetString(1928)));
            }
            // zero2 gains a fragment only when zero is null or empty; any other value leaves zero2
            // empty.
            if (string.IsNullOrEmpty(zero))
            {
                zero2 = Helpers.SingletonHolder0104.Concat(zero2, Helpers.StringTable.GetString(520084));
            }
            var countHelper = DBUtility.DBManager.SQLDBManger.getDbHelper(DBName);
            // The template is formatted twice: first with the five condition strings, then with an
            // object array sized by GetInt(54972). Any brace left in the first result is therefore
            // parsed again as a format item.
            var countSql = string.Format(
                string.Format(Helpers.StringTable.GetString(520207), FillObjects(54948, str, str3, str2, str4, zero2)),
                Helpers.ObjectArrayFactory.CreateArray(Helpers.IntConstants.GetInt(54972)));
            var countSet = Helpers.SingletonHolder022.ExecuteDataSet(countHelper, countSql);
            // The total is the number of rows the count query returns, not a scalar value it
            // selects.
            count = countSet.Tables[Helpers.IntConstants.GetInt(54976)].Rows.Count;

            var pageHelper = DBUtility.DBManager.SQLDBManger.getDbHelper(DBName);
            // Arguments run pagesize, the four conditions, page, the same four conditions again,
            // then zero2. The template must use that order.
            var pageSql = string.Format(Helpers.StringTable.GetString(526107), FillObjects(54980, pagesize, str, str3, str2, str4, page, str, str3, str2, str4, zero2));
            return Helpers.SingletonHolder022.ExecuteDataSet(pageHelper, pageSql).Tables[Helpers.IntConstants.GetInt(55028)];
        }

        public override int NewSeniorCallPlanning(string billid, string etypeid, string date, string name, string DBName)
        {
            var stringBuilder = Helpers.MapleForge.Create();
            var now = System.DateTime.Now;
            // The name and date values are followed by the current local time, formatted with a
            // pattern from the string table. date appears twice.
            var parts = FillStrings(55156,
                Helpers.StringTable.GetString(542272), SqlText(billid),
                Helpers.StringTable.GetString(542634), SqlText(etypeid),
                Helpers.StringTable.GetString(190214), SqlText(name),
                Helpers.StringTable.GetString(190214), SqlText(date),
                Helpers.StringTable.GetString(190214), SqlText(date),
                Helpers.StringTable.GetString(542647),
                Helpers.SingletonSentinel141.FormatDate(ref now, Helpers.StringTable.GetString(27576)),
                Helpers.StringTable.GetString(235814));
            stringBuilder.Append(string.Concat(parts));
            return Helpers.SingletonHolder482.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), stringBuilder.ToString());
        }

        public override int UpdateSeniorCallPlanning(string billid, string etypeid, string date, string name, string DBName)
        {
            var stringBuilder = Helpers.MapleForge.Create();
            // billid is placed last, after the etypeid, name and two date values.
            var parts = FillStrings(55212,
                Helpers.StringTable.GetString(542716), SqlText(etypeid),
                Helpers.StringTable.GetString(542801), SqlText(name),
                Helpers.StringTable.GetString(542828), SqlText(date),
                Helpers.StringTable.GetString(542853), SqlText(date),
                Helpers.StringTable.GetString(542876), SqlText(billid),
                Helpers.StringTable.GetString(396744));
            stringBuilder.Append(string.Concat(parts));
            return Helpers.SingletonHolder482.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), stringBuilder.ToString());
        }

        public override DataTable SelectCustomersByCusId(string billid, string customerid, string DBName)
        {
            var stringBuilder = Helpers.MapleForge.Create();
            var parts = FillStrings(55260,
                Helpers.StringTable.GetString(542909), SqlText(billid),
                Helpers.StringTable.GetString(543020), SqlText(customerid),
                Helpers.StringTable.GetString(1928));
            stringBuilder.Append(string.Concat(parts));
            var dataSet = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), stringBuilder.ToString());
            return dataSet.Tables[Helpers.IntConstants.GetInt(55284)];
        }

        /// <summary>
        /// whereText is built once and shared by the count query and the page query, so both filter
        /// the same way.
        /// </summary>
        public override DataTable GetTableBtypeLode(int page, int pagesize, ref int count, string where, string DBName)
        {
            var stringBuilder = Helpers.InstanceHolder0713.Create("");
            // A non-empty where clause is wrapped between two fixed fragments. Otherwise whereText
            // stays "".
            if ((string.IsNullOrEmpty(where) ? 1 : 0) == Helpers.IntConstants.GetInt(55288))
            {
                stringBuilder.Append(string.Concat(Helpers.StringTable.GetString(543057), where, Helpers.StringTable.GetString(47756)));
            }
            var whereText = stringBuilder.ToString();
            var cmdText = Helpers.SingletonHolder0104.Concat(Helpers.StringTable.GetString(543100), whereText);
            // The scalar is unboxed straight to int. The command must therefore return a boxed
            // Int32, or the cast throws.
            count = (int)Helpers.SingletonHolder0173.GetSingle(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), cmdText);
            var stringBuilder2 = Helpers.MapleForge.Create();
            var parts = FillStrings(55292,
                Helpers.StringTable.GetString(39311),
                Helpers.SingletonHolder0116.ToStringFromRef(ref pagesize),
                Helpers.StringTable.GetString(543221),
                whereText,
                Helpers.StringTable.GetString(543399),
                Helpers.SingletonHolder0116.ToStringFromRef(ref page),
                Helpers.StringTable.GetString(543460),
                whereText,
                Helpers.StringTable.GetString(543567));
            // The joined text goes through string.Format again, so braces inside whereText are
            // read as format items.
            stringBuilder2.Append(string.Format(string.Concat(parts), Helpers.ObjectArrayFactory.CreateArray(Helpers.IntConstants.GetInt(55332))));
            var dataSet = Helpers.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), stringBuilder2.ToString());
            return dataSet.Tables[Helpers.IntConstants.GetInt(55336)];
        }

        /// <summary>
        /// Creates an array of length GetInt(sizeKey) and puts parts[i] at index GetInt(sizeKey +
        /// 4*(i+1)). For example, with sizeKey 54864 the first part goes to slot GetInt(54868) and
        /// the seventh to slot GetInt(54892). In this file each call's keys end at or just below
        /// the next key used elsewhere, so adding a part reads a key another call already uses.
        /// Slots left null add nothing when passed to string.Concat.
        /// </summary>
        private static string[] FillStrings(int sizeKey, params string[] parts)
        {
            var array = Helpers.StringArrayFactory.CreateArray(Helpers.IntConstants.GetInt(sizeKey));
            for (var i = 0; i < parts.Length; i++)
            {
                array[Helpers.IntConstants.GetInt(sizeKey + 4 * (i + 1))] = parts[i];
            }
            return array;
        }

        /// <summary>
        /// Uses the same slot scheme as FillStrings, but for format arguments of any type. For
        /// example, key 54980 with eleven values reads slot keys 54984 through 55024.
        /// </summary>
        private static object[] FillObjects(int sizeKey, params object[] values)
        {
            var array = Helpers.ObjectArrayFactory.CreateArray(Helpers.IntConstants.GetInt(sizeKey));
            for (var i = 0; i < values.Length; i++)
            {
                array[Helpers.IntConstants.GetInt(sizeKey + 4 * (i + 1))] = values[i];
            }
            return array;
        }
    }
}
