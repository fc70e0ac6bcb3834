/*
 * Writes price rows, returns a sale summary table and stores product pictures for the IxreDex_12_0
 * phone interface. Each database call goes through DBHelperSQL, with the connection looked up from
 * a database name by JsonGetString. MedifyPtypePrice joins one update statement per non-empty
 * price into a single batch. GetTodaySaleInfo sends a parameter dictionary that mixes request
 * fields with fixed values. SaveImage stores each listed picture through ImageQueryService and
 * keeps a tb_PType_Pic row keyed by product and file MD5. For the first picture it also writes the
 * main image bytes to tb_PType, while both bill checks throw NotSupportedException.
 */
using Model;
using Model.JsonClass;
using System;
using System.Collections.Generic;
using System.Data;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {

        /// <summary>
        /// The statements are joined so the whole batch reaches the database in one PhoneExecuteSql
        /// call. If the price list is empty, or every price is null or empty, nothing is sent.
        /// </summary>
        protected internal void MedifyPtypePrice(string DBName, string PtypeId, string UnitID, List<PriceData> PriceData, string UnitRate)
        {
            string SQL = string.Empty;
            // Each non-empty price overwrites this value before it is used, so -1 never reaches
            // the SQL text.
            string UnitPrice = "-1";
            for (int i = 0; i < PriceData.Count; i += 1)
            {
                if (!string.IsNullOrEmpty(PriceData[i].Price))
                {
                    UnitPrice = PriceData[i].Price.ToString();
                    // Each statement ends in a semicolon so the pieces can be joined; three
                    // non-empty prices give a batch of three updates.
                    SQL += string.Format("update tb_Print_Date set UnitID={0},PtypeID={1},Price={2},UnitRate={3},RatePrice={4} where id={5};", PtypeId, UnitID, PriceData[i].PosPriceID, UnitPrice, "UnitRate", "1");
                }
            }
            if (!string.IsNullOrEmpty(SQL))
            {
                int SqlRet = DBHelperSQL.PhoneExecuteSql(DBHelperSQL.JsonGetString(DBName), SQL);
            }
        }
        #region IPhoneInterface

        public override bool ifDataTrue(string DbName, string billnumberid, string BillTypeID)
        {
            throw new NotSupportedException();
        }

        public override bool IfEXistsBillcode(string DbName, string billnumberid, string billtypeid)
        {
            throw new NotSupportedException();
        }

        public override DataTable GetTodaySaleInfo(GetSaleTopDataListRootObject model)
        {
            DataTable da = new DataTable();
            // Only year, month, productID, productSeries, date and time come from the request.
            // Every other key has the same value on each call.
            Dictionary<string, object> paramDic = new Dictionary<string, object>();
            paramDic.Add("year", model.year);
            paramDic.Add("month", model.month);
            paramDic.Add("shopid", "1");
            paramDic.Add("zsly", "[ECS]");
            paramDic.Add("yybm", "0002");
            paramDic.Add("name", "哨点");
            paramDic.Add("mpid", "test.shop.example");
            paramDic.Add("uploadId", "-1");
            paramDic.Add("productID", model.productID);
            paramDic.Add("productSeries", model.productSeries);
            paramDic.Add("version", "V3.0.0.0");
            paramDic.Add("secCode", "");
            paramDic.Add("gbccid", "");
            paramDic.Add("secSerialNumber", "");
            paramDic.Add("appType", "CN0001");
            paramDic.Add("documentNo", "1");
            paramDic.Add("date", model.date);
            paramDic.Add("time", model.time);
            // The empty table built above is passed in, and the table that comes back replaces it.
            da = DBHelperSQL.PhoneExecuteDataTable(DBHelperSQL.JsonGetString(model.DbName), "", da, paramDic);
            return da;
        }

        /// <summary>
        /// An error while saving one picture's row is swallowed and the loop goes on to the next
        /// picture. An error outside that inner block, such as from MedifyStroeImage or the
        /// main-image update, ends the method silently.
        /// </summary>
        public void SaveImage(PTypeRootObject UPback, string ptypeId)
        {
            String paramInsert = "";
            ImageQueryService pub = new ImageQueryService();
            DataTable todt = new DataTable();
            try
            {
                for (int PicIndex = 0; PicIndex < UPback.PicPath.Count; PicIndex += 1)
                {
                    // Blank paths are skipped, but the index still advances, so later pictures
                    // keep their place in the naming.
                    if (!(string.IsNullOrEmpty(UPback.PicPath[PicIndex].FilePath.ToString().Trim())))
                    {
                        string picFile = UPback.PicPath[PicIndex].FilePath.ToString().Trim();
                        string newName = UPback.NewName;
                        // Names are 1-based: with NewName "p", the first picture is stored as "p1"
                        // and the second as "p2".
                        int pic_Index = PicIndex + 1;

                        // Params[0] is passed with the row statement below. Params[1], cast to a
                        // byte array, becomes the main image, so the first picture needs at least
                        // two items here.
                        List<object> Params = pub.MedifyStroeImage(picFile, newName + pic_Index.ToString(), UPback.DbName);
                        try
                        {
                            string[] selectParam = new string[5];
                            // Values go through SqlText before they are quoted into the statement
                            // text.
                            selectParam[0] = "select GuidCode from tb_PType_Pic where PtypeID='";
                            selectParam[1] = SqlText(ptypeId);
                            selectParam[2] = "' and GuidCode='";
                            selectParam[3] = SqlText(UPback.PicPath[PicIndex].FileMD5.ToString());
                            selectParam[4] = "'";
                            paramInsert = string.Concat(selectParam);
                            todt = DBHelperSQL.PhoneExecuteDataSet(DBHelperSQL.JsonGetString(UPback.DbName), paramInsert).Tables[0];
                            // A match means this product already has a row with this MD5; the
                            // update then sets GuidCode to the same MD5 it matches on. Without a
                            // match, a new row is inserted that records the current time.
                            if (todt.Rows.Count > 0)
                            {
                                string[] stringSparam = new string[5];
                                stringSparam[0] = "UPDATE tb_PType_Pic SET 	GuidCode='";
                                stringSparam[1] = SqlText(UPback.PicPath[PicIndex].FileMD5.ToString());
                                stringSparam[2] = "' WHERE PtypeID='";
                                stringSparam[3] = SqlText(ptypeId);
                                stringSparam[4] = "' and GuidCode='" + stringSparam[1] + "'";
                                paramInsert = string.Concat(stringSparam);
                            }
                            else
                            {
                                string hsf = "INSERT INTO tb_PType_Pic VALUES('{0}','{1}','{2}')";
                                string param1 = SqlText(ptypeId);
                                string param2 = SqlText(UPback.PicPath[PicIndex].FileMD5.ToString());
                                DateTime temp = System.DateTime.Now;

                                // DateTime.ToString() formats the time in the current culture.
                                paramInsert = string.Format(hsf, param1, param2, temp.ToString());
                            }
                            int dealReslt = DBHelperSQL.PhoneExecuteSql(DBHelperSQL.JsonGetString(UPback.DbName), paramInsert, Params[0].ToString());
                        }
                        catch
                        {
                        }
                        // Only list position zero writes the main image, so if the first path is
                        // blank, no main image is written.
                        if (PicIndex == 0)
                        {
                            paramInsert = string.Format("select PtypeID from tb_PType where PtypeID={0} and IsNULL(MainImgMD5,'')='{1}'", ptypeId, "");
                            // If more than one product row has an empty MainImgMD5, the filtered
                            // update is used; otherwise every row for the product gets the new
                            // image.
                            if (DBHelperSQL.PhoneExecuteDataSet(DBHelperSQL.JsonGetString(UPback.DbName), paramInsert).Tables[0].Rows.Count > 1)
                            {
                                paramInsert = string.Format("update tb_PType set MainImg=@MainImg where PtypeID={0} and IsNULL(MainImgMD5,'')<>'{1}'", ptypeId, "444");
                            }
                            else
                            {
                                paramInsert = string.Format("update tb_PType set MainImg=@MainImg where PtypeID={0}", ptypeId);
                            }
                            int i = 1;
                            DBHelperSQL.PhoneExecuteSql(DBHelperSQL.JsonGetString(UPback.DbName), paramInsert, (byte[])Params[i]);
                        }
                    }
                }
            }
            catch (Exception err)
            {
            }
        }


        #endregion


    }
}
