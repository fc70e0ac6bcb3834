/*
 * Builds and runs a batch of database statements for a dispatch bill. Every query goes to the
 * helper that DBManager.SQLDBManger.getDbHelper returns for SingletonHolder1074's value of the
 * model. A first query, keyed by two escaped model values, yields a condition string and a lookup
 * value, and a second query keyed by that lookup value yields four column values. Five more
 * queries share one prefix and the model's StaticHolder133 value but differ in suffix, and each
 * can add one statement built from template fragments and its cell text. These statements are
 * gathered into sql in a fixed order and run together at the end as one non-query.
 */
using Model;
using System.Data;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Model.JsonClass;
using System.Data.SQLite;
using Newtonsoft.Json.Linq;
using Support;
//(E) IxreDex_12_0.cs
namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// The variable sql holds three things in turn: the first query, the lookup query, and then
        /// the growing batch that the last call executes.
        /// </summary>
        private void SetDispatchField(DispatchBill model)
        {
            // Only this first query passes its two model values through EscapeSqlText before
            // string.Format places them into the template.
            string sql = string.Format(StringTable.GetString(937832),
                EscapeSqlText(GraniteForge.GetValue(model)), EscapeSqlText(StaticHolder133.GetValue(model)));
            // The result table is picked by a constant index from the returned DataSet. Every
            // later query follows the same pattern.
            DataTable table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), sql).Tables[IntConstants.GetInt(320824)];

            // The variable condition stays empty when the row-count test fails. The fourth
            // statement block then formats with an empty third argument.
            string condition = "";
            if (table.Rows.Count > IntConstants.GetInt(320828))
            {
                // Both cells are taken from the row named by the index constant, using two
                // different column names.
                object cell = table.Rows[IntConstants.GetInt(320832)][StringTable.GetString(740713)];
                string cellText;
                // A null cell is passed on as null text instead of calling ToString on it.
                // AppendCondition therefore receives null rather than a string.
                if (cell == null)
                {
                    cellText = null;
                }
                else
                {
                    cellText = cell.ToString();
                }
                string secondText = table.Rows[IntConstants.GetInt(320836)][StringTable.GetString(937793)].ToString();
                // AppendCondition combines the two cell texts with two fixed fragments. Its result
                // is used only as format argument 2 of the fourth statement block.
                condition = SingletonHolder28.AppendCondition(cellText, StringTable.GetString(937788),
                    secondText, StringTable.GetString(938572));
            }

            // This line runs whether or not the row-count test above passed, so the indexed row
            // must exist in the first query's table.
            string lookupValue = table.Rows[IntConstants.GetInt(320840)][StringTable.GetString(939477)].ToString();
            sql = string.Format(StringTable.GetString(4446884), lookupValue);
            table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), sql).Tables[IntConstants.GetInt(320844)];

            // Each of these four values is format argument 2 of one later block. columnA goes to
            // the first block, columnB to the second, columnC to the third and columnD to the
            // fifth.
            string columnA = table.Rows[IntConstants.GetInt(320848)][StringTable.GetString(936050)].ToString();
            string columnB = table.Rows[IntConstants.GetInt(320852)][StringTable.GetString(936089)].ToString();
            string columnC = table.Rows[IntConstants.GetInt(320856)][StringTable.GetString(936104)].ToString();
            string columnD = table.Rows[IntConstants.GetInt(320860)][StringTable.GetString(229574)].ToString();
            // The key is derived from the model's StaticHolder133 and SingletonHolder1074 values.
            // It is format argument 1 in all five statements.
            string key = Billtype.GetBIllId(StaticHolder133.GetValue(model), SingletonHolder1074.GetValue(model));

            string querySql = "";
            // The five setting queries all start with the same prefix and the StaticHolder133
            // value. Only the closing fragment differs: here it is 939660, then 940003, 940064,
            // 940127 and 940484.
            querySql = string.Concat(StringTable.GetString(939504),
                StaticHolder133.GetValue(model), StringTable.GetString(939660));
            table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), querySql).Tables[IntConstants.GetInt(320864)];
            // The row count is checked before any row is read, so an empty or short result skips
            // this block entirely.
            if (table.Rows.Count > IntConstants.GetInt(320868))
            {
                // This is true when the cell text is null or empty. It is turned into 1 or 0 and
                // compared with an IntConstants value, so that constant decides which outcome
                // builds a statement.
                bool enabled = string.IsNullOrEmpty(table.Rows[IntConstants.GetInt(320872)][StringTable.GetString(936129)].ToString());
                if ((enabled ? 1 : 0) == IntConstants.GetInt(320876))
                {
                    // Seven slots are filled, with four template fragments alternating with the
                    // same cell text three times. Any unfilled slots in a larger array are null,
                    // and string.Concat treats them as empty.
                    string[] fields = StringArrayFactory.CreateArray(IntConstants.GetInt(320880));
                    fields[IntConstants.GetInt(320884)] = StringTable.GetString(3212211);
                    fields[IntConstants.GetInt(320888)] = table.Rows[IntConstants.GetInt(320892)][StringTable.GetString(936129)].ToString();
                    fields[IntConstants.GetInt(320896)] = StringTable.GetString(3212719);
                    fields[IntConstants.GetInt(320900)] = table.Rows[IntConstants.GetInt(320904)][StringTable.GetString(936129)].ToString();
                    fields[IntConstants.GetInt(320908)] = StringTable.GetString(937441);
                    fields[IntConstants.GetInt(320912)] = table.Rows[IntConstants.GetInt(320916)][StringTable.GetString(936129)].ToString();
                    fields[IntConstants.GetInt(320920)] = StringTable.GetString(1880982);
                    // The joined fragments become a format string with three arguments. For
                    // example, a {0} in it receives GraniteForge's model value, {1} receives key
                    // and {2} receives columnA. This block assigns sql outright and does not
                    // append, so the lookup query text held since the second query is replaced.
                    sql = string.Format(string.Concat(fields),
                        GraniteForge.GetValue(model), key, columnA);
                }
            }

            querySql = string.Concat(StringTable.GetString(939504),
                StaticHolder133.GetValue(model), StringTable.GetString(940003));
            table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), querySql).Tables[IntConstants.GetInt(320924)];
            if (table.Rows.Count > IntConstants.GetInt(320928))
            {
                bool enabled = string.IsNullOrEmpty(table.Rows[IntConstants.GetInt(320932)][StringTable.GetString(936129)].ToString());
                if ((enabled ? 1 : 0) == IntConstants.GetInt(320936))
                {
                    // The batch built so far is saved before the new statement is formatted, so
                    // SingletonHolder0104.Append can combine the two.
                    string previous = sql;
                    string[] fields = StringArrayFactory.CreateArray(IntConstants.GetInt(320940));
                    fields[IntConstants.GetInt(320944)] = StringTable.GetString(3212211);
                    fields[IntConstants.GetInt(320948)] = table.Rows[IntConstants.GetInt(320952)][StringTable.GetString(936129)].ToString();
                    fields[IntConstants.GetInt(320956)] = StringTable.GetString(3212719);
                    fields[IntConstants.GetInt(320960)] = table.Rows[IntConstants.GetInt(320964)][StringTable.GetString(936129)].ToString();
                    fields[IntConstants.GetInt(320968)] = StringTable.GetString(937441);
                    fields[IntConstants.GetInt(320972)] = table.Rows[IntConstants.GetInt(320976)][StringTable.GetString(936129)].ToString();
                    fields[IntConstants.GetInt(320980)] = StringTable.GetString(1880982);
                    // Same template shape as the first block, but columnB fills argument 2. The
                    // result is appended to the batch instead of replacing it.
                    sql = SingletonHolder0104.Append(previous, string.Format(
                        string.Concat(fields), GraniteForge.GetValue(model), key, columnB));
                }
            }

            querySql = string.Concat(StringTable.GetString(939504),
                StaticHolder133.GetValue(model), StringTable.GetString(940064));
            table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), querySql).Tables[IntConstants.GetInt(320984)];
            if (table.Rows.Count > IntConstants.GetInt(320988))
            {
                bool enabled = string.IsNullOrEmpty(table.Rows[IntConstants.GetInt(320992)][StringTable.GetString(936129)].ToString());
                if ((enabled ? 1 : 0) == IntConstants.GetInt(320996))
                {
                    string previous = sql;
                    string[] fields = StringArrayFactory.CreateArray(IntConstants.GetInt(321000));
                    fields[IntConstants.GetInt(321004)] = StringTable.GetString(3212211);
                    fields[IntConstants.GetInt(321008)] = table.Rows[IntConstants.GetInt(321012)][StringTable.GetString(936129)].ToString();
                    fields[IntConstants.GetInt(321016)] = StringTable.GetString(3212719);
                    fields[IntConstants.GetInt(321020)] = table.Rows[IntConstants.GetInt(321024)][StringTable.GetString(936129)].ToString();
                    fields[IntConstants.GetInt(321028)] = StringTable.GetString(937441);
                    fields[IntConstants.GetInt(321032)] = table.Rows[IntConstants.GetInt(321036)][StringTable.GetString(936129)].ToString();
                    fields[IntConstants.GetInt(321040)] = StringTable.GetString(1880982);
                    // Here columnC fills argument 2 and the result is appended after the first two
                    // statements.
                    sql = SingletonHolder0104.Append(previous, string.Format(
                        string.Concat(fields), GraniteForge.GetValue(model), key, columnC));
                }
            }

            querySql = string.Concat(StringTable.GetString(939504),
                StaticHolder133.GetValue(model), StringTable.GetString(940127));
            table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), querySql).Tables[IntConstants.GetInt(321044)];
            if (table.Rows.Count > IntConstants.GetInt(321048))
            {
                bool enabled = string.IsNullOrEmpty(table.Rows[IntConstants.GetInt(321052)][StringTable.GetString(936129)].ToString());
                if ((enabled ? 1 : 0) == IntConstants.GetInt(321056))
                {
                    string previous = sql;
                    string[] fields = StringArrayFactory.CreateArray(IntConstants.GetInt(321060));
                    fields[IntConstants.GetInt(321064)] = StringTable.GetString(3212211);
                    fields[IntConstants.GetInt(321068)] = table.Rows[IntConstants.GetInt(321072)][StringTable.GetString(936129)].ToString();
                    fields[IntConstants.GetInt(321076)] = StringTable.GetString(3212719);
                    fields[IntConstants.GetInt(321080)] = table.Rows[IntConstants.GetInt(321084)][StringTable.GetString(936129)].ToString();
                    fields[IntConstants.GetInt(321088)] = StringTable.GetString(937441);
                    fields[IntConstants.GetInt(321092)] = table.Rows[IntConstants.GetInt(321096)][StringTable.GetString(936129)].ToString();
                    // This block alone closes its template with fragment 1881258. The other four
                    // blocks use 1880982.
                    fields[IntConstants.GetInt(321100)] = StringTable.GetString(1881258);
                    // The condition built from the first query's two cells fills argument 2. If
                    // that first row-count test failed, the empty string is substituted instead.
                    sql = SingletonHolder0104.Append(previous, string.Format(
                        string.Concat(fields), GraniteForge.GetValue(model), key, condition));
                }
            }

            querySql = string.Concat(StringTable.GetString(939504),
                StaticHolder133.GetValue(model), StringTable.GetString(940484));
            table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), querySql).Tables[IntConstants.GetInt(321104)];
            if (table.Rows.Count > IntConstants.GetInt(321108))
            {
                bool enabled = string.IsNullOrEmpty(table.Rows[IntConstants.GetInt(321112)][StringTable.GetString(936129)].ToString());
                if ((enabled ? 1 : 0) == IntConstants.GetInt(321116))
                {
                    string previous = sql;
                    string[] fields = StringArrayFactory.CreateArray(IntConstants.GetInt(321120));
                    fields[IntConstants.GetInt(321124)] = StringTable.GetString(3212211);
                    fields[IntConstants.GetInt(321128)] = table.Rows[IntConstants.GetInt(321132)][StringTable.GetString(936129)].ToString();
                    fields[IntConstants.GetInt(321136)] = StringTable.GetString(3212719);
                    fields[IntConstants.GetInt(321140)] = table.Rows[IntConstants.GetInt(321144)][StringTable.GetString(936129)].ToString();
                    fields[IntConstants.GetInt(321148)] = StringTable.GetString(937441);
                    fields[IntConstants.GetInt(321152)] = table.Rows[IntConstants.GetInt(321156)][StringTable.GetString(936129)].ToString();
                    fields[IntConstants.GetInt(321160)] = StringTable.GetString(1880982);
                    // columnD fills argument 2, and this is the last statement appended before
                    // execution.
                    sql = SingletonHolder0104.Append(previous, string.Format(
                        string.Concat(fields), GraniteForge.GetValue(model), key, columnD));
                }
            }

            // The whole batch goes to the database in one ExecuteNonQuery call on the same helper
            // used by every query above. The returned count is kept in affected.
            int affected = SingletonHolder482.ExecuteNonQuery(
                DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(model)), sql);
        }
    }
}
