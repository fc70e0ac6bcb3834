/*
 * Runs SQL text looked up from StringTable against a database helper chosen from the serialized
 * request model, and returns the results either as a keyed dictionary or as a raw table. The
 * bill-data method runs two queries, copies nine single values from the first result table into
 * the dictionary as strings, then stores the second table whole under one more key. The
 * serial-trace method formats one query with the serial and returns one table. AddRowValue is the
 * shared helper that copies one cell, keyed by its column name.
 */
using Model;
using static Model.GetAPARStrModel;
using Support;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 手机接口
    /// </summary>
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// 根据单据类型获取单据基本信息
        /// </summary>
        /// <param name="Model">查询模型</param>
        /// <returns>查询结果集</returns>
        public override Dictionary<string, object> ZENMEFENGetAPARCheckBillDataOfATypeBill(ZENMEFENGetAPARCheckBillDataOfATypeBill Model, ref string ResCode, ref string ResMessage)
        {
            Dictionary<string, object> r_Dictionary = new Dictionary<string, object>();

            // The first query's format text is filled with the value InstanceHolder0222 reads from
            // the model.
            string DictionarySql = string.Format(StringTable.GetString(6194834), InstanceHolder0222.GetValue(Model));
            // The table index comes from IntConstants; if the result set has fewer tables, the
            // indexer throws.
            DataTable dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.Serialize(Model)), DictionarySql).Tables[IntConstants.GetInt(285140)];

            // The variable is reused for the second query, which also takes the bill id resolved
            // from Model.BillType.
            DictionarySql = string.Format(StringTable.GetString(6196168), InstanceHolder0222.GetValue(Model), Billtype.GetBIllId(Model.BillType, ModelSerializer.Serialize(Model)));
            DataTable dict = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.Serialize(Model)), DictionarySql).Tables[IntConstants.GetInt(285144)];

            // Dictionary.Add throws on a duplicate key, so the nine key ids must name different
            // columns; a missing row or column also throws instead of being skipped.
            AddRowValue(r_Dictionary, dt, 5059018, 285148);
            AddRowValue(r_Dictionary, dt, 3874012, 285152);
            AddRowValue(r_Dictionary, dt, 1231415, 285156);
            AddRowValue(r_Dictionary, dt, 1277888, 285160);
            AddRowValue(r_Dictionary, dt, 740713, 285164);
            AddRowValue(r_Dictionary, dt, 5059112, 285168);
            AddRowValue(r_Dictionary, dt, 4763821, 285172);
            AddRowValue(r_Dictionary, dt, 4097893, 285176);
            AddRowValue(r_Dictionary, dt, 229778, 285180);
            // The second table is stored as a DataTable object, not converted to strings.
            r_Dictionary.Add(StringTable.GetString(4569375), dict);
            return r_Dictionary;
        }

        /// <summary>
        /// 序列号追踪查询
        /// </summary>
        public override DataTable KHTPTypeSerialTrace(KHTPTypeSerialTrace Model, ref string ResCode, ref string ResMessage)
        {
            // The serial is formatted into the looked-up text, and the resulting string is run as
            // the whole command.
            string where = string.Format(StringTable.GetString(6196848), Model.Serial);
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.Serialize(Model)), where).Tables[IntConstants.GetInt(285184)];
        }

        /// <summary>
        /// 取指定行的列值写入结果集，列名即键名
        /// </summary>
        private static void AddRowValue(Dictionary<string, object> target, DataTable table, int keyId, int rowConstantId)
        {
            string key = StringTable.GetString(keyId);
            // A DBNull cell becomes an empty string through ToString.
            target.Add(key, table.Rows[IntConstants.GetInt(rowConstantId)][key].ToString());
        }
    }
}
