/*
 * Runs two database reports through the helper for a given database name. GetBTypeLendPTypeReport
 * builds three condition fragments from the request object. It formats them into a SQL template,
 * runs the query, and returns three single cells plus one whole table under fixed keys.
 * GetARAPTotal looks up a bill by its ID and copies one result row into a new PrintARAP for a
 * result builder. When the row count fails its check, it returns a boolean instead.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Model;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {

        /// <summary>
        /// 借入借出月明细汇报
        /// </summary>
        public override Dictionary<string, object> GetBTypeLendPTypeReport(GetBTypeLendPTypeReportObject m)
        {
            // BTypeNumberCondition fills placeholder {0} and whereSearch fills {1}; otherCondition
            // is joined into the template text itself before string.Format runs.
            string BTypeNumberCondition = string.Empty;
            string whereSearch = string.Empty;
            string otherCondition = string.Empty;
            DataSet ds_Data = new DataSet();
            Dictionary<string, object> returnDictionary = new Dictionary<string, object>();
            // Only for one platform value does the method log the call and add the PNum and BNum
            // conditions; for any other platform otherCondition stays empty.
            if (string.Equals(Marker058.GetPlatform(m), StringTable.GetString(139170)))
            {
                SingletonHolder0344.ReportLogger(this, SingletonHolder1074.GetDbName(m), Marker058.GetPlatform(m));
                otherCondition = SingletonHolder0104.Concat(otherCondition, SingletonHolder1294.GetJsonCondition(this, PNum, StringTable.GetString(3813621), StringTable.GetString(3813630), Marker058.GetPlatform(m)));
                otherCondition = SingletonHolder0104.Concat(otherCondition, SingletonHolder1294.GetJsonCondition(this, BNum, StringTable.GetString(3813691), StringTable.GetString(4649550), Marker058.GetPlatform(m)));
            }

            // Each of these three filters adds a clause depending on whether its request value is
            // empty, compared against a constant; AppendCondition places the value between the two
            // given strings.
            if ((string.IsNullOrEmpty(Marker117.GetPersonnel(m)) ? 1 : 0) == IntConstants.GetInt(305028))
                BTypeNumberCondition = SingletonHolder28.AppendCondition(BTypeNumberCondition, StringTable.GetString(4649575), Marker117.GetPersonnel(m), StringTable.GetString(90400));

            if ((string.IsNullOrEmpty(SingletonHolder1037.GetBTypeClassId(m)) ? 1 : 0) == IntConstants.GetInt(305032))
                BTypeNumberCondition = SingletonHolder28.AppendCondition(BTypeNumberCondition, StringTable.GetString(4649618), SingletonHolder1037.GetBTypeClassId(m), StringTable.GetString(90400));

            if ((string.IsNullOrEmpty(InstanceHolder40.GetDeliveryArea(m)) ? 1 : 0) == IntConstants.GetInt(305036))
                BTypeNumberCondition = SingletonHolder28.AppendCondition(BTypeNumberCondition, StringTable.GetString(4649663), InstanceHolder40.GetDeliveryArea(m), StringTable.GetString(90400));

            // The bill-date condition is appended whether or not any filter above was added.
            BTypeNumberCondition = SingletonHolder0104.Concat(BTypeNumberCondition, SingletonHolder0865.GetCondition(this, StringTable.GetString(3813558), BillDateReader.GetBillDate(m)));

            // Both the search value and the search field have each single quote doubled, so a
            // quote cannot close the SQL literal early; O'Neil becomes O''Neil, and null becomes
            // an empty string first.
            if ((string.IsNullOrEmpty(SingletonHolder1125.GetSearchValue(m)) ? 1 : 0) == IntConstants.GetInt(305040))
            {
                // string.Concat joins the parts in array-index order, so the slot indices set the
                // order of the fragments.
                string[] parts = StringArrayFactory.CreateArray(IntConstants.GetInt(305044));
                parts[IntConstants.GetInt(305048)] = BTypeNumberCondition;
                parts[IntConstants.GetInt(305052)] = StringTable.GetString(4649706);
                parts[IntConstants.GetInt(305056)] = (SingletonHolder1125.GetSearchValue(m) ?? string.Empty).Replace("'", "''");
                parts[IntConstants.GetInt(305060)] = StringTable.GetString(47559);
                parts[IntConstants.GetInt(305064)] = (SingletonHolder0774.GetSearchField(m) ?? string.Empty).Replace("'", "''");
                parts[IntConstants.GetInt(305068)] = StringTable.GetString(1928);
                BTypeNumberCondition = string.Concat(parts);
            }

            // whereSearch is filled only for one WType value; otherwise placeholder {1} receives
            // an empty string.
            if (string.Equals(Holder125.GetWType(m), StringTable.GetString(70850)))
            {
                whereSearch = StringTable.GetString(4649908);
            }

            string sQL = string.Format(string.Concat(StringTable.GetString(7167672), otherCondition, StringTable.GetString(7170848)), BTypeNumberCondition, whereSearch);
            // The database name on the request selects which helper executes the query.
            ds_Data = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetDbName(m)), sQL.ToString());

            var tables = ds_Data.Tables;
            // Each entry reads one cell at a table, row and column chosen by constants; indexing
            // throws if the result has too few tables or rows, and Dictionary.Add throws if two
            // keys are equal.
            returnDictionary.Add(StringTable.GetString(4658783), tables[IntConstants.GetInt(305072)].Rows[IntConstants.GetInt(305076)][IntConstants.GetInt(305080)]);
            returnDictionary.Add(StringTable.GetString(4658804), tables[IntConstants.GetInt(305084)].Rows[IntConstants.GetInt(305088)][IntConstants.GetInt(305092)]);
            returnDictionary.Add(StringTable.GetString(4658833), tables[IntConstants.GetInt(305096)].Rows[IntConstants.GetInt(305100)][IntConstants.GetInt(305104)]);
            // Unlike the three entries above, this entry holds the whole DataTable rather than a
            // single cell.
            returnDictionary.Add(StringTable.GetString(4569375), tables[IntConstants.GetInt(305108)]);
            return returnDictionary;
        }

        public override object GetARAPTotal(string DBName, string BillNumberID, string BillType)
        {
            // The bill ID goes through the same quote doubling as the search value, with null
            // treated as empty.
            string condition = string.Format(StringTable.GetString(4658866), (BillNumberID ?? string.Empty).Replace("'", "''"));
            DataTable dtBillSource = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), condition).Tables[IntConstants.GetInt(305112)];
            // m starts from PrintARAPHolder.Value, but the only branch that reads it replaces it
            // with mobj first.
            PrintARAP m = PrintARAPHolder.Value;
            var rows = dtBillSource.Rows;
            if (rows.Count > IntConstants.GetInt(305116))
            {
                // The caller's bill ID, database name and bill type are set first, then eight row
                // columns as strings; a DBNull cell gives an empty string, and a missing column
                // name throws.
                PrintARAP mobj = new Model.PrintARAP();
                BillNumberSetter.SetBillNumberID(mobj, BillNumberID);
                Holder121.SetDbName(mobj, DBName);
                EagerSpire.SetWType(mobj, StringTable.GetString(70850));
                InstanceHolder1062.SetBillType(mobj, BillType);
                SingletonHolder076.Assign(mobj, rows[IntConstants.GetInt(305120)][StringTable.GetString(4660756)].ToString());
                SingletonHolder0816.Assign(mobj, rows[IntConstants.GetInt(305124)][StringTable.GetString(4660773)].ToString());
                Token110.Assign(mobj, rows[IntConstants.GetInt(305128)][StringTable.GetString(4660796)].ToString());
                SingletonHolder0333.Assign(mobj, rows[IntConstants.GetInt(305132)][StringTable.GetString(4660813)].ToString());
                Holder051.Assign(mobj, rows[IntConstants.GetInt(305136)][StringTable.GetString(4241072)].ToString());
                CedarForge.Assign(mobj, rows[IntConstants.GetInt(305140)][StringTable.GetString(4241087)].ToString());
                AddressSetter.Assign(mobj, rows[IntConstants.GetInt(305144)][StringTable.GetString(4660844)].ToString());
                SentinelPrimary076.Assign(mobj, rows[IntConstants.GetInt(305148)][StringTable.GetString(4649463)].ToString());
                m = mobj;
                return SelfHolder1302.BuildResult(this, m);
            }
            else
            {
                // When the row-count check fails, callers get a boolean instead of the built
                // result, so the object return type carries either.
                return IntConstants.GetInt(305152) != 0;
            }
        }
    }
}
