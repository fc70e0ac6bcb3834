/*
 * Builds and runs report queries that return receivable, payable and two ename/edate-filtered
 * lists, each from a database chosen by the model's user id or by a name. Each method builds SQL
 * text from stored fragments and caller values, passing every caller string through SqlText first.
 * It then hands that text and a new DataTable to SingletonHolder0995.FillTable, using the helper
 * that SQLDBManger.getDbHelper returns. GetReceivableList and GetPayableList first call
 * GetBeforeData over the model's date range and may store a value from it into the ref beforedata,
 * which is then written into their query text. GetWeifang runs a first query and uses its result
 * to pick which second query it builds and returns.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Runtime.Remoting.Messaging;
using System.Net.Sockets;
using Newtonsoft.Json;
using System.Web;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// The ref beforedata is an output here, but it is not reset. If GetBeforeData returns no
        /// rows, or the checked cell is not empty, the caller's incoming value is kept and written
        /// into the SQL.
        /// </summary>
        public override DataTable GetReceivableList(GetReceivableListReportRootObject model, ref decimal beforedata)
        {
            DataTable result = new DataTable();
            // GetBeforeData receives the same user id, effective date and end date that the main
            // query uses later.
            DataTable dsJJ = this.GetBeforeData(StaticHolder034.GetInUid(model), SelfHolder035.GetEffectiveDate(model), SingletonHolder0093.GetEndDate(model));
            if (dsJJ.Rows.Count > IntConstants.GetInt(315900))
            {
                if (string.Equals(dsJJ.Rows[IntConstants.GetInt(315904)][IntConstants.GetInt(315908)].ToString(), ""))
                {
                    // Convert.ToDecimal throws FormatException when the cell's text is not a
                    // number. No try/catch here, so the exception reaches the caller.
                    beforedata = Convert.ToDecimal(dsJJ.Rows[IntConstants.GetInt(315912)][IntConstants.GetInt(315916)].ToString());
                }
            }
            // beforedata is joined into the format text before string.Format runs. The three
            // arguments are the escaped end date, the raw fragment from GetEffSql and the escaped
            // effective date, and they fill that text's placeholders. GetEffSql's output is not
            // passed through SqlText.
            string sql = string.Format(string.Concat(StringTable.GetString(5790239), beforedata.ToString(), StringTable.GetString(7956229)), SqlText(Convert.ToString(SingletonHolder0093.GetEndDate(model))), Holder058.GetEffSql(model), SqlText(Convert.ToString(SelfHolder035.GetEffectiveDate(model))));
            return SingletonHolder0995.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(StaticHolder034.GetInUid(model)), sql, result);

        }

        public override DataTable GetPayableList(GetReceivableListReportRootObject model, ref decimal beforedata)
        {
            DataTable result = new DataTable();
            // Unlike GetReceivableList, this sets beforedata to zero first. So with no rows, or a
            // non-empty checked cell, the query is built with 0.
            beforedata = 0;
            DataTable ds = this.GetBeforeData(StaticHolder034.GetInUid(model), SelfHolder035.GetEffectiveDate(model), SingletonHolder0093.GetEndDate(model));
            if (ds.Rows.Count > IntConstants.GetInt(315920))
            {
                if (string.Equals(ds.Rows[IntConstants.GetInt(315920)][IntConstants.GetInt(315924)].ToString(), ""))
                {
                    beforedata = Convert.ToDecimal(ds.Rows[IntConstants.GetInt(315928)][IntConstants.GetInt(315932)].ToString());
                }
            }
            // Shares its leading fragment with GetReceivableList and differs only in the trailing
            // fragment that follows beforedata.
            string sql = string.Format(string.Concat(StringTable.GetString(5790239), beforedata.ToString(), StringTable.GetString(7962977)), SqlText(Convert.ToString(SingletonHolder0093.GetEndDate(model))), Holder058.GetEffSql(model), SqlText(Convert.ToString(SelfHolder035.GetEffectiveDate(model))));
            return SingletonHolder0995.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(StaticHolder034.GetInUid(model)), sql, result);
        }

        public override DataTable GetXuyifang(string ename, string edate, string DbName)
        {
            DataTable ds = new DataTable();
            string stree = "";
            string w = "";
            string w2 = "";
            // The two filter fragments are filled only when the trimmed ename equals this literal
            // exactly. Otherwise w and w2 stay empty, and the concatenated query has nothing in
            // their slots.
            if (string.Equals(ename.Trim(), "全部"))
            {
                w = string.Concat(StringTable.GetString(4180015), SqlText(ename), StringTable.GetString(8784));
                w2 = string.Concat(StringTable.GetString(4180048), SqlText(ename), StringTable.GetString(7386));
            }
            // Slot positions come from constant lookups, so the order of pieces depends on those
            // indices. edate is escaped and placed twice, once before w and once before w2.
            string[] s = new string[IntConstants.GetInt(315936)];
            s[IntConstants.GetInt(315940)] = StringTable.GetString(7969535);
            s[IntConstants.GetInt(315944)] = SqlText(edate);
            s[IntConstants.GetInt(315948)] = StringTable.GetString(7386);
            s[IntConstants.GetInt(315952)] = w;
            s[IntConstants.GetInt(315956)] = StringTable.GetString(7970171);
            s[IntConstants.GetInt(315960)] = SqlText(edate);
            s[IntConstants.GetInt(315964)] = StringTable.GetString(7386);
            s[IntConstants.GetInt(315968)] = w2;
            s[IntConstants.GetInt(315972)] = StringTable.GetString(7970467);
            // string.Concat treats null array elements as empty, so unassigned slots add nothing.
            stree = string.Concat(s);
            return SingletonHolder0995.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), stree, ds);
        }

        public override DataTable GetWeifang(string ename, string edate, string DbName)
        {
            DataTable result = new DataTable();
            string w = "";
            string w2 = "";
            string w3 = "";
            string[] s = new string[IntConstants.GetInt(315976)];
            s[IntConstants.GetInt(315980)] = StringTable.GetString(4181553);
            s[IntConstants.GetInt(315984)] = SqlText(edate);
            s[IntConstants.GetInt(315988)] = StringTable.GetString(7970933);
            s[IntConstants.GetInt(315992)] = SqlText(ename);
            s[IntConstants.GetInt(315996)] = StringTable.GetString(7970974);
            // sh4 is the first query, built from edate and the untrimmed ename, both escaped. It
            // runs before any branch below.
            string sh4 = string.Concat(s);
            // Uses a different opening fragment for w than GetXuyifang, while w2 is built the same
            // way.
            if (string.Equals(ename.Trim(), "全部"))
            {
                w = string.Concat(StringTable.GetString(4181479), SqlText(ename), StringTable.GetString(7386));
                w2 = string.Concat(StringTable.GetString(4180048), SqlText(ename), StringTable.GetString(7386));
            }

            DataTable ds = new DataTable();
            ds = SingletonHolder0995.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sh4, ds);
            if (ds.Rows.Count > IntConstants.GetInt(316000))
            {
                // With rows and an empty checked cell, the longest form is built: w, edate three
                // times and w2. With rows and a non-empty cell, a shorter form is built with w and
                // one edate. With no rows, a form with its own opening fragment is built, also
                // with w and one edate.
                if (string.Equals(ds.Rows[IntConstants.GetInt(316004)][IntConstants.GetInt(316008)].ToString(), ""))
                {
                    string[] dim = new string[IntConstants.GetInt(316012)];
                    dim[IntConstants.GetInt(316016)] = StringTable.GetString(7971011);
                    dim[IntConstants.GetInt(316020)] = w;
                    dim[IntConstants.GetInt(316024)] = StringTable.GetString(4182955);
                    dim[IntConstants.GetInt(316028)] = SqlText(edate);
                    dim[IntConstants.GetInt(316032)] = StringTable.GetString(4182223);
                    dim[IntConstants.GetInt(316036)] = SqlText(edate);
                    dim[IntConstants.GetInt(316040)] = StringTable.GetString(8784);
                    dim[IntConstants.GetInt(316044)] = w2;
                    dim[IntConstants.GetInt(316048)] = StringTable.GetString(7971487);
                    dim[IntConstants.GetInt(316052)] = SqlText(edate);
                    dim[IntConstants.GetInt(316056)] = StringTable.GetString(7971865);
                    w3 = string.Concat(dim);
                }
                else
                {
                    string[] dsn = new string[IntConstants.GetInt(316060)];
                    dsn[IntConstants.GetInt(316064)] = StringTable.GetString(7971011);
                    dsn[IntConstants.GetInt(316068)] = w;
                    dsn[IntConstants.GetInt(316072)] = StringTable.GetString(4182955);
                    dsn[IntConstants.GetInt(316076)] = SqlText(edate);
                    dsn[IntConstants.GetInt(316080)] = StringTable.GetString(7972031);
                    w3 = string.Concat(dsn);
                }

            }
            else
            {
                string[] dsy = new string[IntConstants.GetInt(316084)];
                dsy[IntConstants.GetInt(316088)] = StringTable.GetString(7972369);
                dsy[IntConstants.GetInt(316092)] = w;
                dsy[IntConstants.GetInt(316096)] = StringTable.GetString(4182955);
                dsy[IntConstants.GetInt(316100)] = SqlText(edate);
                dsy[IntConstants.GetInt(316104)] = StringTable.GetString(7972845);
                w3 = string.Concat(dsy);
            }
            // Only w3 is run here. The result of sh4 is used only to choose the branch and is not
            // returned.
            return SingletonHolder0995.FillTable(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), w3, result);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null input is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
