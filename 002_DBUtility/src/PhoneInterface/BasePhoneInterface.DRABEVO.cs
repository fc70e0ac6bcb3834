/*
 * Implements three account-ledger ranking queries and one stock category summary on top of
 * BasePhoneInterface. Each method builds SQL text from a format string in StringTable, fills it
 * from property reads on the request entity, and runs it against the connection that getDbHelper
 * returns for a value read from that entity. Results come back as a DataTable, and totals are
 * passed out through ref strings. The two stock methods marked by regions simply return a new,
 * empty DataTable.
 */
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

            // The left side is 1 when the value from SelfHolder105 is null or empty and 0
            // otherwise, so this branch depends on that value's emptiness compared with the
            // constant. Single quotes in the value are doubled before it goes into the SQL text.
            if ((string.IsNullOrEmpty(SelfHolder105.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(322240))
            {
                ysyfTzSql = SingletonHolder28.AppendCondition(ysyfTzSql, StringTable.GetString(8203930), SelfHolder105.GetValue(m)?.Replace("'", "''"), StringTable.GetString(1928));
                BTypeArAPSqlString = SelfHolder105.GetValue(m)?.Replace("'", "''");
            }
            // When Marker078 matches the compared string, this overrides any BTypeArAPSqlString
            // set above and also writes a value back into the entity through SingletonHolder0205.
            // Otherwise that property is cleared to an empty string.
            if (string.Equals(Marker078.GetValue(m), StringTable.GetString(913)))
            {
                SingletonHolder0205.SetValue(m, StringTable.GetString(8203981));
                BTypeArAPSqlString = StringTable.GetString(38968);
            }
            else
            {
                SingletonHolder0205.SetValue(m, "");
            }
            string _sqlInfo = StringTable.GetString(8229673);
            // The positions in this array must match the placeholders in the format string from
            // 8229673. string.Format throws FormatException if the string refers to an index
            // beyond the array's length.
            object[] infoParam = ObjectArrayFactory.CreateArray(IntConstants.GetInt(322244));
            infoParam[IntConstants.GetInt(322248)] = StaticHolder015.GetValue(m);
            infoParam[IntConstants.GetInt(322252)] = SingletonHolder78.GetValue(m);
            infoParam[IntConstants.GetInt(322256)] = InstanceHolder0422.GetValue(m);
            infoParam[IntConstants.GetInt(322260)] = ysyfTzSql;
            infoParam[IntConstants.GetInt(322264)] = SelfHolder105.GetValue(m)?.Replace("'", "''");
            infoParam[IntConstants.GetInt(322268)] = BTypeArAPSqlString;
            sql = string.Format(_sqlInfo, infoParam);
            // The connection is chosen per call from a value on the entity, so the same request
            // type can query different databases.
            ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(InstanceHolder0673.GetValue(m)), sql.ToString());
            // All four totals are read by fixed table, row and column positions in the returned
            // DataSet. If the query returns fewer tables or rows, these indexers throw instead of
            // producing defaults.
            SumBeforeTotal = ds.Tables[IntConstants.GetInt(322272)].Rows[IntConstants.GetInt(322276)][StringTable.GetString(4889648)].ToString();
            SumAddTotal = ds.Tables[IntConstants.GetInt(322280)].Rows[IntConstants.GetInt(322284)][StringTable.GetString(4889677)].ToString();
            SumReduceTotal = ds.Tables[IntConstants.GetInt(322288)].Rows[IntConstants.GetInt(322292)][StringTable.GetString(4889700)].ToString();
            SumTotal = ds.Tables[IntConstants.GetInt(322296)].Rows[IntConstants.GetInt(322300)][StringTable.GetString(4889729)].ToString();
            // The data table is the one selected by this index constant, which is separate from
            // the indexes the totals above are read from.
            return ds.Tables[IntConstants.GetInt(322304)];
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
            // This uses the same emptiness comparison as the summary query. The filter fragment is
            // built by wrapping the quote-doubled SummitForge value between two fixed strings.
            if ((string.IsNullOrEmpty(SummitForge.GetValue(m)) ? 1 : 0) == IntConstants.GetInt(322308))
            {
                ysyfTzSql = string.Concat(StringTable.GetString(8200245), SummitForge.GetValue(m)?.Replace("'", "''"), StringTable.GetString(47756));
            }
            string _sqlInfo = StringTable.GetString(8239391);
            object[] infoParam = ObjectArrayFactory.CreateArray(IntConstants.GetInt(322312));
            infoParam[IntConstants.GetInt(322316)] = StaticHolder074.GetValue(m);
            infoParam[IntConstants.GetInt(322320)] = BriskRampart.GetValue(m);
            infoParam[IntConstants.GetInt(322324)] = InstanceHolder008.GetValue(m);
            // The value for this slot comes from SingletonHolder1133.Lookup on this instance, not
            // from the entity.
            infoParam[IntConstants.GetInt(322328)] = SingletonHolder1133.Lookup(this, StringTable.GetString(4000), StringTable.GetString(8203876));
            infoParam[IntConstants.GetInt(322332)] = ysyfTzSql;
            sql = string.Format(_sqlInfo, infoParam);
            ds = SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonSentinel097.GetValue(m)), sql.ToString());
            // The opening balance is taken from the result only when the selected table has more
            // rows than the constant. Otherwise a fixed fallback string is returned, so
            // beforeTotal is always assigned.
            if (ds.Tables[IntConstants.GetInt(322336)].Rows.Count > IntConstants.GetInt(322340))
            {
                beforeTotal = ds.Tables[IntConstants.GetInt(322344)].Rows[IntConstants.GetInt(322348)][StringTable.GetString(8203907)].ToString();
            }
            else
            {
                beforeTotal = StringTable.GetString(70850);
            }
            return ds.Tables[IntConstants.GetInt(322352)];
        }

        /// <summary>
        /// 获取往来单位[HHII定制接口，用于排行榜]
        /// </summary>
        /// <param name="m">往来单位明细实体</param>
        /// <returns>搜索到的数据</returns>
        public override DataTable GetBTypeBrandYSTotal(BTypeBrandYSTotal m)
        {
            // The only input is the quote-doubled brand value, which fills placeholder 0 of the
            // format string.
            string sql = string.Format(StringTable.GetString(8243075), BrandModelReader.GetValue(m)?.Replace("'", "''"));
            return SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(InstanceHolder101.GetValue(m)), sql.ToString()).Tables[IntConstants.GetInt(322356)];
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
            // The method returns an empty table with no columns and never assigns SumQty or
            // SumTotal, so the caller keeps the values it passed in.
            return new DataTable();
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
            // Like the cargo-area report, this returns an empty table and leaves both ref totals
            // unchanged.
            return new DataTable();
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
            // PriceSql starts with a default fragment and is replaced only when both
            // SelfHolder0072 and Token009 match one of the paired strings below. It is appended
            // only to the paged query, so it affects the row listing and not the totals.
            string PriceSql = StringTable.GetString(7457345);
            if (string.Equals(SelfHolder0072.GetValue(back), StringTable.GetString(9630)))
            {
                if (string.Equals(Token009.GetValue(back), StringTable.GetString(70850)))
                {
                    PriceSql = StringTable.GetString(4490820);
                }
                if (string.Equals(Token009.GetValue(back), StringTable.GetString(913)))
                {
                    PriceSql = StringTable.GetString(4490855);
                }

            }
            if (string.Equals(SelfHolder0072.GetValue(back), StringTable.GetString(4387903)))
            {
                if (string.Equals(Token009.GetValue(back), StringTable.GetString(70850)))
                {
                    PriceSql = StringTable.GetString(4490892);
                }
                if (string.Equals(Token009.GetValue(back), StringTable.GetString(913)))
                {
                    PriceSql = StringTable.GetString(4490931);
                }

            }
            // The shared filter body takes two quote-doubled entity values. It is appended to both
            // the totals query and the paged query, so both work on the same rows.
            string sql = string.Format(StringTable.GetString(8243791), InstanceHolder0493.GetValue(back)?.Replace("'", "''"), CoralHarbor.GetValue(back)?.Replace("'", "''"));
            // Both templates are formatted with an array from ObjectArrayFactory.CreateArray, and
            // no elements of that array are set here.
            string sumSql = string.Format(StringTable.GetString(7459945), ObjectArrayFactory.CreateArray(IntConstants.GetInt(322360)));
            string pageSql = string.Format(StringTable.GetString(7460177), ObjectArrayFactory.CreateArray(IntConstants.GetInt(322364)));
            sumSql = SingletonHolder0104.Concat(sumSql, sql);
            // The totals are set to the fallback string before the query runs, so they keep that
            // value when the totals table comes back with no rows.
            SumQty = StringTable.GetString(70850);
            SumTotal = StringTable.GetString(70850);
            // The totals query and the paged query use a helper for the same entity value, so both
            // run against the same database.
            DataTable sumTable = SingletonHolder0995.ExecuteDataTable(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), sumSql.ToString(), new DataTable());
            if (sumTable.Rows.Count > IntConstants.GetInt(322368))
            {
                SumQty = sumTable.Rows[IntConstants.GetInt(322372)][StringTable.GetString(4199994)].ToString();
                SumTotal = sumTable.Rows[IntConstants.GetInt(322376)][StringTable.GetString(4200007)].ToString();
            }
            // The order matters here: the paged template comes first, then the filter, and the
            // price fragment goes last.
            pageSql = string.Concat(pageSql, sql, PriceSql);
            Dictionary<string, object> pageParams = new Dictionary<string, object>();
            // The first paging flag is a boolean taken from whether the constant is nonzero. The
            // caller's pageIndex and pageSize are passed unchanged to
            // DataQueryExecutor.ExecutePaged, which uses these parameters to return the requested
            // page.
            pageParams.Add(StringTable.GetString(7267), IntConstants.GetInt(322380) != 0);
            pageParams.Add(StringTable.GetString(7292), pageIndex);
            pageParams.Add(StringTable.GetString(7313), pageSize);
            DataTable _dt = DataQueryExecutor.ExecutePaged(DBUtility.DBManager.SQLDBManger.getDbHelper(SingletonHolder1074.GetValue(back)), pageSql.ToString(), new DataTable(), pageParams);
            return _dt;
        }

        #endregion
    }
}
