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
            var sql = StringTable.GetString(1020049);
            var dt = Marker009.ToDataTable(
                DataSetBuilder.SelectFirstTable(
                    SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), sql)),
                IntConstants.GetInt(70600));
            var val2 = "";
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt)) > IntConstants.GetInt(70604))
            {
                foreach (DataRow dataRow in GraniteHaven.GetRows(dt))
                {
                    if (InternalHolder122.IsEqual(
                            InstanceHolder0132.ToStringValue(Token079.GetColumnValue(dataRow, StringTable.GetString(1021411))),
                            StringTable.GetString(70850)))
                    {
                        var code = Token079.GetColumnValue(dataRow, StringTable.GetString(1021529));
                        var codeText = code == null ? null : InstanceHolder0132.ToStringValue(code);
                        val2 = SingletonHolder0104.Concat(val2,
                            SingletonSentinel039.BuildSql(
                                StringFormatter.BuildSelectSql(StringTable.GetString(1021430), codeText, StringTable.GetString(7386)),
                                ObjectArrayFactory.CreateArray(IntConstants.GetInt(70608))));
                    }
                    else
                    {
                        var text = "";
                        if (InternalHolder122.IsEqual(
                                InstanceHolder0132.ToStringValue(Token079.GetColumnValue(dataRow, StringTable.GetString(1021540))),
                                StringTable.GetString(913)))
                        {
                            text = StringTable.GetString(1021561);
                        }

                        var args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(70612));
                        args[IntConstants.GetInt(70616)] = Token079.GetColumnValue(dataRow, StringTable.GetString(1021529));
                        args[IntConstants.GetInt(70620)] = Token079.GetColumnValue(dataRow, StringTable.GetString(1022028));
                        args[IntConstants.GetInt(70624)] = Token079.GetColumnValue(dataRow, StringTable.GetString(1021540));
                        var now = SingletonHolder0636.Now();
                        args[IntConstants.GetInt(70628)] = SingletonSentinel141.FormatDate(ref now, StringTable.GetString(27576));
                        args[IntConstants.GetInt(70632)] = text;
                        val2 = SingletonHolder0104.Concat(val2,
                            SingletonSentinel039.BuildSql(StringTable.GetString(1021584), args));
                    }
                }
            }

            if ((SelfHolder037.ToBoolean(val2) ? 1 : 0) == IntConstants.GetInt(70636))
            {
                return (SingletonHolder482.QueryCount(InstanceHolder1363.GetDbHelper(DBName), val2) > IntConstants.GetInt(70640))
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
            var result = StringTable.GetString(4005);
            var text = "";
            if ((SelfHolder037.ToBoolean(billType) ? 1 : 0) == IntConstants.GetInt(70644))
            {
                var safeBillType = billType == null ? null : billType.Replace("'", "''");
                text = StringFormatter.BuildSelectSql(StringTable.GetString(1022065), safeBillType, StringTable.GetString(1928));
            }

            if ((SelfHolder037.ToBoolean(text) ? 1 : 0) == IntConstants.GetInt(70648))
            {
                var dt = Marker009.ToDataTable(
                    DataSetBuilder.SelectFirstTable(
                        SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), text)),
                    IntConstants.GetInt(70652));
                if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt)) > IntConstants.GetInt(70656))
                {
                    result = InstanceHolder0132.ToStringValue(
                        Token079.GetColumnValue(
                            RowAccessor.GetRow(GraniteHaven.GetRows(dt), IntConstants.GetInt(70660)),
                            StringTable.GetString(292710)));
                }
            }

            return result;
        }
    }
}
