/*
 * Saves and reads settings kept in the Commsetting table, plus seal image values and price
 * priority order. SaveSetting remaps the incoming value for some setting names, builds one batch
 * of SQL, and runs it as a single call. The seal methods update Commsetting rows matched by Name.
 * The price priority methods read rows ordered by Sort and shift two Sort values. Each method
 * decrypts its database name argument with DES before giving it to MSSQLHelper or SqlHelper, and
 * the bool methods return true when the reported row count is above zero.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Model;
using System.Data.OleDb;
using System.Data.SqlClient;
using ClassLibraryMD;
using DBUtility;

namespace DBUtility.WEBEditionName
{
    internal partial class WebEditionDataAccess : BaseWEBEditionName
    {
        /// <summary>
        /// Names not listed in the switch keep the caller's value unchanged.
        /// </summary>
        public override bool SaveSetting(string DBName, string TypeName, string TypeValues)
        {
            switch (TypeName)
            {
                #region 保存设置
                case "SD080645":
                    // For example, "397" becomes "0", and any other value, including an empty one,
                    // becomes "1".
                    TypeValues = TypeValues == "397" ? "0" : "1";
                    break;
                case "SD040101020":
                    TypeValues = TypeValues == "371" ? "3" : "1";
                    break;
                case "SD040108020":
                    // A value that matches none of the three checks passes through unchanged.
                    if (TypeValues == "841") TypeValues = "0";
                    else if (TypeValues == "837") TypeValues = "3";
                    else if (TypeValues == "4") TypeValues = "4";
                    break;

                case "SD020202020":
                    if (TypeValues == "4") TypeValues = "1";
                    else if (TypeValues == "-1") TypeValues = "-1";
                    break;
                case "SD18":
                    if (TypeValues == "0") TypeValues = "0";
                    else if (TypeValues == "1") TypeValues = "1";
                    break;
                case "SD021226010":
                    // These are separate ifs, not else-ifs. A value rewritten here to "1" matches
                    // neither later check, so at most one rewrite applies.
                    if (TypeValues == "1358") TypeValues = "1";
                    if (TypeValues == "1347") TypeValues = "13";
                    if (TypeValues == "1364") TypeValues = "14";
                    break;
                #endregion
            }
            StringBuilder StrSqlSet = new StringBuilder();
            // IR has its own code table. A value outside the four codes leaves TypeVal empty, and
            // that empty string is what gets saved.
            if (TypeName == "IR")
            {
                string TypeVal = string.Empty;
                if (TypeName == "IR")
                {
                    if (TypeValues == "1345") TypeVal = "0";//序列号重复处理->等待处理
                    else if (TypeValues == "1355") TypeVal = "1";//直接提货
                    else if (TypeValues == "1362") TypeVal = "2";//生成临时条码
                    else if (TypeValues == "1368") TypeVal = "3";//生成标签
                }
                // This upsert also sets Name and DtUpdated. If no row exists, the insert uses
                // TypeName as both TypeName and Name, stamped with the local time.
                StrSqlSet.Append(string.Format("IF EXISTS\n   (SELECT 1 FROM Commsetting WHERE TypeName='{0}')\n   UPDATE Commsetting SET TypeValue='{1}',Name='{2}',DtUpdated='{3}'\n   WHERE TypeName = '{2}'\n ELSE\n 	INSERT INTO Commsetting (TypeValue, TypeName, Name, DtCreated)\n	VALUES ('{1}', '{2}', '{2}', '{3}')", TypeName, TypeVal, TypeName, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            }
            else
                StrSqlSet.Append(string.Format("IF EXISTS\n   (SELECT 1 FROM Commsetting WHERE TypeName='{0}')\n   UPDATE Commsetting SET TypeValue='{1}',DtUpdated='{2}'\n   WHERE TypeName = '{0}'\n ELSE\n 	INSERT INTO Commsetting (TypeValue, TypeName, Name, DtCreated)\n	VALUES ('{1}', '{0}', '{0}', '{2}')", EscapeSqlLiteral(TypeName), EscapeSqlLiteral(TypeValues), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
            if (TypeName == "SD040108020")//历史单价策略
            {
                // This UPDATE has no WHERE clause, so every ProductSpec row receives the value.
                // Any value other than "0" or "3" is written as "4".
                StrSqlSet.Append(string.Format(@"
 UPDATE ProductSpec SET ExclusivePriceMethod = '{0}'", TypeValues == "0" ? "0" : TypeValues == "3" ? "3" : "4"));
            }
            if (TypeName == "SD020202020")
            {
                // The SD020202030 row gets the same value, but only by update, so nothing is
                // inserted if that row is absent.
                StrSqlSet.Append(string.Format(@" Update Commsetting set TypeValue='{0}' where TypeName='SD020202030'", EscapeSqlLiteral(TypeValues)));
            }
            return MSSQLHelper.ExecuteNonQuery(DBUtility.DESEncrypt.DESDecrypt(DBName), StrSqlSet.ToString()) > 0 ? true : false;
        }
        public override DataTable GetDefPriceID(string DbName)
        {
            string StrSql = " select   Id from Tcsc where   Title='默认价格'  ";
            return MSSQLHelper.ExecuteDataset(DbName.DESDecrypt(), StrSql).Tables[0];
        }
        public override bool UploadImageSeals(string imgsrc, byte[] imgimageBytes, string DBName)
        {
            // Only the CommSetting row named UploadSealsUrl gets the image bytes.
            string sql = string.Format("update CommSetting set TypeValue = @image,Name='{0}' where Name='{0}' ", EntityBase.UploadSealsUrl);
            // The bytes go in as the @image parameter. The second update runs only when the first
            // reports changed rows. The two are separate calls, so the first stays applied even if
            // the second returns false.
            if (new SqlHelper(DBName.DESDecrypt(), sql, imgimageBytes).Execute() > 0)
            {
                sql = $"update CommSetting set TypeValue = '{EscapeSqlLiteral(imgsrc)}' where Name='{EntityBase.UploadSealsImageUrl}' ";
                return MSSQLHelper.ExecuteNonQuery(DBName.DESDecrypt(), sql) > 0 ? true : false;
            }
            return false;
        }
        public override bool UploadImageSealsGy(string imgsrc, byte[] imgimageBytes, string DBName)
        {
            string sql = $"update CommSetting set TypeValue = '{EscapeSqlLiteral(imgsrc)}' where Name='{EntityBase.UploadSealsImageUrlGy}' ";
            return MSSQLHelper.ExecuteNonQuery(DBName.DESDecrypt(), sql) > 0 ? true : false;
        }
        public override bool DelImageSealsGy(string DBName)
        {
            // Blanks the value rather than deleting the row.
            string sql = $"Update Commsetting set TypeValue = '' Where Name='{EntityBase.UploadSealsImageUrlGy}'";
            if (MSSQLHelper.ExecuteNonQuery(DBName.DESDecrypt(), sql) > 0) return true;
            return false;
        }

        public override DataTable GetPricePriority(string DBName)
        {
            // Only rows with a positive Sort are listed, in ascending order. Any PriceKey not
            // named in the CASE gets the last label.
            string sql = "SELECT  Id , PriceKey NA1 ,CASE PriceKey WHEN 'DefPrice' THEN '默认价格'   WHEN 'SupplierPrice' THEN '采购价格'     When 'TodayCost' THEN '即时核算价'     WHEN 'AvgStockInCost' THEN '全月平均价核算价'      Else '历史价核算价'  END AS Price  FROM dbo.Commsetting   WHERE Sort IS NOT NULL and Sort>0    ORDER BY Sort    ";
            return MSSQLHelper.ExecuteDataset(DBName.DESDecrypt(), sql).Tables[0];
        }
        public override bool PricePrioritySetMove(string Pricekey, string Sort, string Pricekeyon, string Sorton, string DBName)
        {
            // If any argument is null or empty, the method returns false without touching the
            // database.
            if (string.IsNullOrEmpty(Sort) || string.IsNullOrEmpty(Pricekey) || string.IsNullOrEmpty(Sorton) || string.IsNullOrEmpty(Pricekeyon))
            {
                return false;
            }
            // Pricekey's Sort drops by one and Pricekeyon's rises by one. For example, Sort "3"
            // and Sorton "2" give 2 and 3. A non-numeric Sort makes int.Parse throw.
            string sql = string.Format(@"Update CommSetting Set Sort = {0} Where PriceKey='{1}'", int.Parse(Sort) - 1, EscapeSqlLiteral(Pricekey));
            sql += string.Format(@";Update CommSetting Set Sort = {0} Where PriceKey='{1}'", int.Parse(Sorton) + 1, EscapeSqlLiteral(Pricekeyon));
            return DBUtility.MSSQLHelper.ExecuteNonQuery(DBName.DESDecrypt(), sql) > 0 ? true : false;
        }

    }
}
