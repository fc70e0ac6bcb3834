/*
 * Builds SQL text from numbered StringTable entries, runs it through the database helper chosen by
 * DBName and reads one table of the returned DataSet. GetDifBillUserField appends one formatted
 * fragment per returned row to a growing batch, runs that batch through QueryCount and returns one
 * of two table strings depending on the count. GetBillTypeID splices a quote-escaped billType into
 * a query and returns a column of a result row, or a default table string.
 */
using System;
using System.Data;
using Support;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 获取单据用户自定义字段
        /// </summary>
        public override string GetDifBillUserField(string DBName)
        {
            // Column names, formats and result strings below also come from StringTable by key,
            // and IntConstants supplies table indexes, thresholds and array positions.
            var sql = StringTable.GetString(1020049);
            var dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), sql).Tables[IntConstants.GetInt(70600)];
            var val2 = "";
            // Without enough rows val2 stays empty and the method ends at the final return.
            if (dt.Rows.Count > IntConstants.GetInt(70604))
            {
                foreach (DataRow dataRow in dt.Rows)
                {
                    // Rows are split by comparing one column to a fixed table string; non-matching
                    // rows take the else branch.
                    if (string.Equals(
                            dataRow[StringTable.GetString(1021411)].ToString(),
                            StringTable.GetString(70850)))
                    {
                        var code = dataRow[StringTable.GetString(1021529)];
                        // A null value becomes a null string, which string.Concat treats as empty.
                        var codeText = code == null ? null : code.ToString();
                        val2 = SingletonHolder0104.Concat(val2,
                            string.Format(
                                string.Concat(StringTable.GetString(1021430), codeText, StringTable.GetString(7386)),
                                ObjectArrayFactory.CreateArray(IntConstants.GetInt(70608))));
                    }
                    else
                    {
                        // text stays empty unless the row's 1021540 column matches table string
                        // 913.
                        var text = "";
                        if (string.Equals(
                                dataRow[StringTable.GetString(1021540)].ToString(),
                                StringTable.GetString(913)))
                        {
                            text = StringTable.GetString(1021561);
                        }

                        // Which slot each value fills is set by the IntConstants keys.
                        var args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(70612));
                        args[IntConstants.GetInt(70616)] = dataRow[StringTable.GetString(1021529)];
                        args[IntConstants.GetInt(70620)] = dataRow[StringTable.GetString(1022028)];
                        args[IntConstants.GetInt(70624)] = dataRow[StringTable.GetString(1021540)];
                        // FormatDate takes the time by ref, so DateTime.Now goes into a local
                        // first; each row gets its own current time.
                        var now = DateTime.Now;
                        args[IntConstants.GetInt(70628)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                        args[IntConstants.GetInt(70632)] = text;
                        val2 = SingletonHolder0104.Concat(val2,
                            string.Format(StringTable.GetString(1021584), args));
                    }
                }
            }

            // Emptiness becomes 1 or 0 and is compared with a constant, so that constant decides
            // whether the batch runs.
            if ((string.IsNullOrEmpty(val2) ? 1 : 0) == IntConstants.GetInt(70636))
            {
                // The whole accumulated val2 runs as one batch; a count above the threshold yields
                // 1022039, otherwise 1022052.
                return (SingletonHolder482.QueryCount(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), val2) > IntConstants.GetInt(70640))
                    ? StringTable.GetString(1022039)
                    : StringTable.GetString(1022052);
            }

            return StringTable.GetString(1022039);
        }

        /// <summary>
        /// 获取单据编码
        /// </summary>
        /// <param name="billType">单据类型</param>
        /// <param name="DBName">账套名称</param>
        public override string GetBillTypeID(string billType, string DBName)
        {
            // Returned unchanged when no query is built or no rows come back.
            var result = StringTable.GetString(4005);
            var text = "";
            if ((string.IsNullOrEmpty(billType) ? 1 : 0) == IntConstants.GetInt(70644))
            {
                // Doubling single quotes stops billType from ending the SQL string literal it is
                // spliced into.
                var safeBillType = billType == null ? null : billType.Replace("'", "''");
                text = string.Concat(StringTable.GetString(1022065), safeBillType, StringTable.GetString(1928));
            }

            if ((string.IsNullOrEmpty(text) ? 1 : 0) == IntConstants.GetInt(70648))
            {
                var dt = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), text).Tables[IntConstants.GetInt(70652)];
                if (dt.Rows.Count > IntConstants.GetInt(70656))
                {
                    // Reads a fixed column from the row at a constant index.
                    result = dt.Rows[IntConstants.GetInt(70660)][StringTable.GetString(292710)].ToString(
);
                }
            }

            return result;
        }
    }
}
