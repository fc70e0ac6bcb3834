/*
 * Builds SQL text from stored templates, fills it with values read from request models, runs it
 * through a helper picked by a database name, and returns one table from the resulting DataSet.
 * Both dispatch-message methods first choose a pair of option strings from a model value, then
 * format the same six-slot argument array into their own template. The bill lookup picks one of
 * two templates by bill type. The daily sale sum report builds two condition strings step by step,
 * may resolve and store a missing model value first, and then appends a closing clause around an
 * optional list filter.
 */
namespace DBUtility.PhoneInterface
{
    using DBUtility;
    using Model.JsonClass;
    using System.Data;

    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        public override DataTable GetSendMessageEtypeInfo(DispatchUserGetBillObject model)
        {
            // Default option pair, replaced as a pair when the model value read on the next line
            // matches a stored string; secondOption fills the third slot and firstOption the
            // sixth.
            string firstOption = Support.StringTable.GetString(83812);
            string secondOption = Support.StringTable.GetString(4010);
            if (string.Equals(Support.SingletonHolder09.GetValue(model), Support.StringTable.GetString(89603)))
            {
                firstOption = Support.StringTable.GetString(83958);
                secondOption = Support.StringTable.GetString(4078);
            }
            // If the guard below fails, callers get an empty table with no columns rather than
            // null.
            DataTable result = new DataTable();
            // The flag is 1 when the value is null or empty and 0 otherwise, so the query runs
            // only when that flag equals the configured constant.
            if ((string.IsNullOrEmpty(Support.InstanceHolder16.GetValue(model)) ? 1 : 0) == Support.IntConstants.GetInt(307508))
            {
                string sqlTemplate = Support.StringTable.GetString(4861202);
                // Array size and slot indexes all come from IntConstants, so the template's format
                // items must match them; a placeholder beyond the array length makes string.Format
                // throw FormatException.
                object[] pr = Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(307512));
                pr[Support.IntConstants.GetInt(307516)] = Support.InstanceHolder16.GetValue(model);
                pr[Support.IntConstants.GetInt(307520)] = Support.SingletonHolder09.GetValue(model);
                pr[Support.IntConstants.GetInt(307524)] = secondOption;
                pr[Support.IntConstants.GetInt(307528)] = Support.SingletonHolder0183.GetValue(model);
                pr[Support.IntConstants.GetInt(307532)] = Support.Marker058.GetValue(model);
                pr[Support.IntConstants.GetInt(307536)] = firstOption;
                // Model values are written straight into the SQL text as strings.
                string sql = string.Format(sqlTemplate, pr);
                // The connection helper is chosen per call from a model value, and the table index
                // is also a constant.
                result = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Support.SingletonHolder1074.GetValue(model)), sql).Tables[Support.IntConstants.GetInt(307540)];
            }
            return result;
        }

        public override DataTable GetBillInfo(string BillTypeID, string BillID, string DBName)
        {
            string GetSQLString = "";
            // string.Equals is ordinal and case-sensitive; a null BillTypeID takes the else
            // branch.
            if (string.Equals(BillTypeID, Support.StringTable.GetString(4939)))
            {
                // Both templates get BillTypeID as {0} and BillID as {1}.
                GetSQLString = string.Format(Support.StringTable.GetString(4860840), BillTypeID, BillID);
            }
            else
            {
                GetSQLString = string.Format(Support.StringTable.GetString(4861022), BillTypeID, BillID);
            }
            // Unlike the dispatch methods there is no guard here, so the query always runs against
            // DBName.
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DBName), GetSQLString).Tables[Support.IntConstants.GetInt(307544)];
        }

        /// <summary>
        /// Uses the same option selection and argument layout as GetSendMessageEtypeInfo, with a
        /// different template and its own set of index constants.
        /// </summary>
        public override DataTable GetSendMessageDispatchInfo(DispatchUserGetBillObject model)
        {
            string firstOption = Support.StringTable.GetString(83812);
            string secondOption = Support.StringTable.GetString(4010);
            if (string.Equals(Support.SingletonHolder09.GetValue(model), Support.StringTable.GetString(89603)))
            {
                firstOption = Support.StringTable.GetString(83958);
                secondOption = Support.StringTable.GetString(4078);
            }
            DataTable result = new DataTable();
            if ((string.IsNullOrEmpty(Support.InstanceHolder16.GetValue(model)) ? 1 : 0) == Support.IntConstants.GetInt(307548))
            {
                string sqlTemplate = Support.StringTable.GetString(4864728);
                object[] pr = Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(307552));
                pr[Support.IntConstants.GetInt(307556)] = Support.InstanceHolder16.GetValue(model);
                pr[Support.IntConstants.GetInt(307560)] = Support.SingletonHolder09.GetValue(model);
                pr[Support.IntConstants.GetInt(307564)] = secondOption;
                pr[Support.IntConstants.GetInt(307568)] = Support.SingletonHolder0183.GetValue(model);
                pr[Support.IntConstants.GetInt(307572)] = Support.Marker058.GetValue(model);
                pr[Support.IntConstants.GetInt(307576)] = firstOption;
                string sql = string.Format(sqlTemplate, pr);
                result = Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Support.SingletonHolder1074.GetValue(model)), sql).Tables[Support.IntConstants.GetInt(307580)];
            }
            return result;
        }

        public override DataTable GetBTypeDaySaleSumReport(GetBTypeDaySaleModel back)
        {
            string condition = Support.StringTable.GetString(4794409);
            // extraCondition is built separately from condition, and the two go into the SQL
            // builder as separate arguments.
            string extraCondition = Support.StringTable.GetString(14143);
            if ((string.IsNullOrEmpty(Support.BackRequestReader.GetValue(back)) ? 1 : 0) == Support.IntConstants.GetInt(307696))
            {
                extraCondition = Support.SingletonHolder28.AppendCondition(extraCondition, Support.StringTable.GetString(4794418), Support.BackRequestReader.GetValue(back), Support.StringTable.GetString(4794449));
            }
            if ((string.IsNullOrEmpty(Support.SingletonHolder1206.GetValue(back)) ? 1 : 0) == Support.IntConstants.GetInt(307700))
            {
                condition = Support.SingletonHolder28.AppendCondition(condition, Support.StringTable.GetString(4770029), Support.SingletonHolder1206.GetValue(back), Support.StringTable.GetString(1928));
            }
            string field1, field2, field3, field4, field5, field6, field7, resolvedFilter, listValue, listFilter, sql;
            // When this value is empty, one is resolved from the database name and the Marker058
            // value and stored on the model through a different accessor.
            if (string.IsNullOrEmpty(Support.InstanceHolder0263.GetValue(back)))
            {
                string resolved = Support.SingletonHolder352.Resolve(this, Support.SingletonHolder1074.GetValue(back), Support.Marker058.GetValue(back));
                Support.SingletonHolder078.SetValue(back, resolved);
            }
            // This condition is appended with no emptiness check, unlike the others around it.
            condition = Support.SingletonHolder28.AppendCondition(condition, Support.StringTable.GetString(4794482), Support.InstanceHolder0263.GetValue(back), Support.StringTable.GetString(1928));
            if ((string.IsNullOrEmpty(Support.ProtectedHolder096.GetValue(back)) ? 1 : 0) == Support.IntConstants.GetInt(307704))
            {
                condition = Support.SingletonHolder28.AppendCondition(condition, Support.StringTable.GetString(4769967), Support.ProtectedHolder096.GetValue(back), Support.StringTable.GetString(1928));
            }
            field1 = Support.StringTable.GetString(4794511);
            field2 = Support.StringTable.GetString(4794723);
            field3 = Support.StringTable.GetString(4794935);
            field4 = Support.StringTable.GetString(4795008);
            field5 = Support.StringTable.GetString(4795083);
            field6 = Support.StringTable.GetString(4795168);
            field7 = Support.StringTable.GetString(4795241);
            // The bill-type filter depends only on the database name and is added only when it
            // passes the emptiness guard.
            resolvedFilter = this.GetBusinessReportByBillTypes(Support.SingletonHolder1074.GetValue(back));
            if ((string.IsNullOrEmpty(resolvedFilter) ? 1 : 0) == Support.IntConstants.GetInt(307708))
            {
                condition = Support.SingletonHolder28.AppendCondition(condition, Support.StringTable.GetString(4795533), resolvedFilter, Support.StringTable.GetString(27700));
            }
            // Both stay empty unless the Marker058 value equals the stored string, so the closing
            // clause below normally gets an empty filter.
            listValue = "";
            listFilter = "";
            if (string.Equals(Support.Marker058.GetValue(back), Support.StringTable.GetString(38968)))
            {
                Support.SingletonHolder0344.ReportLogger(this, Support.SingletonHolder1074.GetValue(back), Support.Marker058.GetValue(back));
                // Uses the inherited BNum together with two stored strings and the Marker058
                // value.
                listValue = Support.SingletonHolder1294.Build(this, BNum, Support.StringTable.GetString(3813691), Support.StringTable.GetString(4992287), Support.Marker058.GetValue(back));
                listFilter = listValue;
            }
            // The builder receives the template, database name, both condition strings and the
            // seven field strings in this order.
            sql = Support.HollowEmber.Build(this, Support.StringTable.GetString(496373), Support.SingletonHolder1074.GetValue(back), condition, extraCondition, field1, field2, field3, field4, field5, field6, field7);
            // listFilter is concatenated into the format string before string.Format runs, so any
            // braces it contains are read as format items.
            sql = Support.SingletonHolder0104.Append(sql, string.Format(string.Concat(Support.StringTable.GetString(4992304), listFilter, Support.StringTable.GetString(4997194)), Support.ObjectArrayFactory.CreateArray(Support.IntConstants.GetInt(307712))));
            // sql is already a string, so ToString returns the same text.
            return Support.SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(Support.SingletonHolder1074.GetValue(back)), sql.ToString()).Tables[Support.IntConstants.GetInt(307716)];
        }
    }
}
