/*
 * Builds SQL text from StringTable fragments and request fields, then runs it through DbHelperSQL
 * against the database named by the company code or dbName. It stores dispatch images, queries
 * dispatch bill details and fetches a balance table. Request values pass through EscapeSql before
 * they are joined into SQL text. For image storage, each photo is decrypted, turned from Base64
 * into image bytes and sent with its own batch as a byte parameter.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using DBUtility;
using Model;
using System.Management;
using Model.JsonClass;


using System.IO.Compression;
using System.Net.Security;
using System.Linq;
using Newtonsoft.Json;
using System.Security.Cryptography;
using BaseHash;
using Newtonsoft.Json.Linq;
using Support;


namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// (98-3)
    /// </summary>
    partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Runs one DbHelperSQL.UpdateByte batch per entry in DisImgeList. The status it returns is
        /// not checked, so the method returns true whenever no exception escapes. An empty list
        /// runs no SQL and still returns true.
        /// </summary>
        public override bool SetDispatchAssignmentFJImg(DispatchBill model, List<ImageLists> DisImgeList)
        {
            string sqlStr = "";
            string sqlUpdateImg = "";
            string saveNewImgSql = "";
            string relativepath = string.Empty;
            string RelationTabName = "";
            ImageQueryService pub = new ImageQueryService();

            byte[] dispatchfj = { };
            // This first relativepath value is used only in sqlStr; the branch below replaces it
            // before the loop.
            relativepath = StringTable.GetString(4447386);
            sqlStr = string.Format(ins.InsertOA_Img(), Tools.Db2StrLanguage(model.userName), relativepath);

            // menuText picks the path pattern and update template used below. Any value other than
            // the one compared here goes to the else branch.
            if (Tools.ToStrValue(model.menuText) == StringTable.GetString(4447507))
            {
                RelationTabName = StringTable.GetString(4005);
                relativepath = string.Format(StringTable.GetString(4447516), EscapeSql(model.userName), EscapeSql(Tools.ToStrValue(model.appNO))) + StringTable.GetString(4447744);
                // saveNewImgSql is formatted twice: here with relativepath, and again per image
                // with relativepath, imgPath and appNO.
                saveNewImgSql = string.Format(@"" + StringTable.GetString(70850) + "", relativepath);
            }
            else
            {
                RelationTabName = StringTable.GetString(4939);
                relativepath = string.Format(StringTable.GetString(4447789), EscapeSql(model.userName), EscapeSql(Tools.ToStrValue(model.appNO))) + StringTable.GetString(4448019);

                saveNewImgSql = string.Format(StringTable.GetString(961) + "{0}" + StringTable.GetString(967), relativepath);
            }
            string imgPath = "";
            for (int j = 0; j < DisImgeList.Count; j++)
            {
                // PhotoType picks one of two imgPath values. imgPath is set again on every pass,
                // so it never carries over from the previous image.
                if (Tools.ToStrValue(DisImgeList[j].PhotoType) == StringTable.GetString(7212))
                {
                    imgPath = StringTable.GetString(4448066);
                }
                else
                {
                    imgPath = StringTable.GetString(4448081);
                }
                // The photo code is decrypted first, then decoded from Base64 into an image, then
                // converted to the bytes stored by the batch.
                dispatchfj = ImageHelper.ToFileBytes(ImageHelper.Base64StringToImage(pub.Decryption(DisImgeList[j].photoCode)));
                sqlUpdateImg = string.Format(saveNewImgSql, relativepath, imgPath, EscapeSql(model.appNO));
                // The 17 parts alternate fixed fragments with the escaped appNO and menuText,
                // relativepath, imgPath, the insert text and the per-image update. They are joined
                // in exactly this order.
                string[] commandSql = new string[17];
                commandSql[0] = StringTable.GetString(4448096);
                commandSql[1] = sqlStr;
                commandSql[2] = StringTable.GetString(4448706);
                commandSql[3] = EscapeSql(model.appNO);
                commandSql[4] = StringTable.GetString(190215);
                commandSql[5] = sqlUpdateImg;
                commandSql[6] = imgPath;
                commandSql[7] = StringTable.GetString(4449385);
                commandSql[8] = EscapeSql(model.menuText);
                commandSql[9] = StringTable.GetString(4449559);
                commandSql[10] = relativepath;
                commandSql[11] = StringTable.GetString(4449763);
                commandSql[12] = EscapeSql(model.appNO);
                commandSql[13] = StringTable.GetString(4450355);
                commandSql[14] = EscapeSql(model.menuText);
                commandSql[15] = StringTable.GetString(542634);
                commandSql[16] = sqlUpdateImg;
                string RCsqlStr = string.Concat(commandSql);
                // Wraps the joined batch in further fragments that place the escaped userName
                // before it and relativepath after it.
                RCsqlStr = StringTable.GetString(4450405) + EscapeSql(model.userName) + StringTable.GetString(4450620) + RCsqlStr + StringTable.GetString(4450626) + relativepath + StringTable.GetString(4450635);
                int status = DbHelperSQL.UpdateByte(model.companyCD, RCsqlStr, dispatchfj);
            }
            return true;


        }
        /// <summary>
        /// Builds one condition from the escaped appNO and userName and inserts it into two query
        /// templates. The two queries run as one batch, so the DataSet may hold a table for each.
        /// </summary>
        public override DataSet GetDispatchBillDetail(GetDispatchBillDetailObject model)
        {
            string sqlStr = "", strSql = "";

            string[] _str = new string[5];
            _str[0] = StringTable.GetString(4450705);
            _str[1] = EscapeSql(model.appNO);
            _str[2] = StringTable.GetString(4450736);
            _str[3] = EscapeSql(model.userName);
            _str[4] = StringTable.GetString(1928);
            strSql = string.Concat(_str);

            sqlStr = string.Format(StringTable.GetString(4450795), strSql);
            sqlStr = sqlStr + string.Format(StringTable.GetString(4451591), strSql);
            return DbHelperSQL.Query(model.companyCD, sqlStr);

        }
        /// <summary>
        /// Runs one query filtered by the escaped sTypeID_ and bTypeID_ against dbName and returns
        /// only the first table of the result.
        /// </summary>
        public override DataTable GetBTypeARAPTotalBalance(string dbName, string loginID, string sTypeID_, string bTypeID_)
        {
            string sqlStr = string.Format(StringTable.GetString(4453395), EscapeSql(sTypeID_), EscapeSql(bTypeID_));

            return DbHelperSQL.Query(dbName, sqlStr).Tables[0];
        }

    }

}
