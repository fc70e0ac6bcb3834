/*
 * Writes a set of field values for a dispatch bill into its database as one batched non-query. The
 * method first looks up a row keyed by two fields read from the model, then uses a column of that
 * row to run a second lookup that yields four values. Five flag lookups follow, one per field.
 * Each returns a column value that, when it passes an emptiness test, is spliced three times into
 * an update template; the template is then formatted with the bill's first field, a bill-type key
 * and the matching value. All queries and the final write go to the database named by the model.
 */
using System.Linq;
using System.Text;
using Model.JsonClass;
using DBUtility;
using System.Data;
using System.Data.SqlClient;
using DBUtility.PhoneInterface;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Reads only from the model and writes through the shared database helper; it returns
        /// nothing, so the caller cannot tell whether any field was written.
        /// </summary>
        private void SetDispatchField(DispatchBill model)
        {
            // The format string takes the model's first field as {0} and its second field as {1},
            // so both readers must return text that fits the stored SQL.
            string sql = string.Format(StringTable.GetString(937832), GraniteForge.ReadFirstField(model), StaticHolder133.ReadSecondField(model));
            // A fresh helper is fetched for every query from the model's database name, so every
            // statement in this method runs against that one database.
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabaseName(model)), sql).Tables[IntConstants.GetInt(302176)];
            string condition = "";
            if (dt.Rows.Count > IntConstants.GetInt(302180))
            {
                object firstCell = dt.Rows[IntConstants.GetInt(302184)][StringTable.GetString(740713)];
                string firstText;
                // A null cell becomes a null string rather than the text "null", and
                // AppendCondition receives it in that form.
                if (firstCell == null)
                {
                    firstText = null;
                }
                else
                {
                    firstText = firstCell.ToString();
                }
                // The condition joins the first cell's text and a second column of the same row
                // with two stored literals. It is used only by the fourth update block.
                condition = SingletonHolder28.AppendCondition(firstText, StringTable.GetString(937788), dt.Rows[IntConstants.GetInt(302188)][StringTable.GetString(937793)].ToString(), StringTable.GetString(938572));
            }

            // With too few rows there is no key for the second lookup, so the method leaves before
            // running any write.
            if (dt.Rows.Count <= IntConstants.GetInt(302180))
            {
                return;
            }
            // This reuses sql for the second lookup. It is formatted with a third column of the
            // first result, which links the two queries.
            sql = string.Format(StringTable.GetString(7047353), dt.Rows[IntConstants.GetInt(302192)][StringTable.GetString(939477)].ToString());
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabaseName(model)), sql).Tables[IntConstants.GetInt(302196)];
            // These four values are read from the second result with no row count check, so an
            // empty result throws here. Each value feeds one update block: the first, second,
            // third and fifth, in that order.
            string firstValue = dt.Rows[IntConstants.GetInt(302200)][StringTable.GetString(936050)].ToString();
            string secondValue = dt.Rows[IntConstants.GetInt(302204)][StringTable.GetString(936089)].ToString();
            string thirdValue = dt.Rows[IntConstants.GetInt(302208)][StringTable.GetString(936104)].ToString();
            string fourthValue = dt.Rows[IntConstants.GetInt(302212)][StringTable.GetString(229574)].ToString();
            // The key is derived from the model's second field and database name. Every update
            // template receives it as {1}.
            string combinedKey = Billtype.GetBIllId(StaticHolder133.ReadSecondField(model), SingletonHolder1074.GetDatabaseName(model));

            string flagSql = "";
            // Each flag query is the same prefix plus the model's second field plus a suffix
            // specific to that field. Only the suffix differs between the five blocks.
            flagSql = string.Concat(StringTable.GetString(939504), StaticHolder133.ReadSecondField(model), StringTable.GetString(939660));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabaseName(model)), flagSql).Tables[IntConstants.GetInt(302216)];
            if (dt.Rows.Count > IntConstants.GetInt(302220))
            {
                // The emptiness result is turned into 1 or 0 and compared with a stored constant.
                // The template is built only when the flag column matches the expected state.
                if ((string.IsNullOrEmpty(dt.Rows[IntConstants.GetInt(302224)][StringTable.GetString(936129)].ToString()) ? 1 : 0) == IntConstants.GetInt(302228))
                {
                    // Seven pieces are placed so that the flag value appears three times between
                    // four stored literals. string.Concat then joins them into one format string
                    // with {0}, {1} and {2} slots.
                    string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(302232));
                    parts[IntConstants.GetInt(302236)] = StringTable.GetString(936327);
                    parts[IntConstants.GetInt(302240)] = dt.Rows[IntConstants.GetInt(302244)][StringTable.GetString(936129)].ToString();
                    parts[IntConstants.GetInt(302248)] = StringTable.GetString(936863);
                    parts[IntConstants.GetInt(302252)] = dt.Rows[IntConstants.GetInt(302256)][StringTable.GetString(936129)].ToString();
                    parts[IntConstants.GetInt(302260)] = StringTable.GetString(937441);
                    parts[IntConstants.GetInt(302264)] = dt.Rows[IntConstants.GetInt(302268)][StringTable.GetString(936129)].ToString();
                    parts[IntConstants.GetInt(302272)] = StringTable.GetString(939727);
                    // This first block assigns sql instead of appending to it. It supplies
                    // firstValue as {2}, and every later block appends through
                    // SingletonHolder0104.Concat.
                    sql = string.Format(string.Concat(parts), GraniteForge.ReadFirstField(model), combinedKey, firstValue);
                }
            }

            // The second field block is the same as the first, except for the flag suffix and
            // secondValue as {2}. Its text is appended after whatever sql holds at this point.
            flagSql = string.Concat(StringTable.GetString(939504), StaticHolder133.ReadSecondField(model), StringTable.GetString(940003));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabaseName(model)), flagSql).Tables[IntConstants.GetInt(302276)];
            if (dt.Rows.Count > IntConstants.GetInt(302280))
            {
                if ((string.IsNullOrEmpty(dt.Rows[IntConstants.GetInt(302284)][StringTable.GetString(936129)].ToString()) ? 1 : 0) == IntConstants.GetInt(302288))
                {
                    string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(302292));
                    parts[IntConstants.GetInt(302296)] = StringTable.GetString(936327);
                    parts[IntConstants.GetInt(302300)] = dt.Rows[IntConstants.GetInt(302304)][StringTable.GetString(936129)].ToString();
                    parts[IntConstants.GetInt(302308)] = StringTable.GetString(936863);
                    parts[IntConstants.GetInt(302312)] = dt.Rows[IntConstants.GetInt(302316)][StringTable.GetString(936129)].ToString();
                    parts[IntConstants.GetInt(302320)] = StringTable.GetString(937441);
                    parts[IntConstants.GetInt(302324)] = dt.Rows[IntConstants.GetInt(302328)][StringTable.GetString(936129)].ToString();
                    parts[IntConstants.GetInt(302332)] = StringTable.GetString(939727);
                    // The statements pile up in the order the blocks appear, so the final batch
                    // runs them in that sequence.
                    sql = SingletonHolder0104.Concat(sql, string.Format(string.Concat(parts), GraniteForge.ReadFirstField(model), combinedKey, secondValue));
                }
            }

            flagSql = string.Concat(StringTable.GetString(939504), StaticHolder133.ReadSecondField(model), StringTable.GetString(940064));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabaseName(model)), flagSql).Tables[IntConstants.GetInt(302336)];
            if (dt.Rows.Count > IntConstants.GetInt(302340))
            {
                if ((string.IsNullOrEmpty(dt.Rows[IntConstants.GetInt(302344)][StringTable.GetString(936129)].ToString()) ? 1 : 0) == IntConstants.GetInt(302348))
                {
                    string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(302352));
                    parts[IntConstants.GetInt(302356)] = StringTable.GetString(936327);
                    parts[IntConstants.GetInt(302360)] = dt.Rows[IntConstants.GetInt(302364)][StringTable.GetString(936129)].ToString();
                    parts[IntConstants.GetInt(302368)] = StringTable.GetString(936863);
                    parts[IntConstants.GetInt(302372)] = dt.Rows[IntConstants.GetInt(302376)][StringTable.GetString(936129)].ToString();
                    parts[IntConstants.GetInt(302380)] = StringTable.GetString(937441);
                    parts[IntConstants.GetInt(302384)] = dt.Rows[IntConstants.GetInt(302388)][StringTable.GetString(936129)].ToString();
                    parts[IntConstants.GetInt(302392)] = StringTable.GetString(939727);
                    sql = SingletonHolder0104.Concat(sql, string.Format(string.Concat(parts), GraniteForge.ReadFirstField(model), combinedKey, thirdValue));
                }
            }

            // The fourth block ends with a different closing literal and uses condition as {2}
            // instead of a value from the second lookup.
            flagSql = string.Concat(StringTable.GetString(939504), StaticHolder133.ReadSecondField(model), StringTable.GetString(940127));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabaseName(model)), flagSql).Tables[IntConstants.GetInt(302396)];
            if (dt.Rows.Count > IntConstants.GetInt(302400))
            {
                if ((string.IsNullOrEmpty(dt.Rows[IntConstants.GetInt(302404)][StringTable.GetString(936129)].ToString()) ? 1 : 0) == IntConstants.GetInt(302408))
                {
                    string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(302412));
                    parts[IntConstants.GetInt(302416)] = StringTable.GetString(936327);
                    parts[IntConstants.GetInt(302420)] = dt.Rows[IntConstants.GetInt(302424)][StringTable.GetString(936129)].ToString();
                    parts[IntConstants.GetInt(302428)] = StringTable.GetString(936863);
                    parts[IntConstants.GetInt(302432)] = dt.Rows[IntConstants.GetInt(302436)][StringTable.GetString(936129)].ToString();
                    parts[IntConstants.GetInt(302440)] = StringTable.GetString(937441);
                    parts[IntConstants.GetInt(302444)] = dt.Rows[IntConstants.GetInt(302448)][StringTable.GetString(936129)].ToString();
                    // This closing literal differs from the one the other four blocks use. It has
                    // to suit a condition string as the {2} argument.
                    parts[IntConstants.GetInt(302452)] = StringTable.GetString(940198);
                    sql = SingletonHolder0104.Concat(sql, string.Format(string.Concat(parts), GraniteForge.ReadFirstField(model), combinedKey, condition));
                }
            }

            // The fifth block writes fourthValue, the last column read from the second lookup.
            flagSql = string.Concat(StringTable.GetString(939504), StaticHolder133.ReadSecondField(model), StringTable.GetString(940484));
            dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabaseName(model)), flagSql).Tables[IntConstants.GetInt(302456)];
            if (dt.Rows.Count > IntConstants.GetInt(302460))
            {
                if ((string.IsNullOrEmpty(dt.Rows[IntConstants.GetInt(302464)][StringTable.GetString(936129)].ToString()) ? 1 : 0) == IntConstants.GetInt(302468))
                {
                    string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(302472));
                    parts[IntConstants.GetInt(302476)] = StringTable.GetString(936327);
                    parts[IntConstants.GetInt(302480)] = dt.Rows[IntConstants.GetInt(302484)][StringTable.GetString(936129)].ToString();
                    parts[IntConstants.GetInt(302488)] = StringTable.GetString(936863);
                    parts[IntConstants.GetInt(302492)] = dt.Rows[IntConstants.GetInt(302496)][StringTable.GetString(936129)].ToString();
                    parts[IntConstants.GetInt(302500)] = StringTable.GetString(937441);
                    parts[IntConstants.GetInt(302504)] = dt.Rows[IntConstants.GetInt(302508)][StringTable.GetString(936129)].ToString();
                    parts[IntConstants.GetInt(302512)] = StringTable.GetString(939727);
                    sql = SingletonHolder0104.Concat(sql, string.Format(string.Concat(parts), GraniteForge.ReadFirstField(model), combinedKey, fourthValue));
                }
            }

            // All the appended statements go to the database in a single call. The returned count
            // is stored but not checked.
            int count = SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDatabaseName(model)), sql);
        }
    }
}
