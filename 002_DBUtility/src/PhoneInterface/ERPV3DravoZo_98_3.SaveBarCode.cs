/*
 * Turns one product's unit list from a phone JSON payload into SQL statements and runs them
 * together in one CommonFunction.ExecuteSql call on UPback.Data. For each unit, its price cards
 * are sorted into fixed price columns and one t_UnitDef row is inserted. The unit barcodes are
 * then collected into a single t_UnitCode row for ptypeid, after older rows for that product and
 * for UPback.BarCode are deleted. SqlNumber and SqlPrice check every numeric value before it is
 * put into the SQL text.
 */
using System;
using System.Globalization;
using System.Data.SqlClient;
using System.Data.Common;
using Model.JsonClass;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;
using System.Web;
using Model;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.GZip;
using System.Management;
using System.Data.SQLite;
using ClassLibraryMD;

namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 提供的手机接口
    /// </summary>
    partial class ERPV3DravoZo_98_3 : BasePhoneInterface
    {
        #region 条码操作

        /// <summary>
        /// 条码操作
        /// </summary>
        /// <param name="UPback">JSON数据</param>
        /// <param name="ptypeid">产品/服务ID</param>
        protected void SaveBarCode(PTypeRootObject UPback, string ptypeid)
        {
            // Every statement is added to this one string, so nothing runs until all units are
            // built. A FormatException from any value therefore means no statement is sent.
            string strSql = "";
            string UnitCodeSql = "";
            string UnitCodeValues = "";
            string BarCode = string.Empty;
            // These barcode and format slots are not reset inside the unit loop. Each keeps the
            // last value set by a unit of its code, and they are read only after the loop.
            string UBarCode1 = string.Empty;
            string UBarCode2 = string.Empty;
            string StorageCard = string.Empty;
            string Format1 = string.Empty;
            string Format2 = string.Empty;
            string FirPriceS = string.Empty;
            string SecPriceS = string.Empty;
            string ThiPriceS = string.Empty;
            string FirPrice0 = string.Empty;
            string SecPrice0 = string.Empty;
            string ThiPrice0 = string.Empty;
            string FirPrice1 = string.Empty;
            string SecPrice1 = string.Empty;
            string ThiPrice1 = string.Empty;
            string FirPrice2 = string.Empty;
            string SecPrice2 = string.Empty;
            string ThiPrice2 = string.Empty;
            string FirPrice3 = string.Empty;
            string SecPrice3 = string.Empty;
            string ThiPrice3 = string.Empty;
            string FirPrice4 = string.Empty;
            string SecPrice4 = string.Empty;
            string ThiPrice4 = string.Empty;
            string RetailPrice = string.Empty;

            // With an empty UnitList, strSql stays empty and the execute step at the end is
            // skipped.
            if (UPback.UnitList.Count > 0)
            {
                foreach (var masterU in UPback.UnitList)
                {
                    // The price variables are declared once, outside the unit loop, and are
                    // cleared here so each unit's INSERT only carries the cards that unit sends.
                    FirPriceS = SecPriceS = ThiPriceS = FirPrice0 = SecPrice0 = ThiPrice0 = FirPrice1 = SecPrice1 = ThiPrice1 = FirPrice2 = SecPrice2 = ThiPrice2 = FirPrice3 = SecPrice3 = ThiPrice3 = FirPrice4 = SecPrice4 = ThiPrice4 = RetailPrice = string.Empty;
                    foreach (var detail in masterU.PriceData)
                    {
                        // Cards without a case below are ignored. If a card appears twice, the
                        // later entry wins. Every card takes its value from FirPrice, whatever
                        // column it fills.
                        if (string.IsNullOrEmpty(detail.Card) == false)
                        {
                            switch (detail.Card)
                            {
                                case "U0":
                                    FirPriceS = detail.FirPrice;
                                    break;
                                case "90":
                                    SecPriceS = detail.FirPrice;
                                    break;
                                case "91":
                                    ThiPriceS = detail.FirPrice;
                                    break;
                                case "92":
                                    FirPrice1 = detail.FirPrice;
                                    break;
                                case "93":
                                    FirPrice2 = detail.FirPrice;
                                    break;
                                case "94":
                                    FirPrice3 = detail.FirPrice;
                                    break;
                                case "95":
                                    SecPrice1 = detail.FirPrice;
                                    break;
                                case "96":
                                    SecPrice2 = detail.FirPrice;
                                    break;
                                case "97":
                                    SecPrice3 = detail.FirPrice;
                                    break;
                                case "98":
                                    ThiPrice1 = detail.FirPrice;
                                    break;
                                case "99":
                                    ThiPrice2 = detail.FirPrice;
                                    break;
                                case "100":
                                    ThiPrice3 = detail.FirPrice;
                                    break;
                                case "101":
                                    FirPrice0 = detail.FirPrice;
                                    break;
                                case "102":
                                    SecPrice0 = detail.FirPrice;
                                    break;
                                case "103":
                                    ThiPrice0 = detail.FirPrice;
                                    break;
                                case "104":
                                    FirPrice4 = detail.FirPrice;
                                    break;
                                case "105":
                                    SecPrice4 = detail.FirPrice;
                                    break;
                                case "106":
                                    ThiPrice4 = detail.FirPrice;
                                    break;
                                case "107":
                                    RetailPrice = detail.FirPrice;
                                    break;
                            }
                        }
                    }
                    string UnitData = masterU.fUnit;
                    // Only unit codes "0", "1" and "2" fill a barcode slot. A unit with any other
                    // code still gets its t_UnitDef row but no place in t_UnitCode.
                    switch (UnitData)
                    {
                        case "0":
                            BarCode = masterU.fOffNO;
                            break;
                        case "1":
                            UBarCode1 = masterU.fOffNO;
                            Format1 = string.IsNullOrEmpty(masterU.fFormat) ? "" : masterU.fFormat;
                            break;
                        case "2":
                            UBarCode2 = masterU.fOffNO;
                            Format2 = string.IsNullOrEmpty(masterU.fFormat) ? "" : masterU.fFormat;
                            break;
                    }

                    // StorageCard is not cleared per unit, so a unit with no MasterStorage entries
                    // reuses the previous unit's value. If the first unit has none, it stays empty
                    // and SqlNumber throws.
                    if (masterU.MasterStorage.Count > 0) StorageCard = masterU.MasterStorage[0].fTypeID.ToString();
                    // The column list and the argument list line up by position. To add or move a
                    // price column, change both in the same place, including the unusual order
                    // near the end (fDefThiPrice3, fRetPrice, fDefThiPrice2).
                    strSql += string.Format(@"
					INSERT INTO t_UnitDef(fOffNo,fUnitCode,fCardOut,fDefFirPrice0,fDefSecPrice0,fDefThiPrice0,fDefFirPrice4,fDefSecPrice4,
						fDefFirPrice,fDefSecPrice,fDefThiPrice,fDefFirPrice1,fDefFirPrice2,fDefFirPrice3,fDefSecPrice1,fDefSecPrice2,fDefSecPrice3,
						fDefThiPrice1,fDefThiPrice3,fRetPrice,fDefThiPrice2,fDefThiPrice4,fFormat)
						VALUES (N'{0}',N'{1}',{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},N'{22}');",
                          SqlText(masterU.fOffNO), SqlText(masterU.fKeyNo), SqlNumber(StorageCard),
                          SqlPrice(FirPrice0), SqlPrice(SecPrice0), SqlPrice(ThiPrice0), SqlPrice(FirPrice4), SqlPrice(SecPrice4),
                          SqlPrice(FirPriceS), SqlPrice(SecPriceS), SqlPrice(ThiPriceS), SqlPrice(FirPrice1), SqlPrice(FirPrice2), SqlPrice(FirPrice3), SqlPrice(SecPrice1), SqlPrice(SecPrice2), SqlPrice(SecPrice3),
                          SqlPrice(ThiPrice1), SqlPrice(ThiPrice3), SqlPrice(RetailPrice), SqlPrice(ThiPrice2), SqlPrice(ThiPrice4), SqlText(masterU.fFormat));
                }
                // Clears this product's unrelated barcode rows, those with fRelatTypeID NULL,
                // before the new row is inserted below.
                strSql = strSql + string.Format(@"DELETE FROM t_UnitCode WHERE fTypeID = {0} AND fRelatTypeID IS NULL", SqlNumber(ptypeid));
                // Also frees the payload's own BarCode from any other unrelated row, so the same
                // code is not left in two rows.
                if (string.IsNullOrEmpty(UPback.BarCode) == false) strSql = strSql + string.Format(@"
DELETE FROM t_UnitCode WHERE fCode = N'{0}' AND fRelatTypeID IS NULL;", SqlText(UPback.BarCode));

                // The largest unit present goes first. With units 0 and 1 only: Main is UBarCode1
                // with Format1, Second is BarCode with "0", and Third is empty. With 0, 1 and 2:
                // Main is UBarCode2 with Format2, Second is UBarCode1 with Format1, and Third is
                // BarCode with "0". With only 0: Main is BarCode with "0".
                string MainBarCode = string.IsNullOrEmpty(UBarCode2) ? (string.IsNullOrEmpty(UBarCode1) ? BarCode : UBarCode1) : UBarCode2;
                string MainFormat = string.IsNullOrEmpty(UBarCode2) ? (string.IsNullOrEmpty(UBarCode1) ? "0" : Format1) : Format2;
                string SecondBarCode = string.IsNullOrEmpty(UBarCode2) ? (string.IsNullOrEmpty(UBarCode1) ? UBarCode1 : BarCode) : UBarCode1;
                string SecondFormat = string.IsNullOrEmpty(UBarCode2) ? (string.IsNullOrEmpty(UBarCode1) ? "" : "0") : Format1;
                // Third is filled only when unit 2 exists. It then holds the base code, BarCode,
                // which may be empty if no unit "0" was sent.
                string ThirdBarCode = string.IsNullOrEmpty(UBarCode2) ? UBarCode2 : BarCode;
                string ThirdFormat = string.IsNullOrEmpty(UBarCode2) ? "" : "0";

                // The column list and the VALUES list are built side by side. Each optional pair
                // below adds to both, so they stay the same length.
                UnitCodeSql = string.Format(@"
INSERT INTO t_UnitCode(fTypeID,fCode,fFormat");
                UnitCodeValues = string.Format(@"VALUES ({0},N'{1}',N'{2}'", SqlNumber(ptypeid), SqlText(MainBarCode), SqlText(MainFormat));
                // An empty second or third code leaves its column pair out entirely rather than
                // writing an empty string.
                if (string.IsNullOrEmpty(SecondBarCode) == false)
                {
                    UnitCodeSql = UnitCodeSql + ",fCode1,fFormat1";
                    string[] strList1 = { UnitCodeValues, ",N'", SqlText(SecondBarCode), "',N'", SqlText(SecondFormat), "'" };
                    UnitCodeValues = String.Concat(strList1);
                }
                if (string.IsNullOrEmpty(ThirdBarCode) == false)
                {
                    UnitCodeSql = UnitCodeSql + ",fCode2,fFormat2";
                    string[] strList2 = { UnitCodeValues, ",N'", SqlText(ThirdBarCode), "',N'", SqlText(ThirdFormat), "'" };
                    UnitCodeValues = String.Concat(strList2);
                }
                // Both parts are closed only after the optional pairs, and the statement is added
                // last, after the DELETEs.
                UnitCodeSql = UnitCodeSql + ") ";
                UnitCodeValues = UnitCodeValues + ");";
                strSql = strSql + UnitCodeSql + UnitCodeValues;
            }
            if (string.IsNullOrEmpty(strSql) == false)
            {
                CommonFunction.ExecuteSql(UPback.Data, strSql);
            }
        }


        /// <summary>
        /// Checks that value parses as a decimal under invariant culture with NumberStyles.Float,
        /// which allows a sign, a decimal point, an exponent and surrounding spaces, but not
        /// thousands separators. For example, "12.50" is returned unchanged, and "12,50" throws.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            // Only the parse result is checked, and the original text is returned as given. A null
            // or empty value throws FormatException.
            if (!decimal.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                throw new FormatException("Invalid numeric value: " + value);
            return value;
        }

        private static string SqlPrice(string value)
        {
            // A price card the unit does not send is written as NULL.
            return string.IsNullOrEmpty(value) ? "NULL" : SqlNumber(value);
        }

        #endregion

    }

}
