/*
 * Builds, for one publication date, a list of page image models with their detail entries by
 * writing rows into the SQLite database named by DbName and reading them back. Page rows for the
 * date are selected first. The statement under DellDataSelectZhongDi may run next, then a combined
 * script, one batch of per-page inserts, the getOrdercode statement and a read-back query. Each
 * flagged row from the read-back becomes a Belrator_UpimageModel, and its detail list comes from a
 * further query on that row's page path. The later reads depend on the earlier writes, and
 * DellDataSelectZhongDi runs once more before returning.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using Model;
using System.Linq;
using System.Resources;


namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// Date is placed into SQL text both as the query filter and as an inserted value. dateType
        /// only chooses the page-type fragment. pagetype never reaches SQL and is only copied into
        /// each detail's PageGlobalID.
        /// </summary>
        public override List<Belrator_UpimageModel> GetDataByDateDetail(string Date, string dateType, string pagetype, string DbName)
        {
            string pagetype1 = "";//返回图片的版别 
            // Only an exact match with the DailyRenewalQueryBanDi resource selects BanCi, and any
            // other value falls back to BanTu. A null dateType throws here because Equals is
            // called on it.
            if (dateType.Equals(ResourceManager.GetString("DailyRenewalQueryBanDi")))
            {
                pagetype1 = ResourceManager.GetString("DailyRenewalQueryBanCi");
            }
            else
            {
                pagetype1 = ResourceManager.GetString("DailyRenewalQueryBanTu");
            }
            // Five pieces are passed in this order to CommonMethod.SpellString: prefix, page-type
            // fragment, date-column fragment, escaped Date and the closing where fragment.
            string[] sj = new string[5];
            sj[0] = ResourceManager.GetString("GetAllMapDatePageType");
            sj[1] = pagetype1;
            sj[2] = ResourceManager.GetString("GetAllMapDatePageTime");
            sj[3] = EscapeSqlText(Date);
            sj[4] = ResourceManager.GetString("Columnwhere");
            string strSql = CommonMethod.SpellString(sj);

            // Only the first result table is read, and its rows drive the inserts further down.
            DataTable maps = SQLiteHelper.GetDataSet(DbName, strSql).Tables[0];

            StringBuilder sql3 = new StringBuilder();
            string dizhi = ResourceManager.GetString("UpImage");
            string t1 = ResourceManager.GetString("DailyRenewalSearchUpImageTable");
            // The value from the DailyRenewalSearchUpImageTable query at index 0 decides the first
            // run. DellDataSelectZhongDi executes now only when that value equals the
            // DataColumnyes resource.
            dizhi = SQLiteHelper.GetValue(DbName, t1, 0);
            if (dizhi.Equals(ResourceManager.GetString("DataColumnyes")))
            {
                sql3 = new StringBuilder();
                StringBuilder aaaa = sql3.Append(ResourceManager.GetString("DellDataSelectZhongDi"));
                bool results1 = SQLiteHelper.ExecuteSql(DbName, sql3.ToString()) > 0;
            }

            sql3 = new StringBuilder();
            // Append returns the same StringBuilder, so sql and sql8 through sql19 all refer to
            // sql3. The twelve fragments are therefore joined into one script and sent in a single
            // ExecuteSql call.
            StringBuilder sql = sql3.Append(ResourceManager.GetString("AlterSearchdirectory"));

            StringBuilder sql8 = sql3.Append(ResourceManager.GetString("AlterIfUpMapis"));

            StringBuilder sql10 = sql3.Append(ResourceManager.GetString("AlterIfUpMaplastyearsdumanyear"));
            StringBuilder sql11 = sql3.Append(ResourceManager.GetString("AlterSearchUpbanieYear"));
            StringBuilder sql12 = sql3.Append(ResourceManager.GetString("AlterSearchDictionaryID"));
            StringBuilder sql13 = sql3.Append(ResourceManager.GetString("AlterSearchPaperID"));
            StringBuilder sql14 = sql3.Append(ResourceManager.GetString("AlterSearchPagecode"));
            StringBuilder sql15 = sql3.Append(ResourceManager.GetString("AlterSearchPage"));
            StringBuilder sql16 = sql3.Append(ResourceManager.GetString("AlterSearchUpMapScale1"));
            StringBuilder sql17 = sql3.Append(ResourceManager.GetString("AlterSearchBandarea"));
            StringBuilder sql18 = sql3.Append(ResourceManager.GetString("AlterSearchUpMaplanmuname"));
            StringBuilder sql19 = sql3.Append(ResourceManager.GetString("AlterSearchMediaProperty"));
            int DirectoryID;
            // DirectoryID holds the count ExecuteSql returns for the whole script, not a
            // per-fragment result.
            DirectoryID = SQLiteHelper.ExecuteSql(DbName, sql3.ToString());

            sql3 = new StringBuilder();
            // All row statements collect in one builder and go out in a single ExecuteNonQuery.
            // When maps is null or empty, nothing is executed.
            if (maps != null && maps.Rows.Count > 0)
            {
                for (int i = 0; i < maps.Rows.Count; i++)
                {
                    // Each row's text starts with the SeachINTOsyndic fragment, followed by the
                    // spelled values.
                    sql3.Append(ResourceManager.GetString("SeachINTOsyndic"));
                    // The 21 pieces alternate. Index 0 opens, and odd indexes 1 to 19 hold ten
                    // escaped values. Even indexes 2 to 18 hold the nine nextDataTable separators,
                    // and index 20 closes. The GetAllMapDatePagePath column fills indexes 7, 17
                    // and 19, while the method's Date, not a row column, fills index 5.
                    string[] values = new string[21];
                    values[0] = ResourceManager.GetString("SeachINTOsyndicsearch");
                    values[1] = EscapeSqlText(maps.Rows[i][ResourceManager.GetString("GainMapAppendMapID")].ToString());
                    values[2] = ResourceManager.GetString("nextDataTable");
                    values[3] = EscapeSqlText(maps.Rows[i][ResourceManager.GetString("SeachDateStratBuilderName12")].ToString());
                    values[4] = ResourceManager.GetString("nextDataTable");
                    values[5] = EscapeSqlText(Date);
                    values[6] = ResourceManager.GetString("nextDataTable");
                    values[7] = EscapeSqlText(maps.Rows[i][ResourceManager.GetString("GetAllMapDatePagePath")].ToString());
                    values[8] = ResourceManager.GetString("nextDataTable");
                    values[9] = EscapeSqlText(maps.Rows[i][ResourceManager.GetString("SeachBankofsanDataColumnIfUpMap")].ToString());
                    values[10] = ResourceManager.GetString("nextDataTable");
                    values[11] = EscapeSqlText(maps.Rows[i][ResourceManager.GetString("MemoryGetDataTabledDataColumndictionaryID")].ToString());
                    values[12] = ResourceManager.GetString("nextDataTable");
                    values[13] = EscapeSqlText(maps.Rows[i][ResourceManager.GetString("GainMapAppendMapName")].ToString());
                    values[14] = ResourceManager.GetString("nextDataTable");
                    values[15] = EscapeSqlText(maps.Rows[i][ResourceManager.GetString("SearchUpMapsDataMapCode")].ToString());
                    values[16] = ResourceManager.GetString("nextDataTable");
                    values[17] = EscapeSqlText(maps.Rows[i][ResourceManager.GetString("GetAllMapDatePagePath")].ToString());
                    values[18] = ResourceManager.GetString("nextDataTable");
                    values[19] = EscapeSqlText(maps.Rows[i][ResourceManager.GetString("GetAllMapDatePagePath")].ToString());
                    values[20] = ResourceManager.GetString("SeachINTOsyndicXXXX");
                    sql3.Append(CommonMethod.SpellString(values));
                }
                SQLiteHelper.ExecuteNonQuery(DbName, sql3.ToString());
            }

            sql3 = new StringBuilder();
            // This runs after the batch insert and before the read-back, so it acts on the rows
            // just added.
            sql3.Append(ResourceManager.GetString("getOrdercode"));
            SQLiteHelper.ExecuteNonQuery(DbName, sql3.ToString());

            sql3 = new StringBuilder();
            sql3.Append(ResourceManager.GetString("DellDataSelectZhongDiIfUpMap"));
            // The read-back returns the rows the model list is built from.
            DataTable imgMap = SQLiteHelper.GetDataSet(DbName, sql3.ToString()).Tables[0];

            List<Belrator_UpimageModel> addModelListHTML = new List<Belrator_UpimageModel>();

            if (imgMap != null && imgMap.Rows.Count > 0)
            {
                Belrator_UpimageModel addModel;
                for (int i = 0; i < imgMap.Rows.Count; i++)
                {
                    // A row whose flag column differs from the DataColumnyes resource is skipped
                    // and adds no model.
                    if (imgMap.Rows[i][ResourceManager.GetString("SeachBankofsanDataColumnIfUpMap")].ToString() == ResourceManager.GetString("DataColumnyes"))
                    {
                        addModel = new Belrator_UpimageModel();
                        addModel.id = imgMap.Rows[i][ResourceManager.GetString("DataColumnmapimgaes")].ToString();
                        // Images joins the MemoryBuilderName1 column, the buliderEndType fragment
                        // and the page path. For column value A, fragment B and path P, Images is
                        // ABP and NextImages is A.
                        addModel.Images = imgMap.Rows[i][ResourceManager.GetString("MemoryBuilderName1")].ToString() + ResourceManager.GetString("buliderEndType") + imgMap.Rows[i][ResourceManager.GetString("GetAllMapDatePagePath")].ToString();
                        addModel.NextImages = imgMap.Rows[i][ResourceManager.GetString("MemoryBuilderName1")].ToString();
                        // One extra query runs per kept row, with the escaped page path placed
                        // between SeachdictionaryA and SeachdictionaryC.
                        string strsql1 = ResourceManager.GetString("SeachdictionaryA") + EscapeSqlText(imgMap.Rows[i][ResourceManager.GetString("GetAllMapDatePagePath")].ToString()) + ResourceManager.GetString("SeachdictionaryC");
                        DataTable timgsj = SQLiteHelper.GetDataSet(DbName, strsql1).Tables[0];
                        List<Belrator_UpimageDetaModel> UpimageList = new List<Belrator_UpimageDetaModel>();
                        if (timgsj != null && timgsj.Rows.Count > 0)
                        {
                            for (int j = 0; j < timgsj.Rows.Count; j++)
                            {
                                Belrator_UpimageDetaModel uppageDetail = new Belrator_UpimageDetaModel();
                                uppageDetail.UID = timgsj.Rows[j][ResourceManager.GetString("GainMapAppendMapID")].ToString();
                                uppageDetail.TableId = timgsj.Rows[j][ResourceManager.GetString("MemoryGetDataTabledDataColumndictionaryID")].ToString();
                                uppageDetail.Name = timgsj.Rows[j][ResourceManager.GetString("GainMapAppendMapName")].ToString();
                                uppageDetail.Code = timgsj.Rows[j][ResourceManager.GetString("SearchUpMapsDataMapCode")].ToString();
                                uppageDetail.DetailDate = timgsj.Rows[j][ResourceManager.GetString("DataColumndictionarydate")].ToString();
                                // UpImages gets the same value on every pass, so it is set only
                                // when the detail query returns at least one row.
                                addModel.UpImages = imgMap.Rows[i][ResourceManager.GetString("GetAllMapDatePagePath")].ToString();
                                // PublicationDate and PageGlobalID come from the method arguments,
                                // so every detail in one call shares them.
                                uppageDetail.PublicationDate = Date;
                                uppageDetail.PageGlobalID = pagetype;
                                UpimageList.Add(uppageDetail);
                            }
                        }

                        // A kept row with no detail rows still yields a model, with an empty
                        // Upimages list.
                        addModel.Upimages = UpimageList;
                        addModelListHTML.Add(addModel);
                    }
                }
            }

            sql3 = new StringBuilder();
            // This is the same statement as the conditional run near the start, now run
            // unconditionally after all reads are done.
            sql3.Append(ResourceManager.GetString("DellDataSelectZhongDi"));
            SQLiteHelper.ExecuteNonQuery(DbName, sql3.ToString());

            // The list is empty, not null, when no row passes the flag check.
            return addModelListHTML;
        }

    }
}
