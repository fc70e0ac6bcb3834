/*
 * Rebuilds scan rows in the Votes table from phone payloads and stores uploaded product images.
 * PEntryCode and PUnitEntryCodeS each queue a delete of the earlier rows for their key first. They
 * then queue one insert per non-empty serial number and hand the whole list to a single
 * ExecuteNonQuery call. PUnitEntryCodeS keeps only barcodes that IsPtypeEntryCode confirms through
 * a scalar lookup. SaveImage stores each non-empty file through ImageQueryService, then updates or
 * inserts matching MgrFiles and MgrImages rows. Text spliced into SQL goes through EscapeSql.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ClassLibraryMD;
using System.Data;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        #region "作业单据"

        #region 物料扫描 
        protected void PEntryCode(Model.JsonClass.PTypeRootObject Model)
        {
            List<string> mySql = new List<string>();
            
            // Queued first so that rows with ztId=0 for this bill type and bill number are cleared
            // in the same batch, before the new scans are inserted.
            mySql.Add(ClsERP.SaveDeleteTabSql("Votes", "( ztId=0 And BillType='" + EscapeSql(Model.roIn) + "' And BillNo='" + EscapeSql(Model.BillCode) + "')"));

            for (int c = 0; c < Model.PTypes.Count; c++)
            {
                foreach (Model.JsonClass.BarCodeData BarCodeRow in Model.PTypes[c].BarcodeData)
                {
                    // Rows with a null or empty serialNo are skipped, so a payload with no serials
                    // queues only the delete.
                    if (string.IsNullOrEmpty(BarCodeRow.serialNo) == false)
                    {
                        mySql.Add(ClsERP.insertVotes(this.ERP_Name, Model, BarCodeRow.serialNo, Model.PTypes[c].ptypeId));
                    }
                }
            }

            int result = Common.ClsDBUtility.ExecuteNonQuery(Model.UserClientIP, mySql);
        }

        private Boolean IsPtypeEntryCode(string DbName, string EditionName, string BarCode, string Ptypeid)
        {
            Boolean r = false;
            // The query text is built from the product id and barcode, then run as a scalar
            // against DbName.
            string myKey = Common.myGuid.FNG("IsPtypeEntryCode", Ptypeid, BarCode);

            // A null scalar converts to 0 and gives false, as does any count of zero or less.
            if (Convert.ToInt32(Common.ClsDBUtility.ExecuteScalar(DbName, myKey)) > 0)
            {
                r = true;
            }
            else
            {
                r = false;
            }

            return r;
        }

        protected void PUnitEntryCodeS(List<Model.JsonClass.UnitList> unitList, string DbName, string EditionName, string ptypeId)
        {
            List<string> mySql = new List<string>();
            string UnitID = "-1";

            // The bill type is fixed here, so the delete clears every PUnitEntryCodeS row for this
            // product.
            mySql.Add(ClsERP.SaveDeleteTabSql("Votes", "(ztId=0 And BillType='PUnitEntryCodeS' And PTypeID='" + EscapeSql(ptypeId) + "')"));

            for (int c = 0; c < unitList.Count; c++)
            {
                foreach (Model.JsonClass.BarCodeData BarCodeRow in unitList[c].BarcodeData)
                {
                    if (string.IsNullOrEmpty(BarCodeRow.serialNo) == false)
                    {
                        // UnitID is set again for every barcode. It becomes "913" only when the
                        // unit's id is 913; for example, UnitId 2 gives "-1".
                        if (unitList[c].UnitId.ToString() == "913")
                            UnitID = "913";
                        else
                            UnitID = "-1";

                        // Barcodes not confirmed by IsPtypeEntryCode are dropped. Each barcode
                        // costs one extra scalar query before the batch runs.
                        if (IsPtypeEntryCode(DbName, EditionName, BarCodeRow.serialNo, ptypeId))
                        {
                            mySql.Add(string.Format(ClsERP.insertVotes(this.ERP_Name, "PUnitEntryCodeS", ptypeId, unitList[c].UnitId, BarCodeRow.serialNo, UnitID)));
                        }
                    }
                }
            }

            int result = Common.ClsDBUtility.ExecuteNonQuery(DbName, mySql);
        }
        #endregion


        public void SaveImage(Model.JsonClass.PTypeRootObject UPback, string ptypeId)
        {
            DataTable dt = new DataTable();

            ImageQueryService clas = new ImageQueryService();
            string Json = "";
            try
            {
                for (int i = 0; i < UPback.files.Count; i++)
                {
                    // Content is trimmed first, so a file whose content is only whitespace is
                    // skipped.
                    if (string.IsNullOrEmpty(UPback.files[i].content.ToString().Trim()) == false)
                    {
                        ImageQueryService pc = clas;
                        string fileContent = UPback.files[i].content.ToString().Trim();
                        // The name passed is ClientId followed by the one-based file index; for
                        // example, ClientId "A" gives "A1" for the first file. Item 0 of the
                        // result becomes NewFileName, and item 1 is the image bytes.
                        List<object> list = pc.PtypeImage(fileContent, UPback.ClientId + (i + 1).ToString(), UPback.UserClientIP);

                        // The lookup by product id and original name decides between updating and
                        // inserting the MgrFiles row.
                        Json = "select ID from MgrFiles where PTypeID='" + EscapeSql(ptypeId) + "' and FileName='" + EscapeSql(UPback.files[i].name.ToString()) + "'";
                        dt = Common.ClsDBUtility.ExecuteDataSet(UPback.UserClientIP, Json).Tables[0];

                        if (dt.Rows.Count > 0)
                        {
                            Json = "update MgrFiles set NewFileName=@FileName where PTypeID='" + EscapeSql(ptypeId) + "' and FileName='" + EscapeSql(UPback.files[i].name.ToString()) + "'";
                        }
                        else
                        {
                            Json = string.Format("insert into MgrFiles(PTypeID,FileName,NewFileName,SaveTime) values('{0}','{1}',@FileName,'{2}')", EscapeSql(ptypeId), EscapeSql(UPback.files[i].name.ToString()), DateTime.Now.ToString());
                        }

                        // The new file name from PtypeImage is bound to @FileName.
                        int fileResult = Common.ClsDBUtility.ExecuteNonQuery(UPback.UserClientIP, Json, list[0].ToString());

                        // Unlike the MgrFiles lookup, this one trims the file name before
                        // matching.
                        Json = "select ID from MgrImages where PTypeID='" + EscapeSql(ptypeId) + "' and FileName='" + EscapeSql(UPback.files[i].name.ToString().Trim()) + "'";
                        dt = Common.ClsDBUtility.ExecuteDataSet(UPback.UserClientIP, Json).Tables[0];

                        if (dt.Rows.Count > 0)
                        {
                            // Updates the first matching row by its ID. FileSize is the byte
                            // length of the image.
                            Json = string.Format("update MgrImages set NewFileName='{0}',FileSize={1},Image=@Image where PTypeID='{2}' and ID={3}", EscapeSql(list[0].ToString()), ((byte[])list[1]).Length, EscapeSql(ptypeId), EscapeSql(dt.Rows[0]["ID"].ToString().Trim()));
                        }
                        else
                        {
                            Json = string.Format("insert into MgrImages(PTypeID,FileName,NewFileName,FileSize,Image) values('{0}','{3}','{1}',{2},@Image)", EscapeSql(ptypeId), EscapeSql(list[0].ToString()), ((byte[])list[1]).Length, EscapeSql(UPback.files[i].name.ToString().Trim()));
                        }

                        // The image bytes are bound to @Image rather than spliced into the text.
                        int imageResult = Common.ClsDBUtility.ExecuteNonQuery(UPback.UserClientIP, Json, (byte[])list[1]);
                    }
                }
            }
            catch
            {

            }
        }
        #endregion

        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                return null;
            }

            // Doubling each quote keeps it literal inside a quoted SQL string; for example, it's
            // becomes it''s. A null input returns null.
            return value.Replace("'", "''");
        }
    }
}
