/*
 * Each override fills a SQL template from StringTable with values taken from the model, runs it
 * through SingletonHolder022.ExecuteDataSet on the helper that getDbHelper picks for the model,
 * and returns a table from the result. The A-type method runs two queries: it flattens chosen
 * header columns into strings and adds the whole body table. ResCode and ResMessage are not
 * assigned here.
 */
using System.Collections.Generic;
using DBUtility.PhoneInterface;
using System.Data;
using System.Text;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {

        /// <summary>
        /// 获取 K型条码 应收票据核销明细数据_P类型单据
        /// </summary>
        public override DataTable ZENMEFENGetAPARCheckBillBodyOfPTypeBill(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillBodyOfPTypeBill Model, ref string ResCode, ref string ResMessage)
        {
            // The condition text fills the template's second placeholder, after GraspBillID.
            string condition = DefaultHolder28.Invoke(this, ModelSerializer.GetValue(Model));
            string sql = string.Format(StringTable.GetString(8647721), Model.GraspBillID, condition);
            DataSet ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetValue(Model)), sql);
            return ds.Tables[IntConstants.GetInt(326716)];
        }

        /// <summary>
        /// 获取 K型条码 应收票据核销数据_A类型单据
        /// </summary>
        public override Dictionary<string, object> ZENMEFENGetAPARCheckBillDataOfATypeBill(Model.GetAPARStrModel.ZENMEFENGetAPARCheckBillDataOfATypeBill Model, ref string ResCode, ref string ResMessage)
        {
            Dictionary<string, object> object_Dic = new Dictionary<string, object>();

            string sql = string.Format(StringTable.GetString(8650601), InstanceHolder0222.GetValue(Model));
            DataSet ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetValue(Model)), sql);
            DataTable headTable = ds.Tables[IntConstants.GetInt(326720)];

            // The second query reuses the first argument and adds the bill id that Billtype
            // resolves from Model.BillType.
            sql = string.Format(StringTable.GetString(8652507), InstanceHolder0222.GetValue(Model), Billtype.GetBIllId(Model.BillType, ModelSerializer.GetValue(Model)));
            ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetValue(Model)), sql);
            DataTable bodyTable = ds.Tables[IntConstants.GetInt(326724)];

            // keyIds and rowIds pair by index, and the loop runs to keyIds.Length, so a shorter
            // rowIds would throw IndexOutOfRangeException.
            int[] keyIds = { 5059018, 3874012, 1231415, 1277888, 740713, 5059112, 4763821, 4097893, 229778 };
            int[] rowIds = { 326728, 326732, 326736, 326740, 326744, 326748, 326752, 326756, 326760 };
            for (int i = 0; i < keyIds.Length; i++)
            {
                // Each resolved string is both the dictionary key and the header column read.
                string key = StringTable.GetString(keyIds[i]);
                var row = headTable.Rows[IntConstants.GetInt(rowIds[i])];
                // Add throws if two ids resolve to the same key; values are stored as strings, not
                // raw column objects.
                object_Dic.Add(key, row[key].ToString());
            }

            // The body table is stored as a DataTable, unlike the stringified header values.
            object_Dic.Add(StringTable.GetString(4569375), bodyTable);

            return object_Dic;
        }

        /// <summary>
        /// 获取 K型条码 P类型单据的串号跟踪情况
        /// </summary>
        public override DataTable KHTPTypeSerialTrace(Model.GetAPARStrModel.KHTPTypeSerialTrace Model, ref string ResCode, ref string ResMessage)
        {
            // Serial fills both template placeholders.
            string sql = string.Format(StringTable.GetString(8653321), Model.Serial, Model.Serial);
            DataSet ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetValue(Model)), sql);
            return ds.Tables[IntConstants.GetInt(326764)];
        }
    }
}
