/*
 * Builds and runs SQL queries for two phone-interface calls against the database chosen by the
 * model's data key. The product-list method assembles its query in stages: a column list, a run of
 * grouped fragments sized from a record count, a filter and an ordering. These go into one format
 * string together with the keyword, page size, row offset and log flag. It then reads a total from
 * one result table and returns another. The bill-body method appends an optional bill condition to
 * a base query. Each method first calls BaseStructPrepare and embeds its result in the final SQL.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using System.Text;

using Support;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        public override System.Data.DataTable ZENMEFENGetPTypeListByClass(Model.ShoppingClassModel.GetPTypeListByClassModel model, ref int RowCount)
        {
            // Computed before anything else; it becomes the last argument of the main query
            // format.
            string logFlag = DefaultHolder28.BaseStructPrepare(this, ModelSerializer.GetDataKey(model));
            int pageSize = IntConstants.GetInt(326408);
            string fldName = "";
            // The operation type picks which pair of strings wraps the selection-sort value in the
            // column list.
            if (string.Equals(Token023.GetOperType(model), StringTable.GetString(913)))
            {
                fldName = SingletonHolder28.AppendCondition(fldName, StringTable.GetString(5018557), InstanceHolder59.GetSelSort(model), StringTable.GetString(7386));
            }
            else
            {
                fldName = SingletonHolder28.AppendCondition(fldName, StringTable.GetString(8627678), InstanceHolder59.GetSelSort(model), StringTable.GetString(267125));
            }
            string groupFields = "";
            string firstValue = StringTable.GetString(253293);
            string filter = "";
            string orderBy = "";
            string sql;
            DataSet ds;
            DataTable countTable;
            // Without a class name, the count query has no class filter and a tag lookup sets
            // firstValue. With a class name, that name is concatenated into the count query and
            // into every fragment, and firstValue keeps its default.
            if (string.IsNullOrEmpty(BriskCradle.GetClassName(model)))
            {
                string countSql = string.Format(StringTable.GetString(5018627), ObjectArrayFactory.CreateArray(IntConstants.GetInt(326412)));
                // The direct cast requires the scalar to come back as a boxed int.
                int recordCount = (int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetDataKey(model)), countSql);
                // The count is divided by a double constant and rounded up. With a divisor of 10,
                // 25 records give Ceiling(2.5) = 3.
                int pageLen = System.Convert.ToInt32(System.Convert.ToDecimal(System.Math.Ceiling(recordCount / IntConstants.GetDouble(326416))));
                groupFields = SingletonHolder0104.Concat(groupFields, string.Format(StringTable.GetString(5018777), IntConstants.GetInt(326424)));
                string tagSql;
                DataTable tagTable;
                // Appends one fragment per step from the start value up to pageLen. Each fragment
                // carries (leftNum plus a constant) times a constant. If pageLen does not exceed
                // the start value, only the fragment added just above remains.
                for (int leftNum = IntConstants.GetInt(326428); leftNum < pageLen; leftNum += IntConstants.GetInt(326440))
                {
                    groupFields = SingletonHolder0104.Concat(groupFields, string.Format(StringTable.GetString(5019743), (leftNum + IntConstants.GetInt(326432)) * IntConstants.GetInt(326436)));
                }
                tagSql = string.Format(StringTable.GetString(5020731), ObjectArrayFactory.CreateArray(IntConstants.GetInt(326444)));
                tagTable = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetDataKey(model)), tagSql).Tables[IntConstants.GetInt(326448)];
                // firstValue changes only when the tag query returns more rows than the compared
                // constant. It is then read from a named column of the selected row.
                if (tagTable.Rows.Count > IntConstants.GetInt(326452))
                {
                    firstValue = tagTable.Rows[IntConstants.GetInt(326456)][StringTable.GetString(5020965)].ToString();
                }
            }
            else
            {
                string countSql = string.Format(string.Concat(StringTable.GetString(5020982), BriskCradle.GetClassName(model), StringTable.GetString(1928)), ObjectArrayFactory.CreateArray(IntConstants.GetInt(326460)));
                int recordCount = (int)SingletonHolder0173.ExecuteScalar(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetDataKey(model)), countSql);
                int pageLen = System.Convert.ToInt32(System.Convert.ToDecimal(System.Math.Ceiling(recordCount / IntConstants.GetDouble(326464))));
                groupFields = SingletonHolder0104.Concat(groupFields, string.Format(StringTable.GetString(5021156), BriskCradle.GetClassName(model), IntConstants.GetInt(326472)));
                for (int i = IntConstants.GetInt(326476); i < pageLen; i += IntConstants.GetInt(326488))
                {
                    groupFields = SingletonHolder0104.Concat(groupFields, string.Format(StringTable.GetString(5022176), BriskCradle.GetClassName(model), (i + IntConstants.GetInt(326480)) * IntConstants.GetInt(326484)));
                }
            }
            // When this data-key setting equals the same string used as firstValue's default, an
            // extra fragment is appended to the column list.
            if (string.Equals(IrisForge.GetSetting(ModelSerializer.GetDataKey(model), StringTable.GetString(5023216)), StringTable.GetString(253293)))
            {
                fldName = SingletonHolder0104.Concat(fldName, StringTable.GetString(5023241));
            }
            // This sort type filters on PriceType, and the ordering depends on whether firstValue
            // still holds its default. Any other sort type filters on the model's sort default and
            // uses the first ordering.
            if (string.Equals(Marker109.GetSortType(model), StringTable.GetString(5023272)))
            {
                filter = SingletonHolder0104.Concat(filter, string.Format(StringTable.GetString(8627721), model.PriceType));
                if (string.Equals(firstValue, StringTable.GetString(253293)))
                {
                    orderBy = string.Format(StringTable.GetString(8628261), ObjectArrayFactory.CreateArray(IntConstants.GetInt(326492)));
                }
                else
                {
                    orderBy = string.Format(StringTable.GetString(8628513), ObjectArrayFactory.CreateArray(IntConstants.GetInt(326496)));
                }
            }
            else
            {
                filter = SingletonHolder0104.Concat(filter, string.Format(StringTable.GetString(8628707), MapleVault.GetSortDefault(model)));
                orderBy = string.Format(StringTable.GetString(8628261), ObjectArrayFactory.CreateArray(IntConstants.GetInt(326500)));
            }
            string sqlFormat = StringTable.GetString(8629215);
            // Every index assigned below must fall inside this array, and sqlFormat's placeholders
            // must match those indices.
            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(326504));
            args[IntConstants.GetInt(326508)] = fldName;
            args[IntConstants.GetInt(326512)] = groupFields;
            args[IntConstants.GetInt(326516)] = filter;
            args[IntConstants.GetInt(326520)] = SingletonHolder0152.GetKeyword(model);
            args[IntConstants.GetInt(326524)] = orderBy;
            args[IntConstants.GetInt(326528)] = pageSize;
            // The row offset is the current page minus a constant, multiplied by pageSize.
            args[IntConstants.GetInt(326532)] = (SelfHolder109.GetCurrPage(model) - IntConstants.GetInt(326536)) * pageSize;
            args[IntConstants.GetInt(326540)] = logFlag;
            sql = string.Format(sqlFormat, args);
            ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetDataKey(model)), sql);
            // The count table and the returned table both come from one DataSet by index, so the
            // SQL must produce its result sets in that order.
            countTable = ds.Tables[IntConstants.GetInt(326544)];
            if (countTable.Rows.Count > IntConstants.GetInt(326548))
            {
                // RowCount is set only when the count table has rows. Otherwise the caller's value
                // stays, and the cell must hold an int for the cast to succeed.
                RowCount = (int)countTable.Rows[IntConstants.GetInt(326552)][IntConstants.GetInt(326556)];
            }
            return ds.Tables[IntConstants.GetInt(326560)];
        }

        public override DataTable ZENMEFENGetOrderOfBillBody(Model.OrderClassModel.ZENMEFENGetOrderOfBillBody Model, ref string ResCode, ref string ResMessage)
        {

            string logFlag = DefaultHolder28.BaseStructPrepare(this, ModelSerializer.GetDataKey(Model));
            string sql = StringTable.GetString(735638);
            // The emptiness test yields 1 for a null or empty BillID and 0 otherwise. The bill
            // condition is appended only when that value equals the constant, and BillID is placed
            // directly into the SQL text.
            if ((string.IsNullOrEmpty(Model.BillID) ? 1 : 0) == IntConstants.GetInt(326564))
            {
                sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(5048957), Model.BillID, StringTable.GetString(1928));
            }
            // The built query and the log flag are wrapped in an outer format before execution.
            string dt = string.Format(StringTable.GetString(8636557), sql, logFlag);
            DataSet ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(ModelSerializer.GetDataKey(Model)), dt.ToString());
            return ds.Tables[IntConstants.GetInt(326568)];
        }
    }
}
