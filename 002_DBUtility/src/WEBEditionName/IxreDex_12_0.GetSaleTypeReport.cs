/*
 * Builds a sales-by-channel report out of SQL text put together from StringTable fragments, then
 * returns several result sets in one dictionary. It first picks a filter (seachWhere) and a
 * grouping expression (seachGroupBy): a non-blank product name chooses one path, and otherwise
 * lastLevel and parID choose the other. The filter is appended to a base query, which is paged,
 * counted and reused as a subquery. Keys read from the page can narrow one detail query, and a
 * second detail query always covers the whole filtered set.
 */
using Model;
using Support;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        #region 按销售渠道统计
        /// <summary>
        /// 按销售渠道统计
        /// </summary>
        /// <param name="lastLevel">最末级</param>
        /// <param name="graspField">商品编码或名称</param>
        /// <param name="beginDate">开始日期</param>
        /// <param name="endDate">结束日期</param>
        /// <param name="ptypeName">根据界面当前查询的商品来查询</param>
        /// <param name="parID">当中僅根據此字段分類統計</param>
        /// <param name="pageIndex">分頁索引</param>
        /// <param name="pageSize">分頁大小</param>
        /// <returns></returns>
        public override Dictionary<string, object> GetSaleTypeReport(bool lastLevel, string graspField, string beginDate, string endDate, string ptypeName, string saleTypeID, string parID, int pageIndex, int pageSize, string dbName, bool isPage) { 
            // Every query below runs through this one helper for the named database.
            DbHelperSQL dbHelperSQL = DBUtility.DBManager.SQLDBManger.getDbHelper(dbName);
            // These four values are concatenated into SQL text below, so each goes through
            // EscapeSqlValue before any other use.
            ptypeName = EscapeSqlValue(ptypeName);
            beginDate = EscapeSqlValue(beginDate);
            endDate = EscapeSqlValue(endDate);
            parID = EscapeSqlValue(parID);
            string seachWhere = string.Empty;
            string seachGroupBy = string.Empty;
            // A blank or whitespace-only product name means the report groups by the parID
            // hierarchy. Otherwise the product name alone sets the filter.
            if (string.IsNullOrEmpty(ptypeName.Trim()))
            {
                // localePropertyTypeID is one of two IntConstants values, chosen by whether parID
                // equals a fixed StringTable entry. Only the non-last-level grouping below reads
                // it.
                int localePropertyTypeID = string.Equals(parID, StringTable.GetString(38968)) ? IntConstants.GetInt(203196) : IntConstants.GetInt(203192);
                if (lastLevel)
                {
                    // When parID differs from that fixed entry, it is spliced into the filter
                    // twice. When it matches, a single fixed filter replaces it.
                    string strBuilder = !string.Equals(parID, StringTable.GetString(38968)) ?
                        string.Concat(
                                StringTable.GetString(3282536),
                                parID,
                                StringTable.GetString(1022330),
                                parID,
                                StringTable.GetString(1928)
                            ) :
                        StringTable.GetString(3282627);
                    seachWhere = strBuilder;
                    // At the last level, grouping uses the same fixed expression as the
                    // product-name branch.
                    seachGroupBy = StringTable.GetString(9615);
                }
                else
                {
                    // Above the last level, parID is spliced into the filter twice. The grouping
                    // combines parID with localePropertyTypeID written as text.
                    seachWhere = string.Concat(
                                    StringTable.GetString(1022368),
                                    parID,
                                    StringTable.GetString(3282656),
                                    parID,
                                    StringTable.GetString(3282687)
                                );
                    seachGroupBy = string.Concat(
                                        StringTable.GetString(1022459),
                                        parID,
                                        StringTable.GetString(1022510),
                                        Convert.ToString(localePropertyTypeID),
                                        StringTable.GetString(27700)
                                    );
                }
            }
            else
            {
                seachWhere = string.Concat(StringTable.GetString(3282724), ptypeName, StringTable.GetString(3282771));
                seachGroupBy = StringTable.GetString(9615);
            }
            // sql is the filtered base query. It is paged here, and both detail queries below also
            // embed it.
            string sql = SingletonHolder0104.Append(
                                                        StringTable.GetString(3282804),
                                                        seachWhere);
            // pageIndex, pageSize and isPage are all handed to GetPagingTable, so paging is done
            // by that helper.
            DataTable dataTable = AmberSpire.GetPagingTable(dbHelperSQL, sql, pageIndex, pageSize, isPage);

            // One string column is read from each row on the page. string.Join turns null entries
            // into empty text, and an empty page leaves ids2 empty.
            string[] ids = dataTable.AsEnumerable().Select(d => d.Field<string>(StringTable.GetString(8989055))).ToArray();
            string ids2 = string.Join(StringTable.GetString(248), ids);
            // Detail query built from the grouping, graspField, the escaped date range and a
            // BuildCondition on saleTypeID. If isPage is true, its tail limits it to the keys of
            // the current page. If not, it embeds the full base query, so it covers every filtered
            // row.
            string strBuilder2 = StringTable.GetString(3282986) +
                    seachGroupBy +
                    StringTable.GetString(3283262) +
                    graspField +
                    StringTable.GetString(3286258) +
                    graspField +
                    StringTable.GetString(3287014) +
                    beginDate +
                    StringTable.GetString(1935485) +
                    endDate +
                    StringTable.GetString(1935655) +
                    graspField +
                    StringTable.GetString(3288264) +
                    InstanceHolder0243.BuildCondition(this, IntConstants.GetInt(203332) != 0, graspField, saleTypeID) +
                    StringTable.GetString(1936091) +
                    graspField +
                    StringTable.GetString(1936235) +
                    seachGroupBy +
                    StringTable.GetString(3288566) +
                    (isPage ? InstanceHolder0243.BuildCondition(this, IntConstants.GetInt(203360) != 0, StringTable.GetString(9615), ids2) : string.Concat(StringTable.GetString(1025360), sql, StringTable.GetString(1025429)));
            // Has the same shape as strBuilder2, but it always embeds the full base query and is
            // never limited to the current page.
            string dt2Sql = string.Concat(new string[] {
                                                        StringTable.GetString(3288788),
                                                        seachGroupBy,
                                                        StringTable.GetString(3289292),
                                                        graspField,
                                                        StringTable.GetString(3292224),
                                                        graspField,
                                                        StringTable.GetString(3292968),
                                                        beginDate,
                                                        StringTable.GetString(3294166),
                                                        endDate,
                                                        StringTable.GetString(3294328),
                                                        graspField,
                                                        StringTable.GetString(3294460),
                                                        InstanceHolder0243.BuildCondition(this, IntConstants.GetInt(203424) != 0, graspField, saleTypeID),
                                                        StringTable.GetString(3294754),
                                                        graspField,
                                                        StringTable.GetString(1941435),
                                                        seachGroupBy,
                                                        StringTable.GetString(3294894),
                                                        sql,
                                                        StringTable.GetString(3295104) });
            Dictionary<string, object> dict = new Dictionary<string, object>();
            // The keys are fixed StringTable entries, so a caller must use the same entries to
            // read the results.
            dict.Add(StringTable.GetString(1042423), dataTable);
            // The total comes from a separate base query with the same filter. The cast to int
            // throws InvalidCastException unless ExecuteScalar returns a boxed int.
            dict.Add(StringTable.GetString(1042434), (int)SingletonHolder0173.ExecuteScalar(dbHelperSQL, SingletonHolder0104.Append(StringTable.GetString(1042445), seachWhere)));
            // The two detail queries run one after the other on the same helper, after the page
            // and the count.
            dict.Add(StringTable.GetString(1042534), IrisLodge.Query(dbHelperSQL, strBuilder2));
            dict.Add(StringTable.GetString(1042543), IrisLodge.Query(dbHelperSQL, dt2Sql));
            return dict;
        }

        #endregion

    }
}
