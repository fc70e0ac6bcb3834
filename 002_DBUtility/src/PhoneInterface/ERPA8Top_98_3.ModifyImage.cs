/*
 * Stores images uploaded from the phone app into the ProdImage table, and provides helpers for
 * creating product codes, reading PType and BType rows, and querying style bills. ModifyImage
 * handles each non-empty image in two write passes. The first pass resets an existing row for the
 * user and type, or inserts a placeholder row. The second pass finds that row's ImageID and writes
 * the extension text and image bytes. Values such as user and type IDs are passed through
 * EscapeSqlText before being placed inside quoted SQL literals.
 */
using DBUtility.PhoneInterface;
using Model.JsonClass;
using System;
using System.Data;

namespace DBUtility.PhoneInterface
{
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
         #region    APP图片上传ERP

        public void ModifyImage(PTypeRootObject UPback)
        {
            DataTable dt = new DataTable();
            ImageQueryService pcls = new ImageQueryService();
            // faceStr and dt are reused for each of the four statements run per image, so each
            // assignment replaces the previous query text or result.
            string faceStr = "";
            for (int i = 0; i < UPback.data.Count; i++)
            {
                // Items whose image text is empty or only whitespace are skipped and get no
                // ProdImage write.
                if (!string.IsNullOrEmpty(UPback.data[i].image.ToString().Trim()))
                {
                    ImageQueryService pct = pcls;
                    string SerImage = UPback.data[i].image.ToString().Trim();
                    string CpTypeID = UPback.ImageName;
                    // The field name is ImageName plus a 1-based position, so ImageName "P" with i
                    // = 0 gives "P1".
                    int index = i + 1;
                    // FieldJson is read by position: [0] is text for FaceImageImageExt, [1] is a
                    // byte array whose length and content are written, and [2] is text for
                    // BillImage.
                    var FieldJson = pct.GetModifyImageField(SerImage, CpTypeID + index.ToString(), UPback.DbName);
                    string[] str = new string[5];
                    str[0] = "SELECT * FROM ProdImage WHERE ModifiedUserID='";
                    str[1] = EscapeSqlText(UPback.UserID);
                    str[2] = "' AND TypeID='";
                    str[3] = EscapeSqlText(UPback.data[i].cpTypeID.ToString());
                    str[4] = "'";
                    faceStr = string.Concat(str);
                    dt = SqlDataProvider.ExecuteDataset(BaseCreateModel.openCOn(UPback.DbName), faceStr).Tables[0];
                    // If a row already exists for this user and TypeID, it is reset with an empty
                    // FaceImage and IsUpdate 0. Otherwise a placeholder row with an empty
                    // extension is inserted.
                    if (dt.Rows.Count > 0)
                    {
                        string[] strArrays = new string[5];
                        strArrays[0] = "UPDATE ProdImage SET FaceImage='',IsUpdate=0,ModifiedUserID='";
                        strArrays[1] = EscapeSqlText(UPback.UserID);
                        strArrays[2] = "',LastUpdateTime=getdate() WHERE TypeID='";
                        strArrays[3] = EscapeSqlText(UPback.data[i].cpTypeID.ToString());
                        strArrays[4] = "'";
                        faceStr = string.Concat(strArrays);
                    }
                    else
                    {
                        // DateTime.Now.ToString() formats the time in the current culture before
                        // it is embedded as a string literal.
                        faceStr = string.Concat("INSERT INTO ProdImage(TypeID,FaceImageImageExt,ModifiedUserID,IsUpdate,LastUpdateTime,BillImage)VALUES('", EscapeSqlText(UPback.data[i].cpTypeID), "','','", EscapeSqlText(UPback.UserID), "',0,'", DateTime.Now.ToString(), "',NULL)");
                    }
                    int num = SqlDataProvider.ExecuteNonquery(BaseCreateModel.openCOn(UPback.DbName), faceStr, FieldJson[0].ToString());
                    // ImageID is read again after the first write, so the second write targets the
                    // row that was just reset or inserted.
                    faceStr = string.Concat("SELECT ImageID FROM ProdImage WHERE ModifiedUserID='", EscapeSqlText(UPback.UserID), "' AND cptypeid='", EscapeSqlText(UPback.data[i].cpTypeID.ToString().Trim()), "'");
                    dt = SqlDataProvider.ExecuteDataset(BaseCreateModel.openCOn(UPback.DbName), faceStr).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        string updateStr = "UPDATE ProdImage SET FaceImageImageExt='{0}',IsUpdate={1},ModifiedUserID='{2}',LastUpdateTime=getdate() WHERE ImageID={3}";
                        object[] args = new object[4];
                        args[0] = FieldJson[0].ToString();
                        // IsUpdate holds the byte count, so a 2048-byte image stores IsUpdate =
                        // 2048.
                        args[1] = ((byte[])FieldJson[1]).Length;
                        args[2] = EscapeSqlText(UPback.UserID);
                        // If several rows match, only the first row's ImageID is updated.
                        args[3] = dt.Rows[0]["ImageID"].ToString().Trim();
                        faceStr = string.Format(updateStr, args);
                    }
                    else
                    {
                        string[] strArrays2 = new string[9];
                        strArrays2[0] = "INSERT INTO ProdImage(ModifiedUserID,FaceImageImageExt,IsUpdate,LastUpdateTime,BillImage)VALUES('";
                        strArrays2[1] = EscapeSqlText(UPback.UserID);
                        strArrays2[2] = "','";
                        strArrays2[3] = FieldJson[0].ToString();
                        strArrays2[4] = "',";
                        strArrays2[5] = ((byte[])FieldJson[1]).Length.ToString();
                        strArrays2[6] = ",getdate(),'";
                        strArrays2[7] = FieldJson[2].ToString();
                        strArrays2[8] = "')";
                        faceStr = string.Format(string.Concat(strArrays2));
                    }
                    // The image bytes are passed as a separate argument to this final statement
                    // rather than being spliced into the SQL text.
                    num = SqlDataProvider.ExecuteNonquery(BaseCreateModel.openCOn(UPback.DbName), faceStr, (byte[])FieldJson[1]);
                }
            }
        }

        #endregion

        #region <--APP加减库存业务处理-->

        #region   生成单据编码
        /// <summary>
        /// 生成单据编码
        /// </summary>
        public string NewUserCode(string DbName)
        {
            string UserID = "";
            string BillUserCode = "";
            bool @is = true;
            do
            {
                // A new candidate code is generated on each pass. Convert.ToInt32 turns a null
                // scalar (no matching row) into 0, which ends the loop; a code already present in
                // PType triggers another try.
                BillUserCode = ServiceSQL.quickCodeMethod(DbName, "10");
                UserID = string.Concat("SELECT typeID FROM PType WITH(ROWLOCK) WHERE TypeUserCode='", BillUserCode, "'");
                if (Convert.ToInt32(SqlDataProvider.ExecuteScalar(BaseCreateModel.openCOn(DbName), UserID)) <= 0)
                    @is = false;
            }
            while (@is);
            return BillUserCode;
        }
        #endregion

        #region   修改产品表
        /// <summary>
        /// 修改产品表
        /// </summary>
        public void UpdatePtypeUpdateTag(string DbName,string typeid)
        {
            // A ROWLOCK SELECT on the escaped typeid is run through ExecuteNonquery, and its
            // result is not read.
            string JiamiActionStr = string.Format("SELECT * FROM PType WITH(ROWLOCK) WHERE typeid = '{0}'", EscapeSqlText(typeid.ToString()));
            SqlDataProvider.ExecuteNonquery(BaseCreateModel.openCOn(DbName), JiamiActionStr);
        }
        #endregion

        #region   修改款式
        /// <summary>
        /// 修改款式
        /// </summary>
        public void UpdateBtypeUpdateTag(string DbName, string typeid)
        {
            // Runs the same pattern as UpdatePtypeUpdateTag, but against the btype table.
            string JiamiActionStr = string.Format("SELECT * FROM btype WITH(ROWLOCK) WHERE typeid = '{0}'", EscapeSqlText(typeid.ToString()));
            SqlDataProvider.ExecuteNonquery(BaseCreateModel.openCOn(DbName), JiamiActionStr);
        }
        #endregion

        #region   查看是否是服务
        /// <summary>
        /// Returns cptypeid from the first PType row whose TypeId equals parid, or an empty string
        /// when no row matches.
        /// </summary>
        public string UpdateIsService(String DbName, String parid)
        {
            string faceStr = string.Empty;
            string JiamiActionStr = string.Format("select * From PType where TypeId ='{0}'", EscapeSqlText(parid));
            var ptRow = SqlDataProvider.ExecuteDataset(BaseCreateModel.openCOn(DbName), JiamiActionStr).Tables[0];
            if (ptRow.Rows.Count > 0)
                faceStr = ptRow.Rows[0]["cptypeid"].ToString();
            return faceStr;
        }

        #endregion
        #endregion

        #region 手机接口用----手机查询款式 ，设计中查询款式单据
        /// <summary>
        /// The same condition is inserted three times; condition "X" gives ",X AND CpTypeID
        /// IN(SELECT CpTypeID FROM BTypeDyn WHERE 1=1 AND X)AND BillType={X}", which ServiceSQL
        /// receives with an empty DataTable.
        /// </summary>
        public override DataTable GetCheckPhoneBType(GetCheckPhoneBTypeObject back)
        {
            string[] FaceStr1 = new string[7];
            FaceStr1[0] = ",";
            FaceStr1[1] = back.condition;
            FaceStr1[2] = " AND CpTypeID IN(SELECT CpTypeID FROM BTypeDyn WHERE 1=1 AND ";
            FaceStr1[3] = back.condition;
            FaceStr1[4] = ")AND BillType={";
            FaceStr1[5] = back.condition;
            FaceStr1[6] = "}";
            string faceStr = string.Concat(FaceStr1);
            return DBUtility.ServiceSQL.GetCheckPhoneBType(BaseCreateModel.openCOn(back.DbName), faceStr.ToString(), new DataTable());
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, e.g. a'b
        /// becomes a''b. Null is returned unchanged, and string.Concat then treats it as empty.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
