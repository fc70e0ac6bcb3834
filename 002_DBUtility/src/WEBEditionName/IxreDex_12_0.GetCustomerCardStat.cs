namespace DBUtility.WEBEditionName
{
    using Model;
    using Support;
    using System;
    using System.Data;
    using System.Text;

    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        public override DataTable GetCustomerCardStat(string contion, ref DataTable dtTitle, string DBName)
        {
            StringBuilder builder = MapleForge.CreateBuilder();
            string typeSql = StringTable.GetString(662447);
            string str3 = DuskyOutpost.GetScalar(InstanceHolder1363.GetDbHelper(DBName), typeSql, IntConstants.GetInt(192296));
            if (InternalHolder122.IsEqual(str3, StringTable.GetString(913)))
            {
                builder = MapleForge.CreateBuilder();
                Marker068.Append(builder, StringTable.GetString(662595));
                StaticHolder052.ExecuteSql(InstanceHolder1363.GetDbHelper(DBName), InstanceHolder0132.ToStringValue(builder));
            }
            builder = MapleForge.CreateBuilder();
            Marker068.Append(builder, StringTable.GetString(662678));
            Marker068.Append(builder, StringTable.GetString(612279));
            Marker068.Append(builder, StringTable.GetString(662767));
            Marker068.Append(builder, StringTable.GetString(662824));
            Marker068.Append(builder, StringTable.GetString(662885));
            StaticHolder052.ExecuteSql(InstanceHolder1363.GetDbHelper(DBName), InstanceHolder0132.ToStringValue(builder));
            string conditionSql = SingletonHolder0104.Concat(StringTable.GetString(2964712), contion);
            StaticHolder052.ExecuteSql(InstanceHolder1363.GetDbHelper(DBName), conditionSql);
            string titleSql = StringTable.GetString(663458);
            dtTitle = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), titleSql)), IntConstants.GetInt(192312));
            builder = MapleForge.CreateBuilder();
            Marker068.Append(builder, StringTable.GetString(663543));
            Marker068.Append(builder, StringTable.GetString(2965244));
            Marker068.Append(builder, StringTable.GetString(663774));
            Marker068.Append(builder, StringTable.GetString(663978));
            Marker068.Append(builder, StringTable.GetString(2965410));
            Marker068.Append(builder, StringTable.GetString(664638));
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), InstanceHolder0132.ToStringValue(builder))), IntConstants.GetInt(192316));
        }

        public override DataTable GetExcelCustomerCard(string begindate, string enddate, string btypeid, string loginid, string DBName)
        {
            string sql = "";
            if ((SelfHolder037.ToBoolean(btypeid) ? 1 : 0) == IntConstants.GetInt(192320))
            {
                sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(660799), EscapeSql(btypeid), StringTable.GetString(7386));
            }
            if ((SelfHolder037.ToBoolean(loginid) ? 1 : 0) == IntConstants.GetInt(192324))
            {
                sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(660838), EscapeSql(loginid), StringTable.GetString(7386));
            }
            if ((SelfHolder037.ToBoolean(begindate) ? 1 : 0) == IntConstants.GetInt(192328))
            {
                sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(660877), EscapeSql(begindate), StringTable.GetString(7386));
            }
            if ((SelfHolder037.ToBoolean(enddate) ? 1 : 0) == IntConstants.GetInt(192332))
            {
                sql = SingletonHolder28.AppendCondition(sql, StringTable.GetString(660940), EscapeSql(enddate), StringTable.GetString(7386));
            }
            string str2 = RiverAtlas.FormatSql(StringTable.GetString(2965920), sql);
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), str2)), IntConstants.GetInt(192336));
        }

        public override DataTable GetDetails(string billnumberid, int pageSize, int page, ref int count, string DBName)
        {
            string[] vs = StringArrayFactory.CreateStringArray(IntConstants.GetInt(192340));
            vs[IntConstants.GetInt(192344)] = StringTable.GetString(637525);
            vs[IntConstants.GetInt(192348)] = SingletonHolder0116.ToStringFromRef(ref pageSize);
            vs[IntConstants.GetInt(192352)] = StringTable.GetString(2967020);
            vs[IntConstants.GetInt(192356)] = SingletonHolder0116.ToStringFromRef(ref page);
            vs[IntConstants.GetInt(192360)] = StringTable.GetString(666153);
            vs[IntConstants.GetInt(192364)] = EscapeSql(billnumberid);
            vs[IntConstants.GetInt(192368)] = StringTable.GetString(666317);
            vs[IntConstants.GetInt(192372)] = EscapeSql(billnumberid);
            vs[IntConstants.GetInt(192376)] = StringTable.GetString(7386);
            string str = InstanceHolder0523.JoinStrings(vs);
            DataTable dt = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), str)), IntConstants.GetInt(192380));
            string sql = StringFormatter.BuildSelectSql(StringTable.GetString(666372), EscapeSql(billnumberid), StringTable.GetString(7386));
            DataTable countTable = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), sql)), IntConstants.GetInt(192384));
            count = SingletonHolder1065.ParseInt(InstanceHolder0132.ToStringValue(SingletonHolder0414.GetItem(RowAccessor.GetRow(GraniteHaven.GetRows(countTable), IntConstants.GetInt(192388)), IntConstants.GetInt(192392))));
            return dt;
        }

        public override DataTable GetBillListData(string btypeid, string loginid, int pageSize, int pIndex, ref int recordCount, string DBName)
        {
            string arg = "";
            if ((SelfHolder037.ToBoolean(btypeid) ? 1 : 0) == IntConstants.GetInt(192396))
            {
                arg = StringFormatter.BuildSelectSql(StringTable.GetString(666546), EscapeSql(btypeid), StringTable.GetString(7386));
            }
            if ((SelfHolder037.ToBoolean(loginid) ? 1 : 0) == IntConstants.GetInt(192400))
            {
                arg += StringFormatter.BuildSelectSql(StringTable.GetString(666599), EscapeSql(loginid), StringTable.GetString(7386));
            }
            StringBuilder builder = MapleForge.CreateBuilder();
            string typeSql = StringTable.GetString(662447);
            string str3 = DuskyOutpost.GetScalar(InstanceHolder1363.GetDbHelper(DBName), typeSql, IntConstants.GetInt(192404));
            if (InternalHolder122.IsEqual(str3, StringTable.GetString(913)))
            {
                builder = MapleForge.CreateBuilder();
                Marker068.Append(builder, StringTable.GetString(662595));
                StaticHolder052.ExecuteSql(InstanceHolder1363.GetDbHelper(DBName), InstanceHolder0132.ToStringValue(builder));
            }
            builder = MapleForge.CreateBuilder();
            Marker068.Append(builder, StringTable.GetString(662678));
            Marker068.Append(builder, StringTable.GetString(612279));
            Marker068.Append(builder, StringTable.GetString(662767));
            Marker068.Append(builder, StringTable.GetString(662824));
            Marker068.Append(builder, StringTable.GetString(666652));
            StaticHolder052.ExecuteSql(InstanceHolder1363.GetDbHelper(DBName), InstanceHolder0132.ToStringValue(builder));
            string cmdText = SingletonHolder0104.Concat(StringTable.GetString(666689), arg);
            StaticHolder052.ExecuteSql(InstanceHolder1363.GetDbHelper(DBName), cmdText);
            builder = MapleForge.CreateBuilder();
            Marker068.Append(builder, StringTable.GetString(667147));
            Marker068.Append(builder, StringFormatter.BuildSelectSql(StringTable.GetString(667212), SingletonHolder0116.ToStringFromRef(ref pageSize), StringTable.GetString(2967382)));
            Marker068.Append(builder, StringTable.GetString(663774));
            Marker068.Append(builder, StringTable.GetString(663978));
            Marker068.Append(builder, StringTable.GetString(2967552));
            int offset = pageSize * (pIndex - IntConstants.GetInt(192420));
            Marker068.Append(builder, StringFormatter.BuildSelectSql(StringTable.GetString(2967826), SingletonHolder0116.ToStringFromRef(ref offset), StringTable.GetString(2967913)));
            Marker068.Append(builder, StringTable.GetString(2968038));
            Marker068.Append(builder, StringTable.GetString(2968284));
            Marker068.Append(builder, StringTable.GetString(2968442));
            Marker068.Append(builder, StringTable.GetString(664638));
            cmdText = SingletonSentinel039.BuildSql(StringTable.GetString(2968718), ObjectArrayFactory.CreateParameterArray(IntConstants.GetInt(192424)));
            DataTable table = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), cmdText)), IntConstants.GetInt(192428));
            recordCount = ProtectedHolder127.ToInt32(GraniteHaven.GetRows(table));
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), InstanceHolder0132.ToStringValue(builder))), IntConstants.GetInt(192432));
        }

        public override DataTable GetTableSet(string DBName)
        {
            string sql = StringTable.GetString(1743033);
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DBName), sql)), IntConstants.GetInt(192436));
        }

        public override DataTable GetTableSetAll(string DbName)
        {
            string sql = StringTable.GetString(670391);
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(DbName), sql)), IntConstants.GetInt(192440));
        }

    }
}
