/*
 * Builds SQL text from request values and runs it against a database chosen by name, returning
 * either a result table or a single cell. GetStockDeliveryOfAreaAllocatedBill grows a WHERE
 * fragment one optional filter at a time, each step taking the previous fragment and returning a
 * longer one, then prefixes one of two base queries. GetBelrator_DispatchAssignmentState fills a
 * format string with four values and reads the first cell of the result. Both pass caller-supplied
 * text through EscapeSqlLiteral before it is placed into the SQL.
 */
using System;
using System.Text;
using System.Data;
using Model;
using JsonClass = Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// 获取分拨发运出库单信息
        /// </summary>
        /// <param name="m"></param>
        /// <returns></returns>
        public override DataTable GetStockDeliveryOfAreaAllocatedBill(JsonClass.GetStockDeliveryOfAreaAllocatedBillObject m)
        {
            string sql = string.Empty;
            // Starts empty; every filter below builds on the value left by the step before it.
            string whereSql = string.Empty;
            // The flag is 1 for a null or empty value and 0 otherwise; comparing it with a
            // looked-up constant means the block runs for only one of those two cases.
            if ((string.IsNullOrEmpty(InstanceHolder144.Get(m)) ? 1 : 0) == IntConstants.GetInt(324608))
            {
                // The pieces are filled by index and joined with string.Concat, with fixed text
                // alternating with two escaped request values; any slot left unset is null, which
                // Concat treats as empty.
                string[] conditionValues = StringArrayFactory.CreateArray(IntConstants.GetInt(324612));
                conditionValues[IntConstants.GetInt(324616)] = StringTable.GetString(5962049);
                conditionValues[IntConstants.GetInt(324620)] = EscapeSqlLiteral(InstanceHolder144.Get(m));
                conditionValues[IntConstants.GetInt(324624)] = StringTable.GetString(47559);
                conditionValues[IntConstants.GetInt(324628)] = EscapeSqlLiteral(BillDetailReader.Get(m));
                conditionValues[IntConstants.GetInt(324632)] = StringTable.GetString(7386);
                // This assigns rather than appends, so it has to come before the AppendCondition
                // calls below or their conditions would be lost.
                whereSql = string.Concat(conditionValues);
            }
            if ((string.IsNullOrEmpty(InstanceHolder1162.Get(m)) ? 1 : 0) == IntConstants.GetInt(324636))
            {
                // AppendCondition takes the current fragment, leading text, the escaped value and
                // trailing text, and returns the extended fragment.
                whereSql = SingletonHolder28.AppendCondition(whereSql, StringTable.GetString(4673730), EscapeSqlLiteral(InstanceHolder1162.Get(m)), StringTable.GetString(47756));
            }
            if ((string.IsNullOrEmpty(SingletonHolder0453.Get(m)) ? 1 : 0) == IntConstants.GetInt(324640))
            {
                whereSql = SingletonHolder28.AppendCondition(whereSql, StringTable.GetString(4673779), EscapeSqlLiteral(SingletonHolder0453.Get(m)), StringTable.GetString(47756));
            }
            if ((string.IsNullOrEmpty(DeliveryReader.Get(m)) ? 1 : 0) == IntConstants.GetInt(324644))
            {
                whereSql = SingletonHolder28.AppendCondition(whereSql, StringTable.GetString(5344528), EscapeSqlLiteral(DeliveryReader.Get(m)), StringTable.GetString(47756));
            }
            // When this comparison matches, only the fixed text is added; the other field's
            // condition in the else branch is considered only when it does not.
            if (string.Equals(SelfHolder048.Get(m), StringTable.GetString(913)))
            {
                whereSql = SingletonHolder0104.Concat(whereSql, StringTable.GetString(4673881));
            }
            else
            {
                if (string.Equals(SelfHolder048.Get(m), StringTable.GetString(71442)))
                {
                    whereSql = SingletonHolder0104.Concat(whereSql, StringTable.GetString(4673936));
                }
                if ((string.IsNullOrEmpty(SelfHolder0792.Get(m)) ? 1 : 0) == IntConstants.GetInt(324648))
                {
                    whereSql = SingletonHolder28.AppendCondition(whereSql, StringTable.GetString(4673999), EscapeSqlLiteral(SelfHolder0792.Get(m)), StringTable.GetString(267125));
                }
            }
            // If neither comparison matches, no text is added for this field.
            if (string.Equals(Holder100.Get(m), StringTable.GetString(913)))
            {
                whereSql = SingletonHolder0104.Concat(whereSql, StringTable.GetString(4674050));
            }
            else if (string.Equals(Holder100.Get(m), StringTable.GetString(71442)))
            {
                whereSql = SingletonHolder0104.Concat(whereSql, StringTable.GetString(4674095));
            }
            // The value must not be null, because ToString is called on it; the match decides
            // which of the two base queries precedes the filters.
            if (string.Equals(StaticHolder134.Get(m).ToString(), StringTable.GetString(4672334)))
            {
                sql = SingletonHolder0104.Concat(StringTable.GetString(8404348), whereSql);
            }
            else
            {
                sql = SingletonHolder0104.Concat(StringTable.GetString(8407540), whereSql);
            }
            // The request names the database helper to use, and one table of the returned DataSet,
            // picked by index, is the result.
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.Get(m)), sql).Tables[IntConstants.GetInt(324652)];
        }

        /// <summary>
        /// 获取手工分拣交接班单信息（交接班）
        /// </summary>
        /// <param name="BillType"></param>
        /// <param name="BillCode"></param>
        /// <param name="DbName"></param>
        /// <returns></returns>
        public override string GetBelrator_DispatchAssignmentState(string BillType, string BillCode, string DbName)
        {
            // Default column and id text, replaced as a pair when the bill type matches below.
            string BillId = StringTable.GetString(4005);
            string columnBillType = StringTable.GetString(5968428);
            string sCommand = string.Empty;

            DataTable dtState = new DataTable();

            if (string.Equals(BillType.ToString(), StringTable.GetString(4672334)))
            {
                BillId = StringTable.GetString(4075);
                columnBillType = StringTable.GetString(5968441);
            }

            // Only the bill type and bill code are escaped; the column name and id come from the
            // string table and go into the format unchanged.
            string sqlFormat = StringTable.GetString(5968464);
            object[] sqlValues = ObjectArrayFactory.CreateArray(IntConstants.GetInt(324656));
            sqlValues[IntConstants.GetInt(324660)] = EscapeSqlLiteral(BillType);
            sqlValues[IntConstants.GetInt(324664)] = columnBillType;
            sqlValues[IntConstants.GetInt(324668)] = BillId;
            sqlValues[IntConstants.GetInt(324672)] = EscapeSqlLiteral(BillCode);
            sCommand = string.Format(sqlFormat, sqlValues);

            dtState = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(DbName), sCommand).Tables[IntConstants.GetInt(324676)];

            // Only the first row's cell is returned, and an empty result yields
            // StringHolder.Empty.
            if (dtState.Rows.Count > IntConstants.GetInt(324680))
            {
                return dtState.Rows[IntConstants.GetInt(324684)][IntConstants.GetInt(324688)].ToString();
            }
            else
                return StringHolder.Empty;
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; null is returned as is.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("'", "''");
        }
    }
}
