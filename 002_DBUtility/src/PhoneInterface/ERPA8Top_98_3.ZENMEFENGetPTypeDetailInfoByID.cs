/*
 * Builds a product detail result for one PTypeID by running three database queries and packing
 * their output into a dictionary. The main method first resolves a base key and two price values.
 * It then picks one of two query shapes by whether PriceRule equals a fixed string, and the same
 * flag later picks the shape of the second query. LookupFilterValue supplies a filter value for
 * the other path. QueryTable runs each SQL string against the helper chosen by the model's
 * database key, and ReadCell turns one cell into text.
 */
using System.Collections.Generic;
using System.Data;
using static Model.ShoppingClassModel;
using Support;

namespace DBUtility.PhoneInterface {
    internal partial class ERPA8Top_98_3 : BasePhoneInterface {
        public override Dictionary<string, object> ZENMEFENGetPTypeDetailInfoByID(ZENMEFENGetPTypeDetailInfoByIDModel Model, ref string ResCode, ref string ResMessage) {
            string baseKey = DefaultHolder28.Resolve(this, ModelSerializer.GetDatabaseKey(Model));
            string secondValue = StringTable.GetString(913);
            string firstValue = Model.PriceType;
            // firstValue starts as the model's PriceType and secondValue as a table string. Fill
            // takes both by ref and can replace either, so they are only read after this call.
            DefaultHolder100.Fill(this, ModelSerializer.GetDatabaseKey(Model), ref firstValue, ref secondValue);
            string thirdValue = SelfHolder141.Resolve(this, ModelSerializer.GetDatabaseKey(Model), Model.PTypeID);
            string selectPart = "";
            string joinPart = "";
            Dictionary<string, object> result = new Dictionary<string, object>();
            string sql;
            DataTable detailTable, extraTable, lastTable;
            // This flag is computed once and steers both the select and join pieces below and the
            // form of the second query, so the two branches must stay in step.
            bool directMode = string.Equals(Model.PriceRule, StringTable.GetString(5043482));

            if (directMode) {
                selectPart = string.Format(StringTable.GetString(5067221), firstValue, secondValue, thirdValue);
                joinPart = StringTable.GetString(5067507);
            } else {
                string filterValue = LookupFilterValue(Model, 258948, 258952, 258956);
                selectPart = string.Format(StringTable.GetString(5067578), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(258960)));
                joinPart = string.Concat(StringTable.GetString(5067754), filterValue, StringTable.GetString(5067775));
            }

            // The detail template is a fixed head, the chosen join piece and a fixed tail. Its
            // placeholders are filled from detailArgs, whose slots are indexed by looked-up
            // constants rather than literal positions.
            string detailTemplate = string.Concat(StringTable.GetString(5067832), joinPart, StringTable.GetString(5068526));
            object[] detailArgs = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(258964));
            detailArgs[IntConstants.GetInt(258968)] = Model.PTypeID;
            detailArgs[IntConstants.GetInt(258972)] = baseKey;
            detailArgs[IntConstants.GetInt(258976)] = selectPart;
            detailArgs[IntConstants.GetInt(258980)] = FalconAtlas.GetValue(Model);
            sql = string.Format(detailTemplate, detailArgs);
            detailTable = QueryTable(Model, sql.ToString(), IntConstants.GetInt(258984));

            if (directMode) {
                string extraTemplate = StringTable.GetString(5070982);
                object[] extraArgs = ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(258988));
                extraArgs[IntConstants.GetInt(258992)] = Model.PTypeID;
                extraArgs[IntConstants.GetInt(258996)] = firstValue;
                extraArgs[IntConstants.GetInt(259000)] = secondValue;
                extraArgs[IntConstants.GetInt(259004)] = thirdValue;
                sql = string.Format(extraTemplate, extraArgs);
            } else {
                string otherFilterValue = LookupFilterValue(Model, 259008, 259012, 259016);
                string[] extraParts = StringArrayFactory.CreateStringArray(IntConstants.GetInt(259020));
                extraParts[IntConstants.GetInt(259024)] = StringTable.GetString(5072576);
                extraParts[IntConstants.GetInt(259028)] = otherFilterValue;
                extraParts[IntConstants.GetInt(259032)] = StringTable.GetString(5044712);
                extraParts[IntConstants.GetInt(259036)] = otherFilterValue;
                extraParts[IntConstants.GetInt(259040)] = StringTable.GetString(5072896);
                extraParts[IntConstants.GetInt(259044)] = otherFilterValue;
                extraParts[IntConstants.GetInt(259048)] = StringTable.GetString(5072979);
                // The other path builds the second query from alternating fixed pieces and the
                // same filter value, repeated three times. Only then is the result formatted with
                // PTypeID.
                sql = string.Format(string.Concat(extraParts), Model.PTypeID);
            }
            extraTable = QueryTable(Model, sql.ToString(), IntConstants.GetInt(259052));

            sql = string.Format(StringTable.GetString(5074557), Model.PTypeID, baseKey);
            lastTable = QueryTable(Model, sql.ToString(), IntConstants.GetInt(259056));

            int[] columnIds = { 403862, 5075315, 5075324, 5075343, 1018402, 1018419, 27952, 1278283, 1216173, 104573, 104523, 5075362, 5075381, 5075396, 229778, 5075421, 5075444, 5075467, 5075492 };
            // Each column's row index comes from constant id 259060 + i * 4, so for i = 2 the id
            // is 259068. The ids step by four, as elsewhere in this method.
            for (int i = 0; i < columnIds.Length; i++) {
                string column = StringTable.GetString(columnIds[i]);
                Token068.SetValue(result, column, ReadCell(detailTable, IntConstants.GetInt(259060 + i * 4), column));
            }
            // The second and third tables are stored whole as DataTable objects, not flattened
            // into single values like the detail columns.
            Token068.SetValue(result, StringTable.GetString(5075511), extraTable);
            Token068.SetValue(result, StringTable.GetString(4649531), lastTable);
            return result;
        }

        /// <summary>
        /// Returns a default string unless GraspKTypeID equals a fixed string. In that case it runs
        /// a lookup query and reads the column named by id 229531. The three int parameters are
        /// constant ids, so the two callers can use different index constants.
        /// </summary>
        private string LookupFilterValue(ZENMEFENGetPTypeDetailInfoByIDModel model, int argsConstant, int tableConstant, int rowConstant) {
            string filterValue = StringTable.GetString(4127097);
            string filterKey = model.GraspKTypeID;
            if (string.Equals(filterKey, StringTable.GetString(4127136))) {
                string lookupSql = string.Format(string.Concat(StringTable.GetString(4126828), filterKey, StringTable.GetString(4127048)), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(argsConstant)));
                DataTable lookupTable = QueryTable(model, lookupSql, IntConstants.GetInt(tableConstant));
                filterValue = ReadCell(lookupTable, IntConstants.GetInt(rowConstant), StringTable.GetString(229531));
            }
            return filterValue;
        }

        private DataTable QueryTable(ZENMEFENGetPTypeDetailInfoByIDModel model, string sql, int tableIndex) {
            // Fetches a helper for the model's database key, runs the SQL, and picks one table
            // from the returned DataSet by index.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetDatabaseKey(model)), sql).Tables[tableIndex];
        }

        private static string ReadCell(DataTable table, int rowIndex, string column) {
            // A missing row or column raises an exception rather than returning a default.
            return table.Rows[rowIndex][column].ToString();
        }
    }
}
