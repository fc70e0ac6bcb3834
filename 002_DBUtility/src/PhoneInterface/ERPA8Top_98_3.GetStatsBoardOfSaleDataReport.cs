/*
 * Builds a sales dashboard report as a dictionary of summary values and data tables. When the
 * store is in an outline area, it first switches the data source and builds a store-list SQL
 * filter. It then runs several SQL texts from the string table against the model's store database
 * through one shared query helper. The current and previous period bounds are formatted into the
 * summary query, and only the current period goes into the detail queries.
 */
using ClassLibraryMD;
using Model.JsonClass;
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Newtonsoft.Json.Linq;
using Model;
using Support;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3  : BasePhoneInterface
    {
        public override Dictionary<string, object> GetStatsBoardOfSaleDataReport(GetStatsBoardOfBuyReportObject model, string BeginTime, string EndTime, string LastBeginTime, string LastEndTime)
        {
            // Stays empty unless the outline-area branch fills it, so every concatenation below
            // then inserts nothing.
            string StoreNum = "";
            if (BaseInterMethord.IsOutLineArea(model.storenum, StringTable.GetString(139170)))
            {
                // 获取数据来源连锁总店的账套号
                BaseInterMethord.ChangeDataSourceStoreNumber(this, GetStoreGoaByID.GetStorenum(model), model.storenum);
                
                // This runs after the data-source switch above, and it reads SNum when building
                // the filter.
                StoreNum = StockMethod.sqlStr(StoreNum, StockMethod.GetAllSupplierStoreInSql(this, SNum, StringTable.GetString(3813733), StringTable.GetString(3813742), model.storenum));
            }

            // Both summary values and query tables are added to this starting dictionary.
            Dictionary<string, object> retDic = GetTabAry.GetTabAry1();

            // Becomes the last format argument of each formatted query.
            string dec = GetUser.Get_jqdec(this, StringTable.GetString(4579176), SingletonHolder1312.GetValue(model));

            // Every query goes through this helper: it runs against the model's store database,
            // keeps only the first result table and converts it.
            Func<string, System.Data.DataTable> query = text => Marker009.ToDataTable(DataSetBuilder.SelectFirstTable(SingletonHolder022.ExecuteDataSet(DBUtility.DBManager.SQLDBManger.getDbHelper(GetStoreGoaByID.GetStorenum(model)), text), 0));

            // StoreNum goes between each fragment before formatting, which fills the placeholders
            // in the order BeginTime, EndTime, LastBeginTime, LastEndTime, dec.
            string sql = string.Format(StringTable.GetString(4579203) + StoreNum
                + StringTable.GetString(4579933) + StoreNum
                + StringTable.GetString(4580737) + StoreNum
                + StringTable.GetString(4583377) + StoreNum
                + StringTable.GetString(4584187) + StoreNum
                + StringTable.GetString(4586981) + StoreNum
                + StringTable.GetString(4587795) + StoreNum
                + StringTable.GetString(4590571) + StoreNum
                + StringTable.GetString(4591175), BeginTime, EndTime, LastBeginTime, LastEndTime, dec);
            System.Data.DataTable tab = query(sql);
            #region MyRegion
            // With no rows, no summary keys are added to the result.
            if (tab.Rows.Count > 0)
            {
                string[] summaryKeys =
                {
                    StringTable.GetString(4596569), StringTable.GetString(4596596), StringTable.GetString(4596623),
                    StringTable.GetString(4596652), StringTable.GetString(4596687), StringTable.GetString(4596722),
                    StringTable.GetString(4596759), StringTable.GetString(4596794), StringTable.GetString(4596829),
                    StringTable.GetString(4596866), StringTable.GetString(4596895), StringTable.GetString(4596924),
                    StringTable.GetString(4596955), StringTable.GetString(4596980), StringTable.GetString(4597005)
                };
                foreach (string key in summaryKeys)
                {
                    // Each key must match a column name in the first row, or the indexer throws.
                    // The value is stored as a string.
                    retDic.Add(key, tab.Rows[0][key].ToString());
                }
            }
            #endregion

            // Only the current period and dec are formatted into this shared detail query.
            string baseSql = string.Format(StringTable.GetString(4597032) + StoreNum + StringTable.GetString(4598300), BeginTime, EndTime, dec);

            // The variants come from plain text replacement of a marker in baseSql. Replace swaps
            // every occurrence.
            string firstSql = baseSql.Replace(StringTable.GetString(4599444), StringTable.GetString(4005));
            retDic.Add(StringTable.GetString(4599461), query(firstSql));

            // This variant also replaces a second marker.
            string secondSql = baseSql.Replace(StringTable.GetString(4599444), StringTable.GetString(4127)).Replace(StringTable.GetString(4599496), StringTable.GetString(4599525));
            retDic.Add(StringTable.GetString(4599552), query(secondSql));

            string thirdSql = baseSql.Replace(StringTable.GetString(4599444), StringTable.GetString(4451));
            retDic.Add(StringTable.GetString(4599595), query(thirdSql));

            // This reuses sql, so the summary text is no longer held.
            sql = string.Format(StringTable.GetString(4599638) + StoreNum + StringTable.GetString(4600798), BeginTime, EndTime, dec);
            retDic.Add(StringTable.GetString(4601306), query(sql));

            // Must come after the reassignment above, because it embeds the new sql inside the
            // wrapping fragments.
            string combinedSql = StringTable.GetString(4601343) + baseSql.Replace(StringTable.GetString(4599444), StringTable.GetString(4499231)) + StringTable.GetString(4601503) + sql + StringTable.GetString(4601526);
            retDic.Add(StringTable.GetString(4601625), query(combinedSql));

            return retDic;
        }

    }
}
