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
            string logFlag = DefaultHolder28.BaseStructPrepare(this, ModelSerializer.GetDataKey(model));
            int pageSize = IntConstants.GetInt(326408);
            string fldName = "";
            if (InternalHolder122.IsEqual(Token023.GetOperType(model), StringTable.GetString(913)))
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
            if (SelfHolder037.ToBoolean(BriskCradle.GetClassName(model)))
            {
                string countSql = SingletonSentinel039.BuildSql(StringTable.GetString(5018627), ObjectArrayFactory.CreateArray(IntConstants.GetInt(326412)));
                int recordCount = (int)SingletonHolder0173.ExecuteScalar(InstanceHolder1363.GetDbHelper(ModelSerializer.GetDataKey(model)), countSql);
                int pageLen = SingletonHolder0994.ToInt32(SingletonHolder0543.ToDecimal(SingletonHolder1132.Ceiling(recordCount / IntConstants.GetDouble(326416))));
                groupFields = SingletonHolder0104.Concat(groupFields, RiverAtlas.Format(StringTable.GetString(5018777), IntConstants.GetInt(326424)));
                string tagSql;
                DataTable tagTable;
                for (int leftNum = IntConstants.GetInt(326428); leftNum < pageLen; leftNum += IntConstants.GetInt(326440))
                {
                    groupFields = SingletonHolder0104.Concat(groupFields, RiverAtlas.Format(StringTable.GetString(5019743), (leftNum + IntConstants.GetInt(326432)) * IntConstants.GetInt(326436)));
                }
                tagSql = SingletonSentinel039.BuildSql(StringTable.GetString(5020731), ObjectArrayFactory.CreateArray(IntConstants.GetInt(326444)));
                tagTable = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(ModelSerializer.GetDataKey(model)), tagSql)), IntConstants.GetInt(326448));
                if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(tagTable)) > IntConstants.GetInt(326452))
                {
                    firstValue = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(tagTable), IntConstants.GetInt(326456)), StringTable.GetString(5020965)));
                }
            }
            else
            {
                string countSql = SingletonSentinel039.BuildSql(StringFormatter.BuildSelectSql(StringTable.GetString(5020982), BriskCradle.GetClassName(model), StringTable.GetString(1928)), ObjectArrayFactory.CreateArray(IntConstants.GetInt(326460)));
                int recordCount = (int)SingletonHolder0173.ExecuteScalar(InstanceHolder1363.GetDbHelper(ModelSerializer.GetDataKey(model)), countSql);
                int pageLen = SingletonHolder0994.ToInt32(SingletonHolder0543.ToDecimal(SingletonHolder1132.Ceiling(recordCount / IntConstants.GetDouble(326464))));
                groupFields = SingletonHolder0104.Concat(groupFields, DefaultHolder44.Format(StringTable.GetString(5021156), BriskCradle.GetClassName(model), IntConstants.GetInt(326472)));
                for (int i = IntConstants.GetInt(326476); i < pageLen; i += IntConstants.GetInt(326488))
                {
                    groupFields = SingletonHolder0104.Concat(groupFields, DefaultHolder44.Format(StringTable.GetString(5022176), BriskCradle.GetClassName(model), (i + IntConstants.GetInt(326480)) * IntConstants.GetInt(326484)));
                }
            }
            if (StaticHolder079.IsEqual(IrisForge.GetSetting(ModelSerializer.GetDataKey(model), StringTable.GetString(5023216)), StringTable.GetString(253293)))
            {
                fldName = SingletonHolder0104.Concat(fldName, StringTable.GetString(5023241));
            }
            if (InternalHolder122.IsEqual(Marker109.GetSortType(model), StringTable.GetString(5023272)))
            {
                filter = SingletonHolder0104.Concat(filter, RiverAtlas.Format(StringTable.GetString(8627721), SingletonSentinel010.GetSortField(model)));
                if (InternalHolder122.IsEqual(firstValue, StringTable.GetString(253293)))
                {
                    orderBy = SingletonSentinel039.BuildSql(StringTable.GetString(8628261), ObjectArrayFactory.CreateArray(IntConstants.GetInt(326492)));
                }
                else
                {
                    orderBy = SingletonSentinel039.BuildSql(StringTable.GetString(8628513), ObjectArrayFactory.CreateArray(IntConstants.GetInt(326496)));
                }
            }
            else
            {
                filter = SingletonHolder0104.Concat(filter, RiverAtlas.Format(StringTable.GetString(8628707), MapleVault.GetSortDefault(model)));
                orderBy = SingletonSentinel039.BuildSql(StringTable.GetString(8628261), ObjectArrayFactory.CreateArray(IntConstants.GetInt(326500)));
            }
            string sqlFormat = StringTable.GetString(8629215);
            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(326504));
            args[IntConstants.GetInt(326508)] = fldName;
            args[IntConstants.GetInt(326512)] = groupFields;
            args[IntConstants.GetInt(326516)] = filter;
            args[IntConstants.GetInt(326520)] = SingletonHolder0152.GetKeyword(model);
            args[IntConstants.GetInt(326524)] = orderBy;
            args[IntConstants.GetInt(326528)] = pageSize;
            args[IntConstants.GetInt(326532)] = (SelfHolder109.GetCurrPage(model) - IntConstants.GetInt(326536)) * pageSize;
            args[IntConstants.GetInt(326540)] = logFlag;
            sql = SingletonSentinel039.BuildSql(sqlFormat, args);
            ds = SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(ModelSerializer.GetDataKey(model)), sql);
            countTable = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(ds), IntConstants.GetInt(326544));
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(countTable)) > IntConstants.GetInt(326548))
            {
                RowCount = (int)SingletonHolder0414.GetItem(RowAccessor.GetRow(GraniteHaven.GetRows(countTable), IntConstants.GetInt(326552)), IntConstants.GetInt(326556));
            }
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(ds), IntConstants.GetInt(326560));
        }

        public override DataTable ZENMEFENGetOrderOfBillBody(Model.OrderClassModel.ZENMEFENGetOrderOfBillBody Model, ref string ResCode, ref string ResMessage)
        {

            string logFlag = DefaultHolder28.BaseStructPrepare(this, ModelSerializer.GetDataKey(Model));
            string sql = StringTable.GetString(735638);
            if ((SelfHolder037.ToBoolean(StaticHolder013.GetDateFlag(Model)) ? 1 : 0) == IntConstants.GetInt(326564))
            {
                sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(5048957), StaticHolder013.GetDateFlag(Model), StringTable.GetString(1928));
            }
            string dt = DefaultHolder44.Format(StringTable.GetString(8636557), sql, logFlag);
            DataSet ds = SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(ModelSerializer.GetDataKey(Model)), InstanceHolder0132.ToStringValue(dt));
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(ds), IntConstants.GetInt(326568));
        }
    }
}
