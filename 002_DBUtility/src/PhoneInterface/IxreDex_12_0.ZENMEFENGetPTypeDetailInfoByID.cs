/*
 * Assembles a detail payload for one record in three query steps. A branch on Model.PriceRule
 * picks a filter condition and a clause, which feed a detail query. A second query, chosen by the
 * same branch, produces a list table, and a third produces a banner table. All three run through
 * the helper for the model's connection key. Named fields copied from detail rows and the two
 * tables are returned in one dictionary.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Model;
using ClassLibraryMD;
using System.Data;
using static Model.ShoppingClassModel;
using Newtonsoft.Json.Linq;
using Support;

namespace DBUtility.PhoneInterface
{
    public  partial class IxreDex_12_0 : BasePhoneInterface
    {
        public override Dictionary<string, object> ZENMEFENGetPTypeDetailInfoByID(ZENMEFENGetPTypeDetailInfoByIDModel Model, ref string ResCode, ref string ResMessage)
        {
            #region 参数
            // Resolved once and reused in both the detail query and the banner query, so those two
            // always format with the same value.
            string BaseValue = DefaultHolder28.Resolve(this, ModelSerializer.ReadKey(Model));

            string Condition = "";
            string Clause = "";

            Dictionary<string, object> di = new Dictionary<string, object>();

            #endregion

            #region 逻辑
            // This comparison is repeated at the list step, so one request always takes matching
            // branches in both places.
            if (string.Equals(Model.PriceRule, StringTable.GetString(5043482)))
            {
                Condition = string.Format(StringTable.GetString(8655915), Model.PriceType);
                Clause = StringTable.GetString(8656213);
            }
            else
            {
                // The lookup text is spliced straight into a format string after one substring
                // replacement, so a null GraspKTypeID throws at Replace.
                string SourceText = Model.GraspKTypeID;
                string LookupSql = string.Format(
                    string.Concat(StringTable.GetString(8046722), SourceText.Replace(StringTable.GetString(139170), StringTable.GetString(8047130)), StringTable.GetString(7386)),
                    ObjectArrayFactory.CreateArray(IntConstants.GetInt(326768)));
                // Indexing Tables and Rows throws if the lookup returns no table or fewer rows
                // than the chosen index, so an empty lookup fails the whole call rather than
                // yielding an empty condition.
                DataTable LookupTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.ReadKey(Model)), LookupSql).Tables[IntConstants.GetInt(326772)];
                var LookupRow = LookupTable.Rows[IntConstants.GetInt(326776)];
                string LookupValue = LookupRow[StringTable.GetString(4127147)].ToString();
                // The looked-up column value is concatenated into the format string itself rather
                // than passed as an argument.
                Condition = string.Format(
                    string.Concat(StringTable.GetString(8656312), LookupValue, StringTable.GetString(8656460)),
                    ObjectArrayFactory.CreateArray(IntConstants.GetInt(326780)));
                Clause = StringTable.GetString(8656600);
            }

            // The detail query is built by wrapping the branch-specific clause between two fixed
            // fragments and then filling four positional arguments.
            string DetailFormat = string.Concat(StringTable.GetString(8656732), Clause, StringTable.GetString(8657388));
            object[] DetailArgs = ObjectArrayFactory.CreateArray(IntConstants.GetInt(326784));
            DetailArgs[IntConstants.GetInt(326788)] = Model.PTypeID;
            DetailArgs[IntConstants.GetInt(326792)] = BaseValue;
            DetailArgs[IntConstants.GetInt(326796)] = Condition;
            DetailArgs[IntConstants.GetInt(326800)] = FalconAtlas.ReadName(Model);
            // Condition is a format argument here, so any text it carries is inserted as-is into
            // the final query.
            string strSql = string.Format(DetailFormat, DetailArgs);
            DataTable dtDetail = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.ReadKey(Model)), strSql.ToString()).Tables[IntConstants.GetInt(326804)];

            if (string.Equals(Model.PriceRule, StringTable.GetString(5043482)))
            {
                strSql = string.Format(StringTable.GetString(8659622), Model.PTypeID, Model.PriceType);
            }
            else
            {
                // This repeats the same lookup query and column read as the detail branch; it is a
                // separate database round trip.
                string ListSourceText = Model.GraspKTypeID;
                string ListLookupSql = string.Format(
                    string.Concat(StringTable.GetString(8046722), ListSourceText.Replace(StringTable.GetString(139170), StringTable.GetString(8047130)), StringTable.GetString(7386)),
                    ObjectArrayFactory.CreateArray(IntConstants.GetInt(326808)));
                DataTable ListLookupTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.ReadKey(Model)), ListLookupSql).Tables[IntConstants.GetInt(326812)];
                var ListLookupRow = ListLookupTable.Rows[IntConstants.GetInt(326816)];
                string ListLookupValue = ListLookupRow[StringTable.GetString(4127147)].ToString();

                // The looked-up value appears twice, placed between three fixed fragments, before
                // Model.PTypeID is formatted in.
                string[] SqlParts = StringArrayFactory.CreateArray(IntConstants.GetInt(326820));
                SqlParts[IntConstants.GetInt(326824)] = StringTable.GetString(8660842);
                SqlParts[IntConstants.GetInt(326828)] = ListLookupValue;
                SqlParts[IntConstants.GetInt(326832)] = StringTable.GetString(8662218);
                SqlParts[IntConstants.GetInt(326836)] = ListLookupValue;
                SqlParts[IntConstants.GetInt(326840)] = StringTable.GetString(8662652);
                strSql = string.Format(string.Concat(SqlParts), Model.PTypeID);
            }
            // dtList is returned whole rather than copied into fields.
            DataTable dtList = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.ReadKey(Model)), strSql.ToString()).Tables[IntConstants.GetInt(326844)];

            // The banner query does not depend on the price-rule branch.
            strSql = string.Format(StringTable.GetString(5074557), Model.PTypeID, BaseValue);
            DataTable dtBanner = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.ReadKey(Model)), strSql.ToString()).Tables[IntConstants.GetInt(326848)];

            #endregion

            #region 写入

            // KeyIds and RowIds are parallel arrays of equal length (19 each); entry i names a
            // column and also indexes which detail row to read it from. For example, i = 0 pairs
            // key 403862 with row index 326852.
            int[] KeyIds = { 403862, 5075315, 5075324, 5075343, 1018402, 1018419, 27952, 1278283, 1216173, 104573, 104523, 5075362, 5075381, 5075396, 229778, 5075421, 5075444, 5075467, 5075492 };
            int[] RowIds = { 326852, 326856, 326860, 326864, 326868, 326872, 326876, 326880, 326884, 326888, 326892, 326896, 326900, 326904, 326908, 326912, 326916, 326920, 326924 };
            for (int i = 0; i < KeyIds.Length; i++)
            {
                string Key = StringTable.GetString(KeyIds[i]);
                var DetailRow = dtDetail.Rows[IntConstants.GetInt(RowIds[i])];
                // The same string serves as both dictionary key and column name. A missing column
                // or duplicate key throws.
                di.Add(Key, DetailRow[Key].ToString());
            }
            // These two entries hold DataTable objects, while every earlier entry holds a string.
            di.Add(StringTable.GetString(5075511), dtList);
            di.Add(StringTable.GetString(4649531), dtBanner);

            #endregion

            return di;
        }
    }
}
