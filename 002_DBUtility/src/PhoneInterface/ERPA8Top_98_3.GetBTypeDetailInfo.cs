using Model.JsonClass;
using Support;
using System.Data;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        public override DataTable GetBTypeDetailInfo(string DbName, string BTypeID, string LoginID)
        {
            string sql = SingletonSentinel039.BuildSql(StringTable.GetString(4283489), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(247140)));
            string typeFlag = StringTable.GetString(487087);
            string fieldne = StringTable.GetString(70850);
            if (InternalHolder122.IsEqual(LoginID, StringTable.GetString(139170)))
            {
                fieldne = StringTable.GetString(70850);
            }
            else
            {
                DataTable dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), sql)), IntConstants.GetInt(247144));
                if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(dt)) > IntConstants.GetInt(247148))
                {
                    typeFlag = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(dt), IntConstants.GetInt(247152)), StringTable.GetString(253272)));
                }
                if (InternalHolder122.IsEqual(typeFlag, StringTable.GetString(253293)))
                {
                    sql = SingletonSentinel039.BuildSql(StringFormatter.BuildSelectSql(StringTable.GetString(4283681), EscapeSqlValue(LoginID), StringTable.GetString(4283808)), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(247156)));
                    if ((int)SingletonHolder0173.ExecuteScalar(InstanceHolder1363.GetDbHelper(DbName), sql) > IntConstants.GetInt(247160))
                    {
                        fieldne = StringTable.GetString(70850);
                    }
                    else
                    {
                        fieldne = StringTable.GetString(913);
                    }
                }
            }
            if (InternalHolder122.IsEqual(fieldne, StringTable.GetString(70850)))
            {
                string querySql = StringFormatter.BuildSelectSql(StringTable.GetString(4283907), EscapeSqlValue(BTypeID), StringTable.GetString(1928));
                return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), querySql)), IntConstants.GetInt(247164));
            }
            else
            {
                string[] temlist = StringArrayFactory.CreateStringArray(IntConstants.GetInt(247168));
                temlist[IntConstants.GetInt(247172)] = StringTable.GetString(4284915);
                temlist[IntConstants.GetInt(247176)] = EscapeSqlValue(LoginID);
                temlist[IntConstants.GetInt(247180)] = StringTable.GetString(4285981);
                temlist[IntConstants.GetInt(247184)] = EscapeSqlValue(BTypeID);
                temlist[IntConstants.GetInt(247188)] = StringTable.GetString(1928);
                string querySql = InstanceHolder0523.JoinStrings(temlist);
                return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), querySql)), IntConstants.GetInt(247192));
            }
        }

        public override DataSet GetPtypeInfo(GetPTypeDetailInfoObject model)
        {
            string strsql = string.Empty;
            string filterSql = "";
            strsql = SingletonSentinel039.BuildSql(StringTable.GetString(4286157), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(247196)));
            bool matched = DeltaVault.IsMatch(ProtectedHolder138.GetDbName(model), VelvetLodge.GetLoginId(model));
            if (GildedDais.ToNumber(SingletonHolder0173.ExecuteScalar(InstanceHolder1363.GetDbHelper(ProtectedHolder138.GetDbName(model)), strsql)) > IntConstants.GetInt(247200))
            {
                int proceed = !StaticHolder079.IsEqual(VelvetLodge.GetLoginId(model), StringTable.GetString(139170)) ? IntConstants.GetInt(247208) : ((matched ? 1 : 0) == IntConstants.GetInt(247204) ? 1 : 0);
                if ((byte)proceed != 0)
                {
                    strsql = SingletonSentinel039.BuildSql(StringFormatter.BuildSelectSql(StringTable.GetString(4286341), EscapeSqlValue(VelvetLodge.GetLoginId(model)), StringTable.GetString(4286458)), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(247212)));
                    if ((GildedDais.ToNumber(SingletonHolder0173.ExecuteScalar(InstanceHolder1363.GetDbHelper(ProtectedHolder138.GetDbName(model)), strsql)) > IntConstants.GetInt(247216) ? 1 : 0) == IntConstants.GetInt(247220))
                    {
                        filterSql = RiverAtlas.Format(StringTable.GetString(4286527), EscapeSqlValue(VelvetLodge.GetLoginId(model)));
                    }
                }
            }
            strsql = RiverAtlas.Format(StringTable.GetString(4286711), SentinelPrimary145.GetFilter(model));
            strsql = SingletonHolder0104.Combine(strsql, RiverAtlas.Format(StringTable.GetString(4288973), SentinelPrimary145.GetFilter(model)));
            strsql = SingletonHolder0104.Combine(strsql, DefaultHolder44.Format(StringTable.GetString(4289603), SentinelPrimary145.GetFilter(model), EscapeSqlValue(VelvetLodge.GetLoginId(model))));
            strsql = SingletonHolder0104.Combine(strsql, DefaultHolder44.Format(StringTable.GetString(4293095), filterSql, SentinelPrimary145.GetFilter(model)));
            return SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(ProtectedHolder138.GetDbName(model)), strsql);
        }

        public override DataTable GetPTypeUnitList(string DBName, string LoginID, string PTypeID)
        {
            string sql = StringFormatter.BuildSelectSql(StringTable.GetString(4296358), EscapeSqlValue(PTypeID), StringTable.GetString(189262));
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), sql)), IntConstants.GetInt(247392));
        }

        public override DataTable GetBillFileList(string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string BillTypeID)
        {
            DataTable d = SingletonHolder0573.CreateTable();
            string wheresql = string.Empty;
            int proceed = SelfHolder037.ToBoolean(BillID) ? IntConstants.GetInt(247468) : ((SelfHolder037.ToBoolean(BillTypeID) ? 1 : 0) == IntConstants.GetInt(247464) ? 1 : 0);
            if ((byte)proceed != 0)
            {
                string[] temlist = StringArrayFactory.CreateStringArray(IntConstants.GetInt(247472));
                temlist[IntConstants.GetInt(247476)] = StringTable.GetString(4298881);
                temlist[IntConstants.GetInt(247480)] = EscapeSqlValue(BillID);
                temlist[IntConstants.GetInt(247484)] = StringTable.GetString(706279);
                temlist[IntConstants.GetInt(247488)] = EscapeSqlValue(BillTypeID);
                temlist[IntConstants.GetInt(247492)] = StringTable.GetString(1928);
                wheresql = InstanceHolder0523.JoinStrings(temlist);
            }
            else
            {
                return d;
            }
            string sql = RiverAtlas.Format(StringTable.GetString(4298912), wheresql);
            d = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), sql)), IntConstants.GetInt(247496));
            return d;
        }

        public override DataTable GetGraspBillFile(string DbName, string IsBusiness, string LoginID, string BillID, string BillType, string BillTypeID, string FileID)
        {
            DataTable d = SingletonHolder0573.CreateTable();
            string wheresql = string.Empty;
            int proceed = SelfHolder037.ToBoolean(BillID) ? IntConstants.GetInt(247504) : ((SelfHolder037.ToBoolean(BillTypeID) ? 1 : 0) == IntConstants.GetInt(247500) ? 1 : 0);
            if ((byte)proceed != 0)
            {
                string[] temlist = StringArrayFactory.CreateStringArray(IntConstants.GetInt(247508));
                temlist[IntConstants.GetInt(247512)] = StringTable.GetString(4298881);
                temlist[IntConstants.GetInt(247516)] = EscapeSqlValue(BillID);
                temlist[IntConstants.GetInt(247520)] = StringTable.GetString(706279);
                temlist[IntConstants.GetInt(247524)] = EscapeSqlValue(BillTypeID);
                temlist[IntConstants.GetInt(247528)] = StringTable.GetString(1928);
                wheresql = InstanceHolder0523.JoinStrings(temlist);
            }
            else
            {
                return d;
            }
            if ((SelfHolder037.ToBoolean(FileID) ? 1 : 0) == IntConstants.GetInt(247532))
            {
                wheresql = SingletonHolder28.AppendCondition(wheresql, StringTable.GetString(4300074), EscapeSqlValue(FileID), StringTable.GetString(1928));
            }
            else
            {
                return d;
            }
            string sql = RiverAtlas.Format(StringTable.GetString(4300095), wheresql);
            d = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), sql)), IntConstants.GetInt(247536));
            return d;
        }
    }
}
