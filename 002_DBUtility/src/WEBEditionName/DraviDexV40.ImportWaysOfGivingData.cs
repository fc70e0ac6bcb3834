/*
 * Imports bill records for a date range, writes one insert row per bill, and runs gift follow-up
 * steps for bills that have gifts. ImportWaysOfGivingData queries the bills, builds each insert
 * from the row's cells through ReadCell and runs it at once. InsertGift gathers all gift rows for
 * one bill into a single SQL batch and runs it in one call. QueryFirstTable, CountRows and
 * ReadCell are the shared helpers for query, count and cell access; every column name, index and
 * literal is fetched through Lookups by key.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        /// <summary>
        /// Imports bills between staDate and endDate1 from DBName, stamping each insert with
        /// LoginId and the current time; the returned flag is a looked-up constant and does not
        /// depend on how many inserts succeeded.
        /// </summary>
        public override bool ImportWaysOfGivingData(string LoginId, string staDate, string endDate1, string DBName)
        {
            string sqlMemPayTemplate = Lookups.LiteralStrings.GetString(736281);
            string InsertDB = staDate;
            string endDate = endDate1;
            DateTime now = DateTime.Now;
            // Both range dates pass through EscapeSqlText before they go into the template; the
            // current time is passed with a looked-up string as a third argument.
            string sqlMemPay = string.Format(sqlMemPayTemplate, EscapeSqlText(InsertDB), EscapeSqlText(endDate), Support.SingletonSentinel141.Invoke(ref now, Lookups.LiteralStrings.GetString(29762)));
            DataTable dtMemPay = QueryFirstTable(DBName, sqlMemPay, 235000);

            string insertSql = string.Empty;
            string startTime = string.Empty;
            string endTime = string.Empty;
            string cycle = string.Empty;
            string billName = string.Empty;
            // When the row count does not exceed the looked-up threshold, no inserts run and the
            // else branch's constant is returned.
            if (CountRows(dtMemPay) > Lookups.IntLookup.GetInt(235004))
            {
                // Start index and step are looked-up values; CountRows is read again on each pass,
                // so the bound tracks the table as it stands.
                for (int i = Lookups.IntLookup.GetInt(235008); i < CountRows(dtMemPay); i += Lookups.IntLookup.GetInt(235096))
                {
                    billName = ReadCell(dtMemPay, i, 739295);
                    // Convert.ToDateTime throws if the cell text is not a date, which ends the
                    // import partway through.
                    DateTime date = Convert.ToDateTime(ReadCell(dtMemPay, i, 691784));
                    startTime = Support.SingletonSentinel141.Invoke(ref date, Lookups.LiteralStrings.GetString(29762));
                    date = Convert.ToDateTime(ReadCell(dtMemPay, i, 691803));
                    endTime = Support.SingletonSentinel141.Invoke(ref date, Lookups.LiteralStrings.GetString(29762));
                    cycle = Support.SingletonHolder0775.Invoke(this, ReadCell(dtMemPay, i, 739300));

                    string insertTemplate = Lookups.LiteralStrings.GetString(739317);
                    // The array length and every slot index below come from lookups, so each slot
                    // must match a placeholder in the looked-up insert template.
                    object[] args = Lookups.ObjectArrayFactory.CreateArray(Lookups.IntLookup.GetInt(235012));
                    args[Lookups.IntLookup.GetInt(235016)] = billName;
                    args[Lookups.IntLookup.GetInt(235020)] = ReadCell(dtMemPay, i, 740713);
                    args[Lookups.IntLookup.GetInt(235024)] = ReadCell(dtMemPay, i, 229574);
                    args[Lookups.IntLookup.GetInt(235028)] = EscapeSqlText(LoginId);
                    DateTime sendTime = DateTime.Now;
                    // Every occurrence of one looked-up string in the formatted send time is
                    // replaced with another before the value is stored.
                    args[Lookups.IntLookup.GetInt(235032)] = Support.InstanceHolder1172.Invoke(ref sendTime).Replace(Lookups.LiteralStrings.GetString(2186), Lookups.LiteralStrings.GetString(6467));
                    args[Lookups.IntLookup.GetInt(235036)] = startTime;
                    args[Lookups.IntLookup.GetInt(235040)] = endTime;
                    char[] separators = Support.CharArrayFactory.CreateArray(Lookups.IntLookup.GetInt(235048));
                    separators[Lookups.IntLookup.GetInt(235052)] = (char)Lookups.IntLookup.GetInt(235056);
                    // Counts the pieces of cycle split on one looked-up character: a cycle with
                    // two such characters gives 3, and an empty cycle gives 1.
                    args[Lookups.IntLookup.GetInt(235044)] = cycle.Split(separators).Length;
                    args[Lookups.IntLookup.GetInt(235060)] = cycle;
                    args[Lookups.IntLookup.GetInt(235064)] = ReadCell(dtMemPay, i, 740730);
                    args[Lookups.IntLookup.GetInt(235068)] = ReadCell(dtMemPay, i, 740749);
                    args[Lookups.IntLookup.GetInt(235072)] = Lookups.IntLookup.GetInt(235076);
                    args[Lookups.IntLookup.GetInt(235080)] = ReadCell(dtMemPay, i, 229778);
                    // DateTime.Now is read again for each row, so the rows of one import can carry
                    // different stamps.
                    args[Lookups.IntLookup.GetInt(235084)] = DateTime.Now;
                    insertSql = string.Format(insertTemplate, args);

                    int affected = Lookups.DbExecutor.Invoke(Lookups.ConnectionFactory.GetDbHelper(DBName), insertSql);
                    // Gift handling runs only when the insert affected more rows than the
                    // looked-up threshold.
                    if (affected > Lookups.IntLookup.GetInt(235088))
                    {
                        int giftCount = Support.SingletonSentinel122.Invoke(this, billName, DBName);
                        // The four helpers below run in this order with the same bill and store,
                        // and only when the count is above its threshold.
                        if (giftCount > Lookups.IntLookup.GetInt(235092))
                        {
                            Support.SentinelEmpty102.Invoke(this, billName, DBName);
                            Support.MethodProxy.Invoke(this, billName, DBName);
                            Support.Holder127.Invoke(this, billName, DBName);
                            Support.InstanceHolder084.Invoke(this, billName, DBName);
                        }
                    }
                }
                return Lookups.IntLookup.GetInt(235100) != 0;
            }
            else return Lookups.IntLookup.GetInt(235104) != 0;
        }

        /// <summary>
        /// 获取优惠周期
        /// </summary>
        internal string GetPromoCycle(string cycle)
        {
            // Each of the seven checks appends its own fragment. Output order follows the check
            // order, not the input: a cycle holding the first and third checked characters gives
            // fragment one followed by fragment three.
            string PHPEditionModule = string.Empty;
            if (cycle.Contains((char)Lookups.IntLookup.GetInt(235108)))
            {
                PHPEditionModule = Lookups.LiteralStrings.GetString(740764);
            }
            if (cycle.Contains((char)Lookups.IntLookup.GetInt(235112)))
            {
                PHPEditionModule = string.Concat(PHPEditionModule, Lookups.LiteralStrings.GetString(740771));
            }
            if (cycle.Contains((char)Lookups.IntLookup.GetInt(235116)))
            {
                PHPEditionModule = string.Concat(PHPEditionModule, Lookups.LiteralStrings.GetString(740778));
            }
            if (cycle.Contains((char)Lookups.IntLookup.GetInt(235120)))
            {
                PHPEditionModule = string.Concat(PHPEditionModule, Lookups.LiteralStrings.GetString(740785));
            }
            if (cycle.Contains((char)Lookups.IntLookup.GetInt(235124)))
            {
                PHPEditionModule = string.Concat(PHPEditionModule, Lookups.LiteralStrings.GetString(740792));
            }
            if (cycle.Contains((char)Lookups.IntLookup.GetInt(235128)))
            {
                PHPEditionModule = string.Concat(PHPEditionModule, Lookups.LiteralStrings.GetString(740799));
            }
            if (cycle.Contains((char)Lookups.IntLookup.GetInt(235132)))
            {
                PHPEditionModule = string.Concat(PHPEditionModule, Lookups.LiteralStrings.GetString(740806));
            }
            // When the emptiness test equals the looked-up flag, a looked-up number of characters
            // is removed, starting a looked-up offset back from the end.
            if (string.IsNullOrEmpty(PHPEditionModule) == (Lookups.IntLookup.GetInt(235136) != 0)) PHPEditionModule = PHPEditionModule.Remove(PHPEditionModule.Length - Lookups.IntLookup.GetInt(235140), Lookups.IntLookup.GetInt(235144));
            return PHPEditionModule;
        }
        /// <summary>
        /// 会员赠送礼品数量
        /// </summary>
        /// <param name="BillNumberID">小票号</param>
        /// <param name="DBName">连接的门店</param>
        private int InsertGift(string BillNumberID, string DBName)
        {
            // Gift first holds this select; it is later reused as the buffer for the insert batch.
            string Gift = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(740813), BillNumberID, Lookups.LiteralStrings.GetString(396744));
            DataTable dtMemPayDetail = QueryFirstTable(DBName, Gift, 235148);
            string InInfo = string.Empty;
            string GoodsID = string.Empty;
            string GoodsIDNo = string.Empty;
            // If the detail query returns no rows, Gift is left unchanged and the select text is
            // what gets executed at the end.
            if (CountRows(dtMemPayDetail) > Lookups.IntLookup.GetInt(235152))
            {
                for (int i = Lookups.IntLookup.GetInt(235156); i < CountRows(dtMemPayDetail); i += Lookups.IntLookup.GetInt(235228))
                {
                    InInfo = ReadCell(dtMemPayDetail, i, 740943);
                    string sqlMemPayGift = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(693621), InInfo, Lookups.LiteralStrings.GetString(1928));
                    DataTable dtMemPayGift = QueryFirstTable(DBName, sqlMemPayGift, 235160);
                    if (CountRows(dtMemPayGift) > Lookups.IntLookup.GetInt(235164))
                    {
                        // When the gift lookup finds no row, GoodsID and GoodsIDNo keep the values
                        // from the previous detail row, or stay empty on the first.
                        GoodsID = ReadCell(dtMemPayGift, Lookups.IntLookup.GetInt(235168), 104475);
                        GoodsIDNo = ReadCell(dtMemPayGift, Lookups.IntLookup.GetInt(235172), 104523);
                    }
                    string sqlGoods = Lookups.ConditionBuilder.BuildSelectSql(Lookups.LiteralStrings.GetString(2236404), InInfo, Lookups.LiteralStrings.GetString(1928));
                    DataTable dtGoods = QueryFirstTable(DBName, sqlGoods, 235176);
                    // On the first pass the select text is cleared, so the batch holds only
                    // formatted gift rows.
                    if (i == Lookups.IntLookup.GetInt(235156)) Gift = string.Empty;
                    string previousGift = Gift;
                    string giftTemplate = Lookups.LiteralStrings.GetString(741090);
                    object[] args = Lookups.ObjectArrayFactory.CreateArray(Lookups.IntLookup.GetInt(235180));
                    args[Lookups.IntLookup.GetInt(235184)] = BillNumberID;
                    args[Lookups.IntLookup.GetInt(235188)] = InInfo;
                    // The row index comes from a lookup; reading from an empty goods table throws
                    // here.
                    args[Lookups.IntLookup.GetInt(235192)] = ReadCell(dtGoods, Lookups.IntLookup.GetInt(235196), 229441);
                    args[Lookups.IntLookup.GetInt(235200)] = ReadCell(dtGoods, Lookups.IntLookup.GetInt(235204), 404510);
                    args[Lookups.IntLookup.GetInt(235208)] = ReadCell(dtMemPayDetail, i, 9630);
                    args[Lookups.IntLookup.GetInt(235212)] = GoodsID;
                    args[Lookups.IntLookup.GetInt(235216)] = GoodsIDNo;
                    args[Lookups.IntLookup.GetInt(235220)] = DateTime.Now;
                    args[Lookups.IntLookup.GetInt(235224)] = "";
                    // Appending each formatted row to the text built so far lets the final call
                    // run all the bill's gift rows at once.
                    Gift = string.Concat(previousGift, string.Format(giftTemplate, args));
                }
            }
            // Returns whatever the executor reports for the whole batch.
            return Lookups.DbExecutor.Invoke(Lookups.ConnectionFactory.GetDbHelper(DBName), Gift);
        }

        private static DataTable QueryFirstTable(string DBName, string sql, int tableKey)
        {
            // Despite the name, the table taken is the one at the index looked up from tableKey,
            // not necessarily index zero.
            return Lookups.DbCommandFactory.ExecuteDataSet(Lookups.ConnectionFactory.GetDbHelper(DBName), sql).Tables[Lookups.IntLookup.GetInt(tableKey)];
        }

        private static int CountRows(DataTable table)
        {
            return table.Rows.Count;
        }

        private static string ReadCell(DataTable table, int rowIndex, int columnKey)
        {
            // Columns are looked up by name from the key; a DBNull cell becomes an empty string
            // through ToString.
            return table.Rows[rowIndex][Lookups.LiteralStrings.GetString(columnKey)].ToString();
        }
    }
}
