/*
 * Builds and runs a dispatch-bill status query, and runs one statement for a print
 * acknowledgement, against the database helper chosen by the model value read through
 * SingletonHolder1074. GetDispatchBillStatusList first picks the source table, field list, alias,
 * join and extra columns from the resolved user type. It then grows a WHERE string from each
 * request filter that has a value, and chooses a subquery and select list from a state lookup.
 * Finally it feeds ptable, pfieldlist and where into the assembled statement through
 * string.Format. Most request values are passed through EscapeSqlValue before they reach the SQL
 * text.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// 获取派单状态
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public override DataTable GetDispatchBillStatusList(GetDispatchBillStatusListModel model)
        {
            // These are the defaults kept when userType matches none of the three branches below;
            // where starts from a fixed base, so every later step appends to it rather than
            // creating it.
            string where = StringTable.GetString(4740717);
            string ptable = StringTable.GetString(83812);
            string pfieldlist = StringTable.GetString(83795);
            string tableAlias = StringTable.GetString(4010);
            // userType is resolved from the same model value that later selects the database
            // helper and drives the state lookup, so all three depend on one request field.
            string userType = InstanceHolder0143.Resolve(SingletonHolder1074.Get(model));
            string joinClause = StringTable.GetString(70850);
            string extraColumns = "";
            // Only this branch replaces the source table, field list and alias. joinClause is set
            // back to its default resource here and in the next branch, so only the third branch
            // actually changes the join.
            if (string.Equals(userType, StringTable.GetString(89603)))
            {
                ptable = StringTable.GetString(83958);
                pfieldlist = StringTable.GetString(83939);
                tableAlias = StringTable.GetString(4078);
                joinClause = StringTable.GetString(70850);
            }
            else if (string.Equals(userType, StringTable.GetString(83887)))
            {
                joinClause = StringTable.GetString(70850);
                // extraColumns is read only by the block that repeats pfieldlist further down, so
                // it has an effect only when that filter value is present.
                extraColumns = StringTable.GetString(4740772);
                where = SingletonHolder0104.Append(where, StringTable.GetString(4740805));
            }
            else if (string.Equals(userType, StringTable.GetString(83831)))
            {
                joinClause = StringTable.GetString(913);
                extraColumns = StringTable.GetString(4740850);
                where = SingletonHolder0104.Append(where, StringTable.GetString(4740883));
            }
            where = SingletonHolder28.AppendCondition(where, StringTable.GetString(4740928), tableAlias, StringTable.GetString(1928));
            // The flag is GetInt(306084) when the first value is empty; otherwise it is 1 if the
            // second value is empty and 0 if both are set. The range clause is added only when
            // that flag equals GetInt(306080), with both bounds escaped and placed between fixed
            // fragments.
            if ((string.IsNullOrEmpty(Token038.Get(model)) ? IntConstants.GetInt(306084) : (string.IsNullOrEmpty(InstanceHolder36.Get(model)) ? 1 : 0)) == IntConstants.GetInt(306080))
            {
                string[] dateParts = StringArrayFactory.CreateArray(IntConstants.GetInt(306088));
                dateParts[IntConstants.GetInt(306092)] = where;
                dateParts[IntConstants.GetInt(306096)] = StringTable.GetString(4740975);
                dateParts[IntConstants.GetInt(306100)] = EscapeSqlValue(Token038.Get(model));
                dateParts[IntConstants.GetInt(306104)] = StringTable.GetString(4741068);
                dateParts[IntConstants.GetInt(306108)] = EscapeSqlValue(InstanceHolder36.Get(model));
                dateParts[IntConstants.GetInt(306112)] = StringTable.GetString(1928);
                where = string.Concat(dateParts);
            }
            // Each filter from here on gives 1 when its request value is null or empty and 0
            // otherwise, then compares that against a constant. Unlike its neighbours, this one
            // builds its fragment through SingletonHolder0865.Invoke.
            if ((string.IsNullOrEmpty(SelfHolder0282.Get(model)) ? 1 : 0) == IntConstants.GetInt(306116))
            {
                where = SingletonHolder0104.Append(where, SingletonHolder0865.Invoke(this, StringTable.GetString(4579176), SelfHolder0282.Get(model)));
            }
            if ((string.IsNullOrEmpty(Holder093.Get(model)) ? 1 : 0) == IntConstants.GetInt(306120))
            {
                where = SingletonHolder28.AppendCondition(where, StringTable.GetString(4741163), EscapeSqlValue(Holder093.Get(model)), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(ZephyrVault.Get(model)) ? 1 : 0) == IntConstants.GetInt(306124))
            {
                where = SingletonHolder28.AppendCondition(where, StringTable.GetString(4741210), EscapeSqlValue(ZephyrVault.Get(model)), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(Holder024.Get(model)) ? 1 : 0) == IntConstants.GetInt(306128))
            {
                where = SingletonHolder28.AppendCondition(where, StringTable.GetString(4741249), EscapeSqlValue(Holder024.Get(model)), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(SelfHolder0522.Get(model)) ? 1 : 0) == IntConstants.GetInt(306132))
            {
                where = SingletonHolder28.AppendCondition(where, StringTable.GetString(4741288), EscapeSqlValue(SelfHolder0522.Get(model)), StringTable.GetString(7386));
            }
            if ((string.IsNullOrEmpty(SelfHolder1012.Get(model)) ? 1 : 0) == IntConstants.GetInt(306136))
            {
                // This fragment repeats pfieldlist and extraColumns around the escaped value. It
                // therefore follows whichever table shape and user-type columns were chosen at the
                // top of the method.
                string[] storeParts = StringArrayFactory.CreateArray(IntConstants.GetInt(306140));
                storeParts[IntConstants.GetInt(306144)] = where;
                storeParts[IntConstants.GetInt(306148)] = StringTable.GetString(4741327);
                storeParts[IntConstants.GetInt(306152)] = pfieldlist;
                storeParts[IntConstants.GetInt(306156)] = StringTable.GetString(4741438);
                storeParts[IntConstants.GetInt(306160)] = EscapeSqlValue(SelfHolder1012.Get(model));
                storeParts[IntConstants.GetInt(306164)] = StringTable.GetString(7386);
                storeParts[IntConstants.GetInt(306168)] = extraColumns;
                storeParts[IntConstants.GetInt(306172)] = StringTable.GetString(4741483);
                where = string.Concat(storeParts);
            }
            if ((string.IsNullOrEmpty(ProtectedHolder018.Get(model)) ? 1 : 0) == IntConstants.GetInt(306176))
            {
                where = SingletonHolder28.AppendCondition(where, StringTable.GetString(4741492), EscapeSqlValue(ProtectedHolder018.Get(model)), StringTable.GetString(7386));
            }
            // This filter follows the same pattern as the ones above, but it is closed with a
            // different trailing fragment.
            if ((string.IsNullOrEmpty(StaticHolder100.Get(model)) ? 1 : 0) == IntConstants.GetInt(306180))
            {
                where = SingletonHolder28.AppendCondition(where, StringTable.GetString(4741533), EscapeSqlValue(StaticHolder100.Get(model)), StringTable.GetString(267125));
            }
            where = SingletonHolder28.AppendCondition(where, StringTable.GetString(4741584), EscapeSqlValue(SingletonHolder0086.Get(model)), StringTable.GetString(1928));
            string subQuery = string.Empty;
            string selectFields = "";
            // The subquery choice depends on whether SentinelEmpty136's result for the database
            // key is one of these listed values. A match takes the shorter subquery. Any other
            // result takes the longer form, which adds further fragments before the same closing
            // part.
            string[] stateList = StringArrayFactory.CreateArray(IntConstants.GetInt(306184));
            stateList[IntConstants.GetInt(306188)] = StringTable.GetString(481314);
            stateList[IntConstants.GetInt(306192)] = StringTable.GetString(481436);
            stateList[IntConstants.GetInt(306196)] = StringTable.GetString(481618);
            if (stateList.Contains(SentinelEmpty136.Invoke(this, SingletonHolder1074.Get(model))))
            {
                subQuery = string.Concat(StringTable.GetString(4741647), tableAlias, StringTable.GetString(7386));
                subQuery = SingletonHolder0104.Append(subQuery, StringTable.GetString(4741853));
                selectFields = StringTable.GetString(4742053);
            }
            else
            {
                subQuery = string.Concat(StringTable.GetString(4742299), tableAlias, StringTable.GetString(7386));
                subQuery = SingletonHolder0104.Append(subQuery, StringTable.GetString(4742513));
                subQuery = SingletonHolder28.AppendCondition(subQuery, StringTable.GetString(4741647), tableAlias, StringTable.GetString(7386));
                subQuery = SingletonHolder0104.Append(subQuery, StringTable.GetString(4741853));
                selectFields = StringTable.GetString(4742887);
            }
            string stateCondition = "";
            // stateCondition stays empty unless Marker058's value equals this resource string. In
            // that case SingletonHolder1294 builds it from the ENum field and that value.
            if (string.Equals(Marker058.Get(model), StringTable.GetString(139170)))
            {
                stateCondition = SingletonHolder0104.Append(stateCondition, SingletonHolder1294.Invoke(this, ENum, StringTable.GetString(3813515), StringTable.GetString(3813524), Marker058.Get(model)));
            }
            string[] sqlParts = StringArrayFactory.CreateArray(IntConstants.GetInt(306200));
            sqlParts[IntConstants.GetInt(306204)] = StringTable.GetString(4743177);
            sqlParts[IntConstants.GetInt(306208)] = tableAlias;
            sqlParts[IntConstants.GetInt(306212)] = StringTable.GetString(4743250);
            sqlParts[IntConstants.GetInt(306216)] = selectFields;
            sqlParts[IntConstants.GetInt(306220)] = StringTable.GetString(4744238);
            sqlParts[IntConstants.GetInt(306224)] = joinClause;
            sqlParts[IntConstants.GetInt(306228)] = StringTable.GetString(4744331);
            sqlParts[IntConstants.GetInt(306232)] = stateCondition;
            sqlParts[IntConstants.GetInt(306236)] = StringTable.GetString(7212018);
            sqlParts[IntConstants.GetInt(306240)] = subQuery;
            sqlParts[IntConstants.GetInt(306244)] = StringTable.GetString(4745765);
            // The concatenated parts act as a format string, so their placeholders receive ptable,
            // pfieldlist and where in that argument order. tableAlias, selectFields, joinClause,
            // stateCondition and subQuery have already been inlined as plain text.
            string tSql = string.Format(string.Concat(sqlParts), ptable, pfieldlist, where);
            // The statement runs on the helper returned for the model's database key. The table at
            // the constant index is taken from the resulting DataSet and converted before it is
            // returned.
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Get(model)), tSql), IntConstants.GetInt(306248)));
        }

        public override bool SubmitGraspBillPrintSuccess(SubmitGraspBillPrintSuccess model)
        {
            // The bill id is looked up from the model's bill value and the database key, then
            // escaped. Together with the other escaped model value, it is formatted into one
            // statement and run on the same kind of helper.
            string billKey = EscapeSqlValue(Billtype.GetBIllId(SingletonHolder0432.Get(model), SingletonHolder1074.Get(model)));
            string tSql = string.Format(StringTable.GetString(7212976), EscapeSqlValue(SelfHolder088.Get(model)), billKey);
            int affected = SingletonHolder482.ExecuteNonQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Get(model)), tSql);
            return IntConstants.GetInt(306252) != 0;
        }

        private static string EscapeSqlValue(string value)
        {
            // Doubles every single quote so that the value can sit inside a quoted SQL literal;
            // for example, it's becomes it''s. A null value is returned as null, and an empty
            // string comes back unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
