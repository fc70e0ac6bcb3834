/*
 * Builds the head and body data for a bill check. The head method runs two queries against the
 * database named by the model. It copies fourteen named fields from the first result into a
 * dictionary as strings, then adds the second result's whole table under one more key. The body
 * method returns one table from a query that takes a filter built for the same database.
 */
namespace DBUtility.PhoneInterface
{
    using static Model.GetAPARStrModel;
    using Support;
    using System.Collections.Generic;
    using System.Data;

    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// Order matters: position i picks the row through the lookup index 285080 + i*4, so i = 2
        /// uses 285088.
        /// </summary>
        private static readonly int[] HeadFieldKeys = new int[]
        {
            5059018, 3874012, 1231415, 1277888, 740713, 5059041, 5059062,
            5059085, 5059112, 4763821, 5059133, 5059160, 4097893, 229778
        };

        public override Dictionary<string, object> ZENMEFENGetAPARCheckBillHeadOfPTypeBill(ZENMEFENGetAPARCheckBillHeadOfPTypeBill Model, ref string ResCode, ref string ResMessage)
        {
            Dictionary<string, object> dictionary = new Dictionary<string, object>();
            string str = string.Format(StringTable.GetString(6188448), Model.GraspBillID, Model.BillType);
            DataTable table = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetDatabaseName(Model)), str).Tables[IntConstants.GetInt(285072)];
            // The bill type is first passed through Billtype.GetBIllId for this database before it
            // goes into the query text.
            str = string.Format(StringTable.GetString(6191582), Model.GraspBillID, Billtype.GetBIllId(Model.BillType, ModelSerializer.GetDatabaseName(Model)));
            DataTable table2 = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetDatabaseName(Model)), str).Tables[IntConstants.GetInt(285076)];
            for (int i = 0; i < HeadFieldKeys.Length; i++)
            {
                string key = StringTable.GetString(HeadFieldKeys[i]);
                var row = table.Rows[IntConstants.GetInt(285080 + (i * 4))];
                // The looked-up name is both the dictionary key and the column name, and a
                // database null becomes an empty string.
                dictionary.Add(key, row[key].ToString());
            }
            dictionary.Add(StringTable.GetString(5059191), table2);
            return dictionary;
        }

        public override DataTable ZENMEFENGetAPARCheckBillBodyOfPTypeBill(ZENMEFENGetAPARCheckBillBodyOfPTypeBill Model, ref string ResCode, ref string ResMessage)
        {
            // The filter text is placed into the query alongside the bill ID.
            string filter = DefaultHolder28.BuildFilter(this, ModelSerializer.GetDatabaseName(Model));
            string str2 = string.Format(StringTable.GetString(6192244), Model.GraspBillID, filter);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetDatabaseName(Model)), str2).Tables[IntConstants.GetInt(285136)];
        }
    }
}
