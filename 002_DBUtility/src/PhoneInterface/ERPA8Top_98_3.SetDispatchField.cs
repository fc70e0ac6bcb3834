/*
 * Builds and runs a single write statement for a dispatch bill, pieced together from values read
 * out of several queries against the bill's own database connection. A first query gives the
 * bill's stored field list and a key that drives a second query, which gives four values. Five
 * per-area lookups then each decide whether a statement segment is added for one of those values
 * or for the value derived from the first query. The nested helpers run queries, test row counts
 * and read cells by keys resolved through IntConstants and StringTable.
 */
using System.Data;
using System.Linq;
using System.Text;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Each step reads the DataTable left by the step before it, so the queries must stay in
        /// this order.
        /// </summary>
        private void SetDispatchField(DispatchBill model)
        {
            string sqlUseID = string.Format(StringTable.GetString(937832), GraniteForge.GetBillId(model), StaticHolder133.GetAreaId(model));
            DataTable dtdata = QueryDispatchTable(model, sqlUseID, 251268);
            // Stays empty unless the first query returned enough rows, and then the fourth segment
            // below is formatted with an empty value.
            string zdt = "";
            if (HasDispatchRows(dtdata, 251272))
            {
                // Row index and column name come from the lookup tables. The raw cell is kept as
                // an object so the null check can come before ToString.
                object zt = dtdata.Rows[IntConstants.GetInt(251276)][StringTable.GetString(740713)];
                string fieldsJson = zt == null ? null : zt.ToString();
                // Combines the stored field text with a fixed prefix, a cell from the same row and
                // a fixed suffix into the value later passed to the fourth segment.
                zdt = SingletonHolder28.AppendCondition(fieldsJson, StringTable.GetString(937788), ReadDispatchCell(dtdata, 251280, 937793), StringTable.GetString(938572));
            }

            // The key for the second query is read from the first result even when the row-count
            // check above failed, so that row lookup must succeed either way.
            sqlUseID = string.Format(StringTable.GetString(4446884), ReadDispatchCell(dtdata, 251284, 939477));
            dtdata = QueryDispatchTable(model, sqlUseID, 251288);
            string qcye = ReadDispatchCell(dtdata, 251292, 936050);
            string qmye = ReadDispatchCell(dtdata, 251296, 936089);
            string entname = ReadDispatchCell(dtdata, 251300, 936104);
            string driver = ReadDispatchCell(dtdata, 251304, 229574);
            // This bill id depends on both the area and the connection key. It is passed as the
            // second format argument to every segment below.
            string zhxbz = Billtype.GetBIllId(StaticHolder133.GetAreaId(model), SingletonHolder1074.GetConnectionKey(model));
            // If none of the five segments below is added, this second query text is what gets
            // executed at the end.
            string sqlstr = sqlUseID;

            // Each lookup query wraps the area id in a fixed prefix and one of five suffixes, so
            // each segment has its own per-area setting.
            string x = string.Concat(StringTable.GetString(939504), StaticHolder133.GetAreaId(model), StringTable.GetString(939660));
            dtdata = QueryDispatchTable(model, x, 251308);
            if (HasDispatchRows(dtdata, 251312))
            {
                // The check turns the cell's emptiness into 1 or 0 and compares it with a
                // configured integer, so the configuration decides whether an empty or a non-empty
                // setting enables the segment.
                if ((string.IsNullOrEmpty(ReadDispatchCell(dtdata, 251316, 936129)) ? 1 : 0) == IntConstants.GetInt(251320))
                {
                    string[] dsds = StringArrayFactory.CreateArray(IntConstants.GetInt(251324));
                    dsds[IntConstants.GetInt(251328)] = StringTable.GetString(936327);
                    dsds[IntConstants.GetInt(251332)] = ReadDispatchCell(dtdata, 251336, 936129);
                    dsds[IntConstants.GetInt(251340)] = StringTable.GetString(936863);
                    dsds[IntConstants.GetInt(251344)] = ReadDispatchCell(dtdata, 251348, 936129);
                    dsds[IntConstants.GetInt(251352)] = StringTable.GetString(937441);
                    dsds[IntConstants.GetInt(251356)] = ReadDispatchCell(dtdata, 251360, 936129);
                    dsds[IntConstants.GetInt(251364)] = StringTable.GetString(939727);
                    sqlstr = string.Format(string.Concat(dsds), GraniteForge.GetBillId(model), zhxbz, qcye);
                }
            }

            x = string.Concat(StringTable.GetString(939504), StaticHolder133.GetAreaId(model), StringTable.GetString(940003));
            dtdata = QueryDispatchTable(model, x, 251368);
            if (HasDispatchRows(dtdata, 251372))
            {
                if ((string.IsNullOrEmpty(ReadDispatchCell(dtdata, 251376, 936129)) ? 1 : 0) == IntConstants.GetInt(251380))
                {
                    string previous = sqlstr;
                    string[] adw = StringArrayFactory.CreateArray(IntConstants.GetInt(251384));
                    adw[IntConstants.GetInt(251388)] = StringTable.GetString(936327);
                    adw[IntConstants.GetInt(251392)] = ReadDispatchCell(dtdata, 251396, 936129);
                    adw[IntConstants.GetInt(251400)] = StringTable.GetString(936863);
                    adw[IntConstants.GetInt(251404)] = ReadDispatchCell(dtdata, 251408, 936129);
                    adw[IntConstants.GetInt(251412)] = StringTable.GetString(937441);
                    adw[IntConstants.GetInt(251416)] = ReadDispatchCell(dtdata, 251420, 936129);
                    adw[IntConstants.GetInt(251424)] = StringTable.GetString(939727);
                    // Later segments are joined onto the text built so far, so every enabled
                    // segment ends up in one command.
                    sqlstr = SingletonHolder0104.Concat(previous, string.Format(string.Concat(adw), GraniteForge.GetBillId(model), zhxbz, qmye));
                }
            }

            x = string.Concat(StringTable.GetString(939504), StaticHolder133.GetAreaId(model), StringTable.GetString(940064));
            dtdata = QueryDispatchTable(model, x, 251428);
            if (HasDispatchRows(dtdata, 251432))
            {
                if ((string.IsNullOrEmpty(ReadDispatchCell(dtdata, 251436, 936129)) ? 1 : 0) == IntConstants.GetInt(251440))
                {
                    string previous = sqlstr;
                    string[] aes = StringArrayFactory.CreateArray(IntConstants.GetInt(251444));
                    aes[IntConstants.GetInt(251448)] = StringTable.GetString(936327);
                    aes[IntConstants.GetInt(251452)] = ReadDispatchCell(dtdata, 251456, 936129);
                    aes[IntConstants.GetInt(251460)] = StringTable.GetString(936863);
                    aes[IntConstants.GetInt(251464)] = ReadDispatchCell(dtdata, 251468, 936129);
                    aes[IntConstants.GetInt(251472)] = StringTable.GetString(937441);
                    aes[IntConstants.GetInt(251476)] = ReadDispatchCell(dtdata, 251480, 936129);
                    aes[IntConstants.GetInt(251484)] = StringTable.GetString(939727);
                    // Same pattern as above, filled with the name value from the second query.
                    sqlstr = SingletonHolder0104.Concat(previous, string.Format(string.Concat(aes), GraniteForge.GetBillId(model), zhxbz, entname));
                }
            }

            x = string.Concat(StringTable.GetString(939504), StaticHolder133.GetAreaId(model), StringTable.GetString(940127));
            dtdata = QueryDispatchTable(model, x, 251488);
            if (HasDispatchRows(dtdata, 251492))
            {
                if ((string.IsNullOrEmpty(ReadDispatchCell(dtdata, 251496, 936129)) ? 1 : 0) == IntConstants.GetInt(251500))
                {
                    string previous = sqlstr;
                    string[] dds = StringArrayFactory.CreateArray(IntConstants.GetInt(251504));
                    dds[IntConstants.GetInt(251508)] = StringTable.GetString(936327);
                    dds[IntConstants.GetInt(251512)] = ReadDispatchCell(dtdata, 251516, 936129);
                    dds[IntConstants.GetInt(251520)] = StringTable.GetString(936863);
                    dds[IntConstants.GetInt(251524)] = ReadDispatchCell(dtdata, 251528, 936129);
                    dds[IntConstants.GetInt(251532)] = StringTable.GetString(937441);
                    dds[IntConstants.GetInt(251536)] = ReadDispatchCell(dtdata, 251540, 936129);
                    // This segment closes with a different fixed suffix from the other four.
                    dds[IntConstants.GetInt(251544)] = StringTable.GetString(940198);
                    // Uses the field text built from the first query, which may be empty.
                    sqlstr = SingletonHolder0104.Concat(previous, string.Format(string.Concat(dds), GraniteForge.GetBillId(model), zhxbz, zdt));
                }
            }

            x = string.Concat(StringTable.GetString(939504), StaticHolder133.GetAreaId(model), StringTable.GetString(940484));
            dtdata = QueryDispatchTable(model, x, 251548);
            if (HasDispatchRows(dtdata, 251552))
            {
                if ((string.IsNullOrEmpty(ReadDispatchCell(dtdata, 251556, 936129)) ? 1 : 0) == IntConstants.GetInt(251560))
                {
                    string previous = sqlstr;
                    string[] eis = StringArrayFactory.CreateArray(IntConstants.GetInt(251564));
                    eis[IntConstants.GetInt(251568)] = StringTable.GetString(936327);
                    eis[IntConstants.GetInt(251572)] = ReadDispatchCell(dtdata, 251576, 936129);
                    eis[IntConstants.GetInt(251580)] = StringTable.GetString(936863);
                    eis[IntConstants.GetInt(251584)] = ReadDispatchCell(dtdata, 251588, 936129);
                    eis[IntConstants.GetInt(251592)] = StringTable.GetString(937441);
                    eis[IntConstants.GetInt(251596)] = ReadDispatchCell(dtdata, 251600, 936129);
                    eis[IntConstants.GetInt(251604)] = StringTable.GetString(939727);
                    sqlstr = SingletonHolder0104.Concat(previous, string.Format(string.Concat(eis), GraniteForge.GetBillId(model), zhxbz, driver));
                }
            }

            // The whole accumulated text runs in one non-query call on the connection chosen by
            // the model's connection key.
            SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnectionKey(model)), sqlstr);
        }

        /// <summary>
        /// Each call fetches a new DbHelper for the model's connection and returns one table,
        /// picked by a configured index, from the returned DataSet.
        /// </summary>
        private static DataTable QueryDispatchTable(DispatchBill model, string sql, int tableKey)
        {
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetConnectionKey(model)), sql).Tables[IntConstants.GetInt(tableKey)];
        }

        /// <summary>
        /// Passes only when the row count is strictly greater than the configured threshold.
        /// </summary>
        private static bool HasDispatchRows(DataTable table, int countKey)
        {
            return table.Rows.Count > IntConstants.GetInt(countKey);
        }

        private static string ReadDispatchCell(DataTable table, int rowKey, int columnKey)
        {
            // A DBNull cell turns into an empty string here. A row index past the end of the table
            // throws instead of returning a value.
            return table.Rows[IntConstants.GetInt(rowKey)][StringTable.GetString(columnKey)].ToString();
        }
    }
}
