/*
 * Imports promotion records for a date range and, for each bill that gets inserted, runs follow-up
 * steps such as adding its gift rows. ImportWaysOfGivingData queries source rows for the given
 * dates and builds one insert statement per row from a format string. It runs each insert
 * separately against the database named by DBName. When an insert affects rows, a helper reached
 * through Support is called with the bill ID, and four more helpers run only if that call's count
 * passes a looked-up threshold. GetPromoCycle turns a cycle code into text by testing for fixed
 * characters, and InsertGift collects a bill's detail rows into one batched statement.
 */
namespace DBUtility.WEBEditionName
{
    using DBUtility;
    using DBUtility.WEBEditionName.Lookups;
    using System;
    using System.Data;
    using System.Linq;

    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        public override bool ImportWaysOfGivingData(string LoginId, string staDate, string endDate1, string DBName)
        {
            // The query format takes three arguments: the escaped start date, the escaped end
            // date, and the current time formatted with the same pattern used later for each row's
            // dates.
            string strDDID = LiteralStrings.GetString(736281);
            string dt3 = staDate;
            string dt4 = endDate1;
            DateTime now = DateTime.Now;
            string strPromoInfo = string.Format(strDDID, EscapeSqlText(dt3), EscapeSqlText(dt4), Support.SingletonSentinel141.FormatDate(ref now, LiteralStrings.GetString(29762)));
            // A helper is obtained from ConnectionFactory for DBName, and the result table at a
            // looked-up index is used.
            DataTable table = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), strPromoInfo).Tables[IntLookup.GetInt(160300)];
            string sqlInsert = string.Empty;
            string startDate = string.Empty;
            string endDate = string.Empty;
            string cycleText = string.Empty;
            string billNumberID = string.Empty;
            // If the result has too few rows, the method returns before any insert, with a flag
            // taken from IntLookup and compared with zero.
            if (table.Rows.Count <= IntLookup.GetInt(160304))
            {
                return IntLookup.GetInt(160404) != 0;
            }
            // The loop's start index and step both come from IntLookup.
            for (int i = IntLookup.GetInt(160308); i < table.Rows.Count; i += IntLookup.GetInt(160396))
            {
                billNumberID = table.Rows[i][LiteralStrings.GetString(739295)].ToString();
                // Convert.ToDateTime parses the column text and throws if the text cannot be
                // parsed; rows inserted in earlier iterations stay, because each insert runs on
                // its own.
                now = Convert.ToDateTime(table.Rows[i][LiteralStrings.GetString(691784)].ToString());
                startDate = Support.SingletonSentinel141.FormatDate(ref now, LiteralStrings.GetString(29762));
                now = Convert.ToDateTime(table.Rows[i][LiteralStrings.GetString(691803)].ToString());
                endDate = Support.SingletonSentinel141.FormatDate(ref now, LiteralStrings.GetString(29762));
                // The cycle text is computed once per row and used twice below, once as the raw
                // text and once to produce a count.
                cycleText = Support.SingletonHolder0713.Invoke(this, table.Rows[i][LiteralStrings.GetString(739300)].ToString());
                string strInsert = LiteralStrings.GetString(739317);
                object[] values = ObjectArrayFactory.CreateArray(IntLookup.GetInt(160312));
                values[IntLookup.GetInt(160316)] = billNumberID;
                values[IntLookup.GetInt(160320)] = table.Rows[i][LiteralStrings.GetString(740713)].ToString();
                values[IntLookup.GetInt(160324)] = table.Rows[i][LiteralStrings.GetString(229574)].ToString();
                // LoginId is the only value escaped here; the other column texts go into the
                // format exactly as they were read.
                values[IntLookup.GetInt(160328)] = EscapeSqlText(LoginId);
                int madeDateIndex = IntLookup.GetInt(160332);
                now = DateTime.Now;
                // The current time is converted to text, and then one fixed substring in it is
                // replaced by another.
                values[madeDateIndex] = Support.InstanceHolder1172.Convert(ref now).Replace(LiteralStrings.GetString(2186), LiteralStrings.GetString(6467));
                values[IntLookup.GetInt(160336)] = startDate;
                values[IntLookup.GetInt(160340)] = endDate;
                int countIndex = IntLookup.GetInt(160344);
                char[] separator = Support.CharArrayFactory.CreateArray(IntLookup.GetInt(160348));
                separator[IntLookup.GetInt(160352)] = (char)IntLookup.GetInt(160356);
                // The count is the number of pieces after splitting on the single separator
                // character. A text with two separators gives 3, and a text with none gives 1,
                // even when the text is empty, because Split still returns one element.
                values[countIndex] = cycleText.Split(separator).Length;
                values[IntLookup.GetInt(160360)] = cycleText;
                values[IntLookup.GetInt(160364)] = table.Rows[i][LiteralStrings.GetString(740730)].ToString();
                values[IntLookup.GetInt(160368)] = table.Rows[i][LiteralStrings.GetString(740749)].ToString();
                values[IntLookup.GetInt(160372)] = IntLookup.GetInt(160376);
                values[IntLookup.GetInt(160380)] = table.Rows[i][LiteralStrings.GetString(229778)].ToString();
                // This is stored as a DateTime object, so string.Format renders it with the
                // current culture's default format.
                values[IntLookup.GetInt(160384)] = DateTime.Now;
                sqlInsert = string.Format(strInsert, values);
                // The affected-row count returned by this insert decides whether the follow-up
                // helpers run for this bill.
                int affected = DbExecutor.Execute(ConnectionFactory.GetDbHelper(DBName), sqlInsert);
                if (affected > IntLookup.GetInt(160388))
                {
                    // All follow-up helpers receive the same bill ID and DBName and are called in
                    // this fixed order.
                    int giftRows = Support.SingletonHolder1466.Invoke(this, billNumberID, DBName);
                    if (giftRows > IntLookup.GetInt(160392))
                    {
                        Support.SingletonHolder146.Invoke(this, billNumberID, DBName);
                        Support.SingletonHolder30.Invoke(this, billNumberID, DBName);
                        Support.SingletonHolder1243.Invoke(this, billNumberID, DBName);
                        Support.SingletonHolder49.Invoke(this, billNumberID, DBName);
                    }
                }
            }
            return IntLookup.GetInt(160400) != 0;
        }

        /// <summary>
        /// Tests the input for seven fixed characters and appends a fixed piece of text for each
        /// one found. The output order follows the order of the checks rather than the input, and a
        /// character repeated in the input adds its piece only once. A null cycle makes
        /// Enumerable.Contains throw ArgumentNullException.
        /// </summary>
        internal string GetPromoCycle(string cycle)
        {
            string str = string.Empty;
            if (cycle.Contains<char>((char)IntLookup.GetInt(160408)))
            {
                str = LiteralStrings.GetString(740764);
            }
            if (cycle.Contains<char>((char)IntLookup.GetInt(160412)))
            {
                str = string.Concat(str, LiteralStrings.GetString(740771));
            }
            if (cycle.Contains<char>((char)IntLookup.GetInt(160416)))
            {
                str = string.Concat(str, LiteralStrings.GetString(740778));
            }
            if (cycle.Contains<char>((char)IntLookup.GetInt(160420)))
            {
                str = string.Concat(str, LiteralStrings.GetString(740785));
            }
            if (cycle.Contains<char>((char)IntLookup.GetInt(160424)))
            {
                str = string.Concat(str, LiteralStrings.GetString(740792));
            }
            if (cycle.Contains<char>((char)IntLookup.GetInt(160428)))
            {
                str = string.Concat(str, LiteralStrings.GetString(740799));
            }
            if (cycle.Contains<char>((char)IntLookup.GetInt(160432)))
            {
                str = string.Concat(str, LiteralStrings.GetString(740806));
            }
            // The emptiness test is turned into 1 or 0 and compared with a looked-up value. When
            // they match, Remove cuts a looked-up number of characters starting a looked-up offset
            // from the end, so str must be at least that long.
            if ((string.IsNullOrEmpty(str) ? 1 : 0) == IntLookup.GetInt(160436))
            {
                str = str.Remove(str.Length - IntLookup.GetInt(160440), IntLookup.GetInt(160444));
            }
            return str;
        }

        /// <summary>
        /// Selects the detail rows for BillNumberID and, for each one, reads two related lookups.
        /// It formats one statement per row and concatenates them, then executes the batch once and
        /// returns the count from DbExecutor.Execute.
        /// </summary>
        private int InsertGift(string BillNumberID, string DBName)
        {
            string strGift = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(740813), BillNumberID, LiteralStrings.GetString(396744));
            DataTable table = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), strGift).Tables[IntLookup.GetInt(160448)];
            string str8 = string.Empty;
            string str9 = string.Empty;
            string str10 = string.Empty;
            if (table.Rows.Count > IntLookup.GetInt(160452))
            {
                // The same variable is cleared and reused to accumulate the batched statements.
                strGift = string.Empty;
                for (int i = IntLookup.GetInt(160456); i < table.Rows.Count; i += IntLookup.GetInt(160528))
                {
                    // These are reset for each row, so a lookup that finds nothing leaves them
                    // empty instead of carrying over the previous row's values.
                    str9 = string.Empty;
                    str10 = string.Empty;
                    str8 = table.Rows[i][LiteralStrings.GetString(740943)].ToString();
                    string str5 = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(693621), str8, LiteralStrings.GetString(1928));
                    DataTable table2 = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), str5).Tables[IntLookup.GetInt(160460)];
                    // This lookup is optional; if it returns no rows, the two fields go in as
                    // empty strings.
                    if (table2.Rows.Count > IntLookup.GetInt(160464))
                    {
                        str9 = table2.Rows[IntLookup.GetInt(160468)][LiteralStrings.GetString(104475)].ToString();
                        str10 = table2.Rows[IntLookup.GetInt(160472)][LiteralStrings.GetString(104523)].ToString();
                    }
                    string str6 = ConditionBuilder.BuildSelectSql(LiteralStrings.GetString(2236404), str8, LiteralStrings.GetString(1928));
                    DataTable table3 = DbCommandFactory.ExecuteDataSet(ConnectionFactory.GetDbHelper(DBName), str6).Tables[IntLookup.GetInt(160476)];
                    string str11 = LiteralStrings.GetString(741090);
                    object[] objArray2 = ObjectArrayFactory.CreateArray(IntLookup.GetInt(160480));
                    objArray2[IntLookup.GetInt(160484)] = BillNumberID;
                    objArray2[IntLookup.GetInt(160488)] = str8;
                    // table3 is read without a row-count check, so the second lookup must return
                    // at least one row for every detail ID.
                    objArray2[IntLookup.GetInt(160492)] = table3.Rows[IntLookup.GetInt(160496)][LiteralStrings.GetString(229441)].ToString();
                    objArray2[IntLookup.GetInt(160500)] = table3.Rows[IntLookup.GetInt(160504)][LiteralStrings.GetString(404510)].ToString();
                    objArray2[IntLookup.GetInt(160508)] = table.Rows[i][LiteralStrings.GetString(9630)].ToString();
                    objArray2[IntLookup.GetInt(160512)] = str9;
                    objArray2[IntLookup.GetInt(160516)] = str10;
                    objArray2[IntLookup.GetInt(160520)] = DateTime.Now;
                    objArray2[IntLookup.GetInt(160524)] = "";
                    // Each formatted statement is appended, and nothing is executed inside the
                    // loop.
                    strGift = string.Concat(strGift, string.Format(str11, objArray2));
                }
            }
            return DbExecutor.Execute(ConnectionFactory.GetDbHelper(DBName), strGift);
        }
    }
}
