/*
 * Stores phone-uploaded product images and registers product units in a chosen database by
 * building calls to stored procedures. For each non-empty base64 image, ModifyImage gets a path
 * and byte array from ImageQueryService, records a temporary picture entry for the user and image
 * code, and then updates or inserts the stored picture with those bytes. SaveUnit resolves each
 * unit code to an id, optionally links it to a product unit record, and writes that id back into
 * the list it was given. SqlText escapes every text value before it is placed inside a quoted SQL
 * literal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using DBUtility;
using Model;

namespace DBUtility.PhoneInterface
{
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Images are handled in list order, and each one runs its own sequence of database calls.
        /// An entry whose trimmed ImageBase64 is empty is skipped, but it still uses up its index
        /// for the name suffix.
        /// </summary>
        public void ModifyImage(Model.JsonClass.PTypeRootObject UPback)
        {
            string sSql = "";
            DataTable Mydt = new DataTable();
            ImageQueryService pc = ImageQueryService.GetClass();
            for (int i = 0; i < UPback.InsertImageList.Count(); i += 1)
            {
                if (string.IsNullOrEmpty(UPback.InsertImageList[i].ImageBase64.ToString().Trim()) == false)
                {
                    string sImage = UPback.InsertImageList[i].ImageBase64.ToString().Trim();
                    // The suffix is one-based, so with ImageType "P" the second image is named
                    // "P2".
                    int x = i + 1;
                    // The rest of the loop reads PicList[0] as a path string and PicList[1] as a
                    // byte array.
                    List<object> PicList = pc.PtypeImage(sImage, UPback.ImageType + x.ToString(), UPback.DbName);

                    string[] sqlString = new string[5];
                    sqlString[0] = '\n' + "exec pubfun_insert_picture_temp @usercode = '";
                    sqlString[1] = SqlText(UPback.UserCode);
                    sqlString[2] = "',@picpath = '";
                    sqlString[3] = SqlText(UPback.InsertImageList[i].ImageCode);
                    sqlString[4] = "'";
                    sSql = string.Concat(sqlString);
                    // The first temp call is run as a query, and whether it returns any rows
                    // decides which follow-up call is built.
                    if (DbHelperSQL.Query(UPback.DbName, sSql).Tables[0].Rows.Count > 0)
                    {
                        string[] sqlUpdate = new string[5];
                        sqlUpdate[0] = '\n' + "exec pubfun_insert_picture_temp @bhide = '0',@usercode = '";
                        sqlUpdate[1] = SqlText(UPback.UserCode);
                        sqlUpdate[2] = "',@picpath = '";
                        sqlUpdate[3] = SqlText(UPback.InsertImageList[i].ImageCode);
                        sqlUpdate[4] = "'";
                        sSql = string.Concat(sqlUpdate);
                    }
                    else
                    {
                        // When no row came back, the call sets @bhide to '1' and puts the current
                        // time in @remark. DateTime.ToString() uses the current culture's format,
                        // so the remark text varies with machine settings.
                        string sFormat = '\n' + "exec pubfun_insert_picture_temp @bhide = '1',@usercode = '{0}',@picpath = '{1}',@remark = '{2}'";
                        string sUserCode = SqlText(UPback.UserCode);
                        string sImageCode = SqlText(UPback.InsertImageList[i].ImageCode);
                        DateTime dNow = DateTime.Now;
                        sSql = string.Format(sFormat, sUserCode, sImageCode, dNow.ToString());
                    }
                    // The path from PicList is passed as an extra argument along with the temp
                    // call.
                    DbHelperSQL.ExecuteSql(UPback.DbName, sSql, PicList[0].ToString());

                    sSql = string.Concat("exec pubfun_find_picture @usercode = '", SqlText(UPback.UserCode), "',@picpath = '", SqlText(UPback.InsertImageList[i].ImageCode), "'");
                    Mydt = DbHelperSQL.Query(UPback.DbName, sSql).Tables[0];
                    // If a picture already exists for this user and image code, it is updated by
                    // its PicId. Otherwise a new picture row is inserted.
                    if (Mydt.Rows.Count > 0)
                    {
                        string sFormat = "exec pubfun_update_picture @picpath = '{0}',@picsize = {1},@usercode = '{2}',@picid = '{3}',@pic = @fs";
                        object[] args = new object[4];
                        args[0] = SqlText(PicList[0].ToString());
                        // @picsize is the byte count of the image, not the length of the base64
                        // text.
                        args[1] = ((byte[])PicList[1]).Length;
                        args[2] = SqlText(UPback.UserCode);
                        args[3] = SqlText(Mydt.Rows[0]["PicId"].ToString().Trim());
                        sSql = string.Format(sFormat, args);
                    }
                    else
                    {
                        string[] sqlInsert = new string[9];
                        sqlInsert[0] = "exec pubfun_insert_picture @usercode = '";
                        sqlInsert[1] = SqlText(UPback.UserCode);
                        sqlInsert[2] = "',@picpath = '";
                        sqlInsert[3] = SqlText(PicList[0].ToString());
                        sqlInsert[4] = "',@picsize = ";
                        int nSize = ((byte[])PicList[1]).Length;
                        sqlInsert[5] = nSize.ToString();
                        sqlInsert[6] = ",@remark = '";
                        sqlInsert[7] = SqlText(PicList[0].ToString());
                        sqlInsert[8] = "',@pic = @fs";
                        // Doubling the braces makes string.Format with no arguments return the
                        // concatenated text unchanged. Braces in the user code or path are
                        // therefore not read as placeholders.
                        sSql = string.Format(string.Concat(sqlInsert).Replace("{", "{{").Replace("}", "}}"), new object[0]);
                    }
                    // Both the update and insert text end with @pic = @fs, and the image bytes are
                    // passed with that text here.
                    DbHelperSQL.ExecuteSqlInsertImg(UPback.DbName, sSql, (byte[])PicList[1]);
                }
            }
        }

        private static string SqlText(string value)
        {
            // Doubling quotes keeps a value inside its SQL literal, so O'Neil becomes O''Neil.
            // Null becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// This override and the four after it throw NotSupportedException, so callers must not
        /// send these requests to this class.
        /// </summary>
        public override DataTable GetGetBillCodeFromGrasp(string DbName, string LoginID, string nWork, string BillType, string oldBillCode, string BillDate)
        {
            throw new NotSupportedException();
        }

        public override DataTable GetProductionBillList(string DbName, string LoginID, string BeginDate, string EndDate, string BillCode, string WTypeID_, string PTypeID_, string ScanBar, string Comment)
        {
            throw new NotSupportedException();
        }

        public override DataTable GetProductionBillDetail(string DbName, string LoginID, string BillId)
        {
            throw new NotSupportedException();
        }

        public override DataTable GetStockCargoReport(string DbName, string KTypeID_, string LoginID, string CargoID)
        {
            throw new NotSupportedException();
        }

        public override DataTable GetListTrack(string DbName, string KTypeid, string PTypeid, string JobNumber, string BeginDate, string EndDate, string LoginId)
        {
            throw new NotSupportedException();
        }

        protected void SaveUnit(string PtypeType, string DbName, string UserCode, string FullName, List<Model.JsonClass.UnitList> unitList)
        {
            string sql = string.Empty;
            string Retstr = string.Empty;
            DataTable dt = new DataTable();

            foreach (Model.JsonClass.UnitList tungUG in unitList)
            {
                sql = "exec pubfun_find_unit_code @ugcode = '" + SqlText(tungUG.UnitCode) + "'";
                // Both branches run the same pubfun_insert_unit_up call, whatever the lookup
                // returns.
                if (Pub.ObjectToInt(DbHelperSQL.getScalar(DbName, sql)) <= 0)
                {
                    sql = "exec pubfun_insert_unit_up @ugcode = '" + SqlText(tungUG.UnitCode) + "'";
                    dt = DbHelperSQL.Query(DbName, sql).Tables[0];
                    // If the call returns no rows, Retstr keeps the value from the previous unit,
                    // or stays empty for the first one.
                    if (dt.Rows.Count > 0)
                        Retstr = Pub.ObjectToString(dt.Rows[0]["RetStr"]);
                }
                else
                {
                    sql = "exec pubfun_insert_unit_up @ugcode = '" + SqlText(tungUG.UnitCode) + "'";
                    dt = DbHelperSQL.Query(DbName, sql).Tables[0];
                    if (dt.Rows.Count > 0)
                        Retstr = Pub.ObjectToString(dt.Rows[0]["RetStr"]);
                }
                if (PtypeType == BFDataBase.WareName)
                {
                    // A product unit link is made only for ware-type products whose RateType is
                    // "0". It uses a fixed ratio of 1, and the resolved unit id goes in
                    // @ptyeeunitid through placeholder {0}.
                    if (tungUG.RateType == "0")
                    {
                        sql = string.Format("exec pubfun_insert_ptypeunit @usercode= '{1}',@fullname = '{2}', @ptypeid = '-1',"
                            + "@ptyeeunitid = '{0}',@lUnitid = '1',@morder = '2',@sPtypeId = '',@bFromPC='1',@numtype='0',"
                            + "@ratio ='1',@latestcg = 0,@Standard = '-1',@Brand = '-1'", SqlText(Retstr), SqlText(UserCode), SqlText(FullName));
                        DbHelperSQL.ExecuteSql(DbName, sql);
                    }
                }
                // The resolved id is written back into the caller's list item, so the caller can
                // read UnitID after this method returns.
                tungUG.UnitID = Retstr;
            }
        }
    }
}
