/*
 * Builds SQLite queries for the marketing board's sale reports. Each method assembles SQL text
 * from fragments fetched by numeric id through WarpPubClass.getTextByCsid, adds the escaped time
 * bounds and runs it with DBHelperSQLite.Query against the model's IsGetUrl. Three methods return
 * the first result table. The totals method reshapes a four-table result into nested dictionaries.
 */
using Model.JsonClass;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Web;


namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// I类综合商品燃料销售进销存报表-零售-TOP_12.0-完整版
    /// </summary>
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
        /// <summary>
        /// 营销看板-卖出统计表
        /// </summary>
        public override DataTable GetStatsBoardOfSaleReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            string sTemp = "";
            #region 加油机(号)条件

            //条件语句
            string sqlwhere1 = "";
            // The time filter is added only when 玩家权限id is positive; otherwise the base query runs
            // with no date bounds.
            if (model.玩家权限id > 0)
            {
                // Five parts are concatenated in this order: fragment, escaped EndTime, fragment,
                // escaped BeginTime, closing fragment. EndTime therefore precedes BeginTime in the
                // text.
                string[] paramss1 = new string[5];
                paramss1[0] = WarpPubClass.getTextByCsid(430531);
                paramss1[1] = EscapeSqlText(EndTime);
                paramss1[2] = WarpPubClass.getTextByCsid(430532);
                paramss1[3] = EscapeSqlText(BeginTime);
                paramss1[4] = WarpPubClass.getTextByCsid(9994);
                sqlwhere1 = string.Concat(paramss1);
            }

            #endregion

            sTemp = WarpPubClass.getTextByCsid(8303916) + sqlwhere1;

            // Only the first table is returned, and any further result sets are dropped.
            return DBHelperSQLite.Query(model.IsGetUrl, sTemp).Tables[0];
        }

        /// <summary>
        /// 营销看板-汇总统计表
        /// </summary>
        public override Dictionary<string, object> GetStatsBoardOfARAPTotalReport(GetStatsBoardOfInstantSumReportsObject model)
        {
            DataSet ds = new DataSet();
            Dictionary<string, object> recordData = new Dictionary<string, object>();
            Dictionary<string, object> InsertData111 = new Dictionary<string, object>();
            Dictionary<string, object> InsertData222 = new Dictionary<string, object>();

            string sql = WarpPubClass.getTextByCsid(8305532);

            // The result must hold at least four tables, and tables 0 and 2 need at least one row
            // each, or the indexing below throws.
            ds = DBHelperSQLite.Query(model.IsGetUrl, sql);
            // Tables 0 and 1 fill recordData, and tables 2 and 3 fill InsertData111 under the same
            // two keys. Both dictionaries are then nested under separate keys of the returned
            // dictionary.
            ReadHelper.Set(recordData, WarpPubClass.getTextByCsid(4200007), ds.Tables[0].Rows[0][0].ToString());
            ReadHelper.Set(recordData, WarpPubClass.getTextByCsid(4569375), ds.Tables[1]);
            ReadHelper.Set(InsertData111, WarpPubClass.getTextByCsid(4200007), ds.Tables[2].Rows[0][0].ToString());
            ReadHelper.Set(InsertData111, WarpPubClass.getTextByCsid(4569375), ds.Tables[3]);
            ReadHelper.Set(InsertData222, WarpPubClass.getTextByCsid(4573517), recordData);
            ReadHelper.Set(InsertData222, WarpPubClass.getTextByCsid(4573544), InsertData111);

            return InsertData222;
        }

        /// <summary>
        /// 营销看板-类型销量排行统计表
        /// </summary>
        public override DataTable GetStatsBoardOfBTypeSaleTopReport(GetStatsBoardOfInstantSumReportsObject model, string EndTime)
        {
            string sTemp = "";
            // Only EndTime is appended, directly after the fragment; this report takes no begin
            // bound.
            sTemp = WarpPubClass.getTextByCsid(10088) + EscapeSqlText(EndTime);
            return DBHelperSQLite.Query(model.IsGetUrl, sTemp).Tables[0];
        }

        /// <summary>
        /// 营销看板-油品销售排行统计表
        /// </summary>
        public override DataTable GetStatsBoardOfPTypeSaleTopReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime)
        {
            string sTemp = "";
            // The placeholder {0} receives EndTime and {1} receives BeginTime.
            sTemp = string.Format(WarpPubClass.getTextByCsid(8308038), EscapeSqlText(EndTime), EscapeSqlText(BeginTime));
            return DBHelperSQLite.Query(model.IsGetUrl, sTemp).Tables[0];
        }
    }
}
