using System.Collections.Generic;
using System.Data;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// DRABEVO 的手机接口定制的类
    /// </summary>
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        #region 

        /// <summary>
        /// 总账查询[HHII排行榜使用]
        /// </summary>
        /// <param name="m">实体</param>
        /// <param name="SumBeforeTotal">总期初</param>
        /// <param name="SumAddTotal">总增加</param>
        /// <param name="SumReduceTotal">总减少</param>
        /// <param name="SumTotal">总余额</param>
        /// <param name="count">记录数</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="pageIndex">索引</param>
        /// <returns>查询到的数据</returns>
        public override DataTable GetBTypeBrandYSArApTotal(BTypeBrandYSArApSumTotal m, ref string SumBeforeTotal, ref string SumAddTotal, ref string SumReduceTotal, ref string SumTotal, ref int count, int pageSize, int pageIndex)
        {
            DataSet ds = new DataSet();
            string sql = string.Empty;
            string ysyfTzSql = string.Empty;
            string BTypeArAPSqlString = "";

            if ((SelfHolder037.ToBoolean(SelfHolder105.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(322240))
            {
                ysyfTzSql = SingletonHolder28.AppendCondition(ysyfTzSql, StringTable.GetString(8203930), SelfHolder105.GetValue(m)?.Replace("'", "''"), StringTable.GetString(1928));
                BTypeArAPSqlString = SelfHolder105.GetValue(m)?.Replace("'", "''");
            }
            if (InternalHolder122.IsEqual(Marker078.GetValue(m), StringTable.GetString(913)))
            {
                SingletonHolder0205.SetValue(m, StringTable.GetString(8203981));
                BTypeArAPSqlString = StringTable.GetString(38968);
            }
            else
            {
                SingletonHolder0205.SetValue(m, "");
            }
            string _sqlInfo = StringTable.GetString(8229673);
            object[] infoParam = ObjectArrayFactory.CreateArray(IntConstants.GetInt(322244));
            infoParam[IntConstants.GetInt(322248)] = StaticHolder015.GetValue(m);
            infoParam[IntConstants.GetInt(322252)] = SingletonHolder78.GetValue(m);
            infoParam[IntConstants.GetInt(322256)] = InstanceHolder0422.GetValue(m);
            infoParam[IntConstants.GetInt(322260)] = ysyfTzSql;
            infoParam[IntConstants.GetInt(322264)] = SelfHolder105.GetValue(m)?.Replace("'", "''");
            infoParam[IntConstants.GetInt(322268)] = BTypeArAPSqlString;
            sql = SingletonSentinel039.BuildSql(_sqlInfo, infoParam);
            ds = SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(InstanceHolder0673.GetValue(m)), InstanceHolder0132.ToStringValue(sql));
            SumBeforeTotal = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(ds), IntConstants.GetInt(322272))), IntConstants.GetInt(322276)), StringTable.GetString(4889648)));
            SumAddTotal = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(ds), IntConstants.GetInt(322280))), IntConstants.GetInt(322284)), StringTable.GetString(4889677)));
            SumReduceTotal = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(ds), IntConstants.GetInt(322288))), IntConstants.GetInt(322292)), StringTable.GetString(4889700)));
            SumTotal = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(ds), IntConstants.GetInt(322296))), IntConstants.GetInt(322300)), StringTable.GetString(4889729)));
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(ds), IntConstants.GetInt(322304));
        }
        /// <summary>
        /// 总账明细[HHII定制接口，用于排行榜]
        /// </summary>
        /// <param name="m">往来单位明细实体</param>
        /// <param name="beforeTotal">期初</param>
        /// <param name="count">搜索总数</param>
        /// <param name="pageSize">页面大小</param>
        /// <param name="pageIndex">索引</param>
        /// <returns>搜索到的数据</returns>
        public override DataTable GetBTypeBrandYSArApTotalDetail(BTypeBrandYSArApTotalDetail m, ref string beforeTotal, ref int count, int pageSize, int pageIndex)
        {
            DataSet ds = new DataSet();
            string sql = string.Empty;
            string ysyfTzSql = string.Empty;
            if ((SelfHolder037.ToBoolean(SummitForge.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(322308))
            {
                ysyfTzSql = StringFormatter.BuildSelectSql(StringTable.GetString(8200245), SummitForge.GetValue(m)?.Replace("'", "''"), StringTable.GetString(47756));
            }
            string _sqlInfo = StringTable.GetString(8239391);
            object[] infoParam = ObjectArrayFactory.CreateArray(IntConstants.GetInt(322312));
            infoParam[IntConstants.GetInt(322316)] = StaticHolder074.GetValue(m);
            infoParam[IntConstants.GetInt(322320)] = BriskRampart.GetValue(m);
            infoParam[IntConstants.GetInt(322324)] = InstanceHolder008.GetValue(m);
            infoParam[IntConstants.GetInt(322328)] = SingletonHolder1133.Lookup(this, StringTable.GetString(4000), StringTable.GetString(8203876));
            infoParam[IntConstants.GetInt(322332)] = ysyfTzSql;
            sql = SingletonSentinel039.BuildSql(_sqlInfo, infoParam);
            ds = SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(SingletonSentinel097.GetValue(m)), InstanceHolder0132.ToStringValue(sql));
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(ds), IntConstants.GetInt(322336)))) > IntConstants.GetInt(322340))
            {
                beforeTotal = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(ds), IntConstants.GetInt(322344))), IntConstants.GetInt(322348)), StringTable.GetString(8203907)));
            }
            else
            {
                beforeTotal = StringTable.GetString(70850);
            }
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(ds), IntConstants.GetInt(322352));
        }

        /// <summary>
        /// 获取往来单位[HHII定制接口，用于排行榜]
        /// </summary>
        /// <param name="m">往来单位明细实体</param>
        /// <returns>搜索到的数据</returns>
        public override DataTable GetBTypeBrandYSTotal(BTypeBrandYSTotal m)
        {
            string sql = RiverAtlas.Format(StringTable.GetString(8243075), BrandModelReader.GetValue(m)?.Replace("'", "''"));
            return Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(InstanceHolder1363.GetDbHelper(InstanceHolder101.GetValue(m)), InstanceHolder0132.ToStringValue(sql))), IntConstants.GetInt(322356));
        }

        #endregion

        #region <<库存>>

        /// <summary>
        /// 获取库存仓位汇总报表
        /// </summary>
        /// <param name="back">排行实体</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="pageIndex">索引</param>
        /// <param name="SumQty">总数量</param>
        /// <param name="SumTotal">总金额</param>
        /// <returns>搜索到的数据</returns>
        public override DataTable GetStockCargoAreaReport(GetStockCargoAreaReportObject back, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            return SingletonHolder0573.GetEmptyTable();
        }
        /// <summary>
        /// 品种汇总
        /// </summary>
        /// <param name="back">排行实体</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="pageIndex">索引</param>
        /// <param name="SumQty">总数量</param>
        /// <param name="SumTotal">总金额</param>
        /// <returns>搜索到的数据</returns>
        public override DataTable GetCargoPTypeReport(GetCargoPTypeReportObject back, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        { 
            return SingletonHolder0573.GetEmptyTable();
        }
        /// <summary>
        /// 库存分类汇总
        /// </summary>
        /// <param name="back">排行实体</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="pageIndex">索引</param>
        /// <param name="SumQty">总数量</param>
        /// <param name="SumTotal">总金额</param>
        /// <returns>搜索到的数据</returns>
        public override DataTable GetStockKWTypeAreaReport(GetStockKWTypeAreaReport back, int pageSize, int pageIndex, ref string SumQty, ref string SumTotal)
        {
            string PriceSql = StringTable.GetString(7457345);
            if (InternalHolder122.IsEqual(SelfHolder0072.GetValue(back), StringTable.GetString(9630)))
            {
                if (InternalHolder122.IsEqual(Token009.GetValue(back), StringTable.GetString(70850)))
                {
                    PriceSql = StringTable.GetString(4490820);
                }
                if (InternalHolder122.IsEqual(Token009.GetValue(back), StringTable.GetString(913)))
                {
                    PriceSql = StringTable.GetString(4490855);
                }

            }
            if (InternalHolder122.IsEqual(SelfHolder0072.GetValue(back), StringTable.GetString(4387903)))
            {
                if (InternalHolder122.IsEqual(Token009.GetValue(back), StringTable.GetString(70850)))
                {
                    PriceSql = StringTable.GetString(4490892);
                }
                if (InternalHolder122.IsEqual(Token009.GetValue(back), StringTable.GetString(913)))
                {
                    PriceSql = StringTable.GetString(4490931);
                }

            }
            string sql = DefaultHolder44.Format(StringTable.GetString(8243791), InstanceHolder0493.GetValue(back)?.Replace("'", "''"), CoralHarbor.GetValue(back)?.Replace("'", "''"));
            string sumSql = SingletonSentinel039.BuildSql(StringTable.GetString(7459945), ObjectArrayFactory.CreateArray(IntConstants.GetInt(322360)));
            string pageSql = SingletonSentinel039.BuildSql(StringTable.GetString(7460177), ObjectArrayFactory.CreateArray(IntConstants.GetInt(322364)));
            sumSql = SingletonHolder0104.Concat(sumSql, sql);
            SumQty = StringTable.GetString(70850);
            SumTotal = StringTable.GetString(70850);
            DataTable sumTable = SingletonHolder0995.ExecuteDataTable(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetValue(back)), InstanceHolder0132.ToStringValue(sumSql), SingletonHolder0573.GetEmptyTable());
            if (ProtectedHolder127.ToInt32(GraniteHaven.GetRows(sumTable)) > IntConstants.GetInt(322368))
            {
                SumQty = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(sumTable), IntConstants.GetInt(322372)), StringTable.GetString(4199994)));
                SumTotal = InstanceHolder0132.ToStringValue(Token079.GetColumnValue(RowAccessor.GetRow(GraniteHaven.GetRows(sumTable), IntConstants.GetInt(322376)), StringTable.GetString(4200007)));
            }
            pageSql = StringFormatter.BuildSelectSql(pageSql, sql, PriceSql);
            Dictionary<string, object> pageParams = new Dictionary<string, object>();
            SingletonSentinel021.AddItem(pageParams, StringTable.GetString(7267), IntConstants.GetInt(322380) != 0);
            SingletonSentinel021.AddItem(pageParams, StringTable.GetString(7292), pageIndex);
            SingletonSentinel021.AddItem(pageParams, StringTable.GetString(7313), pageSize);
            DataTable _dt = DataQueryExecutor.ExecutePaged(InstanceHolder1363.GetDbHelper(SingletonHolder1074.GetValue(back)), InstanceHolder0132.ToStringValue(pageSql), SingletonHolder0573.GetEmptyTable(), pageParams);
            return _dt;
        }

        #endregion
    }
}
