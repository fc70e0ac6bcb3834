/*
 * Records a prize-exchange bill in a database chosen per request and then runs follow-up updates
 * for it. SubmitExchangePrizeBill first runs two lookup queries to get a table name and a user
 * value. It fills a bill statement template and one statement per code entry, then runs both in a
 * single transaction through the request's database helper. If the transaction result passes a
 * count check, it reads rows tied to the bill and runs a batch of further statements outside that
 * transaction. EscapeSqlText escapes every value before it goes into SQL text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using DBUtility;
using Model.JsonClass;
using Model;
using Support;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机接口基类
    /// </summary>
    public abstract partial class BasePhoneInterface
    {
        #region 票据费领取

        /// <summary>
        /// Returns from one of two exits. The early one is taken when the transaction result fails
        /// the count check; the later one is taken after the follow-up statements have run.
        /// </summary>
        public bool SubmitExchangePrizeBill(SubmitExchangePrizeBillObject back)
        {
            string tableName = "";
            string tableName1 = "";
            var bill = SingletonSentinel087.GetValue(back);

            // Throws if this query returns no table or lacks the requested row, so no write
            // happens when the lookup finds nothing.
            string nameSql = string.Concat(StringTable.GetString(5245968), EscapeSqlText(Marker058.GetValue(back)), StringTable.GetString(1928));
            DataTable nameTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), nameSql).Tables[IntConstants.GetInt(266900)];
            tableName = nameTable.Rows[IntConstants.GetInt(266904)][StringTable.GetString(804958)].ToString();

            string userSql = string.Concat(StringTable.GetString(5246079), EscapeSqlText(SingletonSentinel093.GetValue(bill)), StringTable.GetString(1928));
            // When this request string contains the marker text, the user lookup uses a different
            // query template with the same escaped argument.
            if (InstanceHolder0652.GetValue(back).Contains(StringTable.GetString(4000)))
            {
                userSql = string.Concat(StringTable.GetString(5246178), EscapeSqlText(SingletonSentinel093.GetValue(bill)), StringTable.GetString(1928));
            }
            DataTable userTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), userSql).Tables[IntConstants.GetInt(266908)];
            tableName1 = userTable.Rows[IntConstants.GetInt(266912)][StringTable.GetString(229574)].ToString();

            string billTable = StringTable.GetString(5246305);
            // Each array slot matches a numbered placeholder in the bill template, so the
            // placeholders and the filled slots must stay in step.
            object[] objArr = ObjectArrayFactory.CreateArray(IntConstants.GetInt(266916));
            objArr[IntConstants.GetInt(266920)] = EscapeSqlText(InstanceHolder0092.GetValue(bill));
            objArr[IntConstants.GetInt(266924)] = EscapeSqlText(FieldReader.GetValue(bill));
            objArr[IntConstants.GetInt(266928)] = EscapeSqlText(SingletonHolder1113.GetValue(bill));
            objArr[IntConstants.GetInt(266932)] = EscapeSqlText(SingletonHolder1047.GetValue(bill));
            objArr[IntConstants.GetInt(266936)] = EscapeSqlText(SingletonHolder492.GetValue(bill));
            objArr[IntConstants.GetInt(266940)] = EscapeSqlText(Token036.GetValue(bill));
            objArr[IntConstants.GetInt(266944)] = EscapeSqlText(Marker058.GetValue(back));
            objArr[IntConstants.GetInt(266948)] = EscapeSqlText(SingletonHolder0316.GetValue(bill));
            objArr[IntConstants.GetInt(266952)] = EscapeSqlText(tableName);
            objArr[IntConstants.GetInt(266956)] = EscapeSqlText(SingletonSentinel093.GetValue(bill));
            objArr[IntConstants.GetInt(266960)] = EscapeSqlText(tableName1);
            // These two slots get a fixed string from the table instead of a value from the
            // request.
            objArr[IntConstants.GetInt(266964)] = StringTable.GetString(70850);
            objArr[IntConstants.GetInt(266968)] = StringTable.GetString(70850);
            objArr[IntConstants.GetInt(266972)] = EscapeSqlText(SentinelPrimary147.GetValue(bill));
            objArr[IntConstants.GetInt(266976)] = EscapeSqlText(InstanceHolder0912.GetValue(bill));
            objArr[IntConstants.GetInt(266980)] = EscapeSqlText(SelfHolder030.GetValue(bill));
            objArr[IntConstants.GetInt(266984)] = EscapeSqlText(PebbleLodge.GetValue(bill));
            // If the template has a placeholder with no matching slot, string.Format throws before
            // anything is executed.
            string sql = string.Format(billTable, objArr);

            // Collects one formatted statement per code entry in list order. With no entries it
            // stays empty but is still added to the transaction list.
            string sql2 = "";
            var codes = SingletonHolder1386.GetValue(back);
            for (int i3 = IntConstants.GetInt(266988); i3 < InstanceHolder0853.GetCount(codes); i3 = i3 + IntConstants.GetInt(267024))
            {
                string previous = sql2;
                string codeTable = StringTable.GetString(5250375);
                object[] objArr3 = ObjectArrayFactory.CreateArray(IntConstants.GetInt(266992));
                var code = InstanceHolder0372.GetItem(codes, i3);
                objArr3[IntConstants.GetInt(266996)] = EscapeSqlText(InstanceHolder058.GetValue(code));
                objArr3[IntConstants.GetInt(267000)] = EscapeSqlText(SingletonHolder1164.GetValue(code));
                objArr3[IntConstants.GetInt(267004)] = EscapeSqlText(InstanceHolder1093.GetValue(code));
                objArr3[IntConstants.GetInt(267008)] = EscapeSqlText(SingletonHolder99.GetValue(code));
                // This placeholder is always filled with an empty string.
                objArr3[IntConstants.GetInt(267012)] = "";
                objArr3[IntConstants.GetInt(267016)] = EscapeSqlText(InstanceHolder124.GetValue(code));
                objArr3[IntConstants.GetInt(267020)] = EscapeSqlText(SingletonHolder0175.GetValue(code));
                sql2 = SingletonHolder0104.Concat(previous, string.Format(codeTable, objArr3));
            }

            List<string> Sql = new List<string>();
            Sql.Add(sql);
            Sql.Add(sql2);

            // Both statement blocks share one transaction, so the bill and its code rows are
            // committed or rolled back together.
            object result = SingletonHolder056.ExecuteTransaction(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), Sql);
            int query = IntConstants.GetInt(267028);
            // When the result is the shared sentinel object, a fixed count is used. Otherwise
            // Convert.ToInt32 converts the result and throws if it isn't numeric.
            if (result == ObjectHolder.Value)
            {
                query = IntConstants.GetInt(267032);
            }
            else
            {
                query = Convert.ToInt32(result);
            }
            // The comparison gives 1 or 0, and that is matched against a constant to decide the
            // early exit.
            if ((query > IntConstants.GetInt(267036) ? 1 : 0) == IntConstants.GetInt(267040))
            {
                return IntConstants.GetInt(267044) != 0;
            }

            string CodeSql = string.Format(StringTable.GetString(5251993), EscapeSqlText(InstanceHolder0092.GetValue(bill)));
            DataTable dataTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), CodeSql).Tables[IntConstants.GetInt(267048)];
            // These statements run outside the earlier transaction. If they fail, the committed
            // bill and code rows stay in place.
            if (dataTable.Rows.Count > IntConstants.GetInt(267052))
            {
                string alist = "";
                for (int i = IntConstants.GetInt(267056); i < dataTable.Rows.Count; i = i + IntConstants.GetInt(267060))
                {
                    // Each row is checked against two kinds. Every match appends a statement built
                    // from the row's value and the same bill value used in the bill template.
                    string kind = dataTable.Rows[i][StringTable.GetString(5252651)].ToString();
                    if (string.Equals(kind, StringTable.GetString(913)))
                    {
                        string rowValue = dataTable.Rows[i][StringTable.GetString(9630)].ToString();
                        alist = SingletonHolder0104.Concat(alist, string.Format(StringTable.GetString(5252672), EscapeSqlText(rowValue), EscapeSqlText(InstanceHolder0092.GetValue(bill))));
                    }
                    kind = dataTable.Rows[i][StringTable.GetString(5252651)].ToString();
                    if (string.Equals(kind, StringTable.GetString(71442)))
                    {
                        string rowValue = dataTable.Rows[i][StringTable.GetString(9630)].ToString();
                        alist = SingletonHolder0104.Concat(alist, string.Format(StringTable.GetString(5252830), EscapeSqlText(rowValue), EscapeSqlText(InstanceHolder0092.GetValue(bill))));
                    }
                }
                StaticHolder052.ExecuteSql(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), alist);
            }
            return IntConstants.GetInt(267064) != 0;
        }

        private static string EscapeSqlText(object value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal. For
            // example, O'Neil becomes O''Neil. A null value becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion
	}
}
