using System.Data;
using System.Data.SqlClient;
using Model;
using JsonClass = Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 业务接口
    /// </summary>
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// 取对账单数据
        /// </summary>
        public override DataTable GetBTypeAPARTotal(JsonClass.GetBTypeAPARTotalObject m, string SumTotal)
        {
            string totalSql = string.Empty;
            string sumSql = string.Empty;
            string whereSql = string.Empty;
            string sql = string.Empty;
            string InitTotal = string.Empty;
            string APAR = string.Empty;
            string PageTotalAPAR = string.Empty;
            DataTable table = SingletonHolder0573.CreateTable();
            if ((SelfHolder037.ToBoolean(SingletonHolder1346.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(281740))
            {
                InitTotal = SingletonHolder28.AppendCondition(InitTotal, StringTable.GetString(4612864), InstanceHolder1442.Replace(SingletonHolder1346.GetValue(m), StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(90400));
            }
            string setting = StringTable.GetString(487087);
            if (InstanceHolder147.Contains(ProtectedHolder034.GetValue(m), StringTable.GetString(4078)))
            {
                PageTotalAPAR = StringTable.GetString(4612901);
                table = IrisLodge.Query(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetValue(m)), PageTotalAPAR);
                if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(table)) > IntConstants.GetInt(281744)) setting = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(281748)), StringTable.GetString(253272)));
            }
            if (SingletonHolder0856.Matches(setting, StringTable.GetString(253293)))
            {
                APAR = StringTable.GetString(4613099);
            }
            else
            {
                APAR = StringTable.GetString(4613208);
            }
            string firstFlag = string.Empty;
            PageTotalAPAR = StringTable.GetString(4613297);
            table = IrisLodge.Query(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetValue(m)), PageTotalAPAR);
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(table)) > IntConstants.GetInt(281752)) firstFlag = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(281756)), StringTable.GetString(253272)));
            string pul = string.Empty;
            PageTotalAPAR = StringTable.GetString(4613501);
            table = IrisLodge.Query(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetValue(m)), PageTotalAPAR);
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(table)) > IntConstants.GetInt(281760)) pul = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(table), IntConstants.GetInt(281764)), StringTable.GetString(253272)));
            if (InternalHolder122.IsEqual(firstFlag, StringTable.GetString(253293)))
            {
                if (InternalHolder122.IsEqual(pul, StringTable.GetString(253293))) pul = StringTable.GetString(5928680); else pul = StringTable.GetString(5928942);
            }
            else
            {
                if (InternalHolder122.IsEqual(pul, StringTable.GetString(253293))) pul = StringTable.GetString(5929184); else pul = StringTable.GetString(5929416);
            }
            if (InstanceHolder147.Contains(APAR, StringFormatter.BuildSelectSql(StringTable.GetString(248), ProtectedHolder034.GetValue(m), StringTable.GetString(248))))
            {
                totalSql = SingletonSentinel039.BuildSql(StringTable.GetString(5929628), ObjectArrayFactory.CreateArray(IntConstants.GetInt(281768)));
                sumSql = RiverAtlas.Concat(SingletonHolder0104.Append(pul, StringTable.GetString(5931900)), SumTotal);
                whereSql = RiverAtlas.Concat(StringTable.GetString(5932328), SelfHolder037.ToBoolean(SingletonHolder1346.GetValue(m)) ? "" : StringFormatter.BuildSelectSql(StringTable.GetString(5936402), InstanceHolder1442.Replace(SingletonHolder1346.GetValue(m), StringTable.GetString(248), StringTable.GetString(190214)), StringTable.GetString(90400)));
            }
            else
            {
                sumSql = StringTable.GetString(4627616);
            }
            string sqlFormat = StringTable.GetString(5936445);
            object[] args = ObjectArrayFactory.CreateArray(IntConstants.GetInt(281772));
            args[IntConstants.GetInt(281776)] = totalSql;
            args[IntConstants.GetInt(281780)] = sumSql;
            args[IntConstants.GetInt(281784)] = whereSql;
            args[IntConstants.GetInt(281788)] = InitTotal;
            sql = SingletonSentinel039.BuildSql(sqlFormat, args);
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetValue(m)), sql)), IntConstants.GetInt(281792));
        }

        /// <summary>
        /// 查询商品序列号
        /// </summary>
        public override DataTable BillBodyGetPTypeSerial(JsonClass.BillBodyGetPTypeSerialObject m)
        {
            string sql = string.Empty;
            string extWhereSql = string.Empty;
            if ((SelfHolder037.ToBoolean(InstanceHolder079.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(281796))
            {
                extWhereSql = SingletonHolder0104.Append(extWhereSql, StringTable.GetString(5937233));
            }
            if ((SelfHolder037.ToBoolean(Holder102.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(281800))
            {
                extWhereSql = SingletonHolder0104.Append(extWhereSql, StringTable.GetString(5937288));
            }
            if ((SelfHolder037.ToBoolean(SingletonHolder0712.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(281804))
            {
                extWhereSql = SingletonHolder0104.Append(extWhereSql, StringTable.GetString(5937343));
            }
            if ((SelfHolder037.ToBoolean(InstanceHolder0353.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(281808))
            {
                extWhereSql = SingletonHolder0104.Append(extWhereSql, StringTable.GetString(5937406));
            }
            if ((SelfHolder037.ToBoolean(HollowDais.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(281812))
            {
                extWhereSql = SingletonHolder0104.Append(extWhereSql, StringTable.GetString(5937465));
            }
            sql = RiverAtlas.Concat(StringTable.GetString(5937528), extWhereSql);

            SqlParameter[] para = SqlParameterArrayFactory.CreateArray(IntConstants.GetInt(281816));
            para[IntConstants.GetInt(281820)] = SingletonSentinel126.CreateParameter(StringTable.GetString(8634), InstanceHolder079.GetValue(m));
            para[IntConstants.GetInt(281824)] = SingletonSentinel126.CreateParameter(StringTable.GetString(5937784), Holder102.GetValue(m));
            para[IntConstants.GetInt(281828)] = SingletonSentinel126.CreateParameter(StringTable.GetString(5937801), SingletonHolder0712.GetValue(m));
            para[IntConstants.GetInt(281832)] = SingletonSentinel126.CreateParameter(StringTable.GetString(5937826), InstanceHolder0353.GetValue(m));
            para[IntConstants.GetInt(281836)] = SingletonSentinel126.CreateParameter(StringTable.GetString(5937847), HollowDais.GetValue(m));
            para[IntConstants.GetInt(281840)] = SingletonSentinel126.CreateParameter(StringTable.GetString(5937872), InstanceHolder0022.GetValue(m));
            para[IntConstants.GetInt(281844)] = SingletonSentinel126.CreateParameter(StringTable.GetString(5937895), StringFormatter.BuildSelectSql(StringTable.GetString(27686), Holder055.GetValue(m), StringTable.GetString(27686)));
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(QueryExecutor.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetValue(m)), sql, para)), IntConstants.GetInt(281848));
        }

        /// <summary>
        /// 库存查询
        /// </summary>
        public override DataTable GetPTypeStockCargoQty(JsonClass.GetPTypeStockCargoQtyObject model)
        {
            throw NotSupportedFactory.Create();
        }

        /// <summary>
        /// 查询库存中有库存数量的货位
        /// </summary>
        public override DataTable GetStockHasQtyCargoList(JsonClass.GetStockHasQtyCargoList model)
        {
            throw NotSupportedFactory.Create();
        }

        /// <summary>
        /// 获得用户审批数据UserList
        /// </summary>
        public override DataTable GetUserSignDataUserList(JsonClass.GetUserSignDataUserListObject model)
        {
            string signTypeSql = "";
            if (InternalHolder122.IsEqual(UserSignTypeReader.Read(model), StringTable.GetString(71442)))
            {
                signTypeSql = StringTable.GetString(735638);
            }
            else
            {
                signTypeSql = StringFormatter.BuildSelectSql(StringTable.GetString(4634891), EscapeSqlValue(UserSignTypeReader.Read(model)), StringTable.GetString(1928));
            }
            string userSql = StringFormatter.BuildSelectSql(StringTable.GetString(4634912), EscapeSqlValue(Marker058.GetValue(model)), StringTable.GetString(7386));
            string checkSql = RiverAtlas.Concat(StringTable.GetString(4634937), EscapeSqlValue(Marker058.GetValue(model)));
            string columnSql = "";
            DataTable checkTable = Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetValue(model)), InstanceHolder0132.ToStringValue(checkSql))), IntConstants.GetInt(281852));
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(checkTable)) > IntConstants.GetInt(281856))
            {
                columnSql = SingletonSentinel039.BuildSql(StringTable.GetString(4635079), ObjectArrayFactory.CreateArray(IntConstants.GetInt(281860)));
            }
            else
            {
                columnSql = SingletonSentinel039.BuildSql(StringTable.GetString(4635521), ObjectArrayFactory.CreateArray(IntConstants.GetInt(281864)));
            }
            ImageQueryService pubcls = SingletonHolder1194.GetInstance();
            if (SentinelPrimary077.Check(pubcls, SingletonHolder1074.GetValue(model), Marker058.GetValue(model)))
            {
                userSql = StringTable.GetString(735638);
            }
            string sql = SingletonSentinel140.Format(StringFormatter.BuildSelectSql(StringTable.GetString(5937920), columnSql, StringTable.GetString(5938216)), signTypeSql, EscapeSqlValue(FalconHaven.GetValue(model)), userSql);
            return SingletonHolder0995.Query(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetValue(model)), InstanceHolder0132.ToStringValue(sql), SingletonHolder0573.CreateTable());
        }
    }
}
