/*
 * Writes product price, update-tag, tree and partner data into a SQLite database named by each
 * caller, and reads partner rows back. Every statement is built as text and sent through
 * Sqlite.ExecuteNonQuery or Sqlite.GetDataSet. Caller values pass through EscapeSqlValue before
 * being placed in single-quoted literals, except the generated user code and the numeric price
 * text. MedifyPtypePrice turns one unit's price list into an insert-or-ignore followed by an
 * update on D_PTypePrice. NewUserCode keeps drawing identifiers until it finds one that D_Sale
 * does not use.
 */
using Model;
using System;
using System.Data;
using Model.JsonClass;
using System.Linq;

namespace DBUtility.PhoneInterface
{
    internal partial class ReportPhoneInterface : BasePhoneInterface
    {

        #region 改变商品的一口价
        /// <summary>
        ///改变商品的一口价
        /// </summary>
        /// <param name="DBName">数据库名称</param>
        /// <param name="PTypeID">编码</param>
        /// <param name="UnitList">商品单位数据</param>
        protected void MedifyPtypePrice(string DBName, string PTypeID, UnitList UnitList)
        {
            // The three accumulators each gain one entry per recognised price, in the same order,
            // so the column list, the value list and the SET list stay aligned.
            string priceLog = string.Empty;
            string priceData1 = string.Empty;
            string priceData = string.Empty;
            string sql = string.Empty;
            string priceCode = string.Empty;
            string unit = string.Empty;
            // Example: codes 0400000 at 12.5 and 04000016 at 10 give priceLog ",零售价1,批发价",
            // priceData1 ",'12.5','10'" and priceData ",零售价1='12.5',批发价='10'". An empty list
            // leaves all three empty, so only the key columns are inserted and only DataStatus is
            // updated.
            foreach (var item1 in UnitList.PriceList)
            {
                // Items with a null or empty code add nothing to the statement.
                if (!string.IsNullOrEmpty(item1.PriceCode))
                {
                    // The text picked here becomes a column name in D_PTypePrice. An item whose
                    // code matches no branch is skipped.
                    if (item1.PriceCode == "0400000")
                    {
                        priceCode = "零售价1";
                    }
                    else if (item1.PriceCode == "0400001")
                    {
                        priceCode = "零售价2";
                    }
                    else if (item1.PriceCode == "0400002")
                    {
                        priceCode = "零售价3";
                    }
                    else if (item1.PriceCode == "0400003")
                    {
                        priceCode = "零售价4";
                    }
                    else if (item1.PriceCode == "0400004")
                    {
                        priceCode = "零售价5";
                    }
                    else if (item1.PriceCode == "0400005")
                    {
                        priceCode = "零售价6";
                    }
                    else if (item1.PriceCode == "0400006")
                    {
                        priceCode = "零售价7";
                    }
                    else if (item1.PriceCode == "0400007")
                    {
                        priceCode = "零售价8";
                    }
                    else if (item1.PriceCode == "0400008")
                    {
                        priceCode = "零售价9";
                    }
                    else if (item1.PriceCode == "04000011")
                    {
                        priceCode = "调拨价";
                    }
                    else if (item1.PriceCode == "04000012")
                    {
                        priceCode = "预估进价";
                    }
                    else if (item1.PriceCode == "04000013")
                    {
                        priceCode = "实时进价";
                    }
                    else if (item1.PriceCode == "04000014")
                    {
                        priceCode = "基准进价";
                    }
                    else if (item1.PriceCode == "04000016")
                    {
                        priceCode = "批发价";
                    }
                    else if (item1.PriceCode == "04000017")
                    {
                        priceCode = "零售价10";
                    }
                    else if (item1.PriceCode == "04000018")
                    {
                        priceCode = "零售价11";
                    }
                    else if (item1.PriceCode == "04000019")
                    {
                        priceCode = "零售价12";
                    }
                    else if (item1.PriceCode == "044000000")
                    {
                        priceCode = "促销价1";
                    }
                    else if (item1.PriceCode == "044000001")
                    {
                        priceCode = "促销价2";
                    }
                    else if (item1.PriceCode == "044000002")
                    {
                        priceCode = "促销价3";
                    }
                    else if (item1.PriceCode == "044000003")
                    {
                        priceCode = "促销价4";
                    }
                    else if (item1.PriceCode == "044000004")
                    {
                        priceCode = "促销价5";
                    }
                    else if (item1.PriceCode == "044000005")
                    {
                        priceCode = "促销价6";
                    }
                    else if (item1.PriceCode == "044000006")
                    {
                        priceCode = "促销价7";
                    }
                    else if (item1.PriceCode == "044000007")
                    {
                        priceCode = "促销价8";
                    }
                    else if (item1.PriceCode == "044000008")
                    {
                        priceCode = "促销价9";
                    }
                    else if (item1.PriceCode == "044000009")
                    {
                        priceCode = "促销价10";
                    }
                    else if (item1.PriceCode == "044000010")
                    {
                        priceCode = "促销价11";
                    }
                    else if (item1.PriceCode == "044000011")
                    {
                        priceCode = "促销价12";
                    }
                    else
                    {
                        continue;
                    }
                    // Each piece starts with a comma because the template places it straight after
                    // a fixed column, value or SET item.
                    priceLog = priceLog + "," + priceCode;
                    // The value is parsed to double and then written back as text inside quotes,
                    // so the SQL receives the number's string form as a literal.
                    double tempd = Convert.ToDouble(item1.PriceValue);
                    priceData1 = priceData1 + ",'" + tempd.ToString() + "'";
                    priceData = priceData + "," + priceCode + "='" + tempd.ToString() + "'";
                }
            }
            // Only the first barcode is stored. With no barcodes, or a null or empty first one,
            // BarCode is written as an empty string.
            if (UnitList.BarCodeList.Count > 0)
            {
                unit = string.IsNullOrEmpty(UnitList.BarCodeList[0].BarCode) ? "" : UnitList.BarCodeList[0].BarCode;
            }
            // Placeholder 6 adds the price columns to the insert and placeholder 7 adds their
            // values, while placeholder 5 extends the update's SET clause. Insert or ignore skips
            // the insert on a constraint conflict, so an existing row keeps its key columns. The
            // update that follows still writes the prices and sets DataStatus to 3, and both
            // statements run in a single call.
            sql += string.Format("Insert or ignore into D_PTypePrice (PTypeID,UnitID,PMode,BarCode,IsValid{6}) values ('{0}','{1}','{2}','{3}','{4}'{7});update D_PTypePrice set DataStatus='3'{5} where PTypeID='{0}' and UnitID='{1}' and PMode='{2}'",
                EscapeSqlValue(PTypeID), EscapeSqlValue(UnitList.UnitID), EscapeSqlValue(UnitList.PMode), EscapeSqlValue(unit), EscapeSqlValue(UnitList.IsValid), priceData, priceLog, priceData1);
            int outcont = Sqlite.ExecuteNonQuery(DBName, sql);
        }
        #endregion
        #region 新增用户编码
        /// <summary>
        /// Draws identifiers from IdentifierFactory and checks each one against UserCode in D_Sale.
        /// It returns the first code that no row uses, and every code already in use makes the loop
        /// draw again.
        /// </summary>
        public string NewUserCode(string DbName)
        {
            string sql = "";
            string nameCode = "";
            bool isValid = true;
            while (isValid)
            {
                nameCode = IdentifierFactory.GetIdentifier(DbName, "userCode");
                sql = "select * from D_Sale where UserCode='" + nameCode + "'";
                // GetNumFrom_D_Sale reads a count from the result set, and any value above zero
                // means the code is already taken.
                if (DBCommonInfo.GetNumFrom_D_Sale(Sqlite.GetDataSet(DbName, sql)) > 0)
                {
                    isValid = true;
                }
                else
                {
                    isValid = false;
                }
            }
            return nameCode;
        }
        #endregion
        #region 更新修改时间
        /// <summary>
        /// Stamps ServerUpate with the database's local time for the matching product type id. An
        /// id with no matching row changes nothing.
        /// </summary>
        public void UpdatePtypeUpdateTag(string DbName, string typeid)
        {
            string sqlquery = "update C_PTypeUpdateTag set ServerUpate=datetime('now','localtime') where typeid='" + EscapeSqlValue(typeid) + "'";
            int outcont = Sqlite.ExecuteNonQuery(DbName, sqlquery);
        }
        /// <summary>
        /// Same as the product version but against C_BTypeUpdateTag. Because it is static, it can
        /// be called without an instance.
        /// </summary>
        public static void UpdateBtypeUpdateTag(string DbName, string typeid)
        {
            string sqlquery = "update C_BTypeUpdateTag set ServerUpate=datetime('now','localtime') where typeid='" + EscapeSqlValue(typeid) + "'";
            int outcont = Sqlite.ExecuteNonQuery(DbName, sqlquery);
        }
        #endregion

        #region 分类更新
        /// <summary>
        /// Moves a T_Tree node under a new parent, marks it with State 3 and stamps OptrDate with
        /// the local time.
        /// </summary>
        public void T_Cright(string DbName, string typeid, string parid)
        {

            string sql = " UPDATE T_Tree SET ParID='" + EscapeSqlValue(parid) + "',State='3',OptrDate=datetime('now','localtime')  where typeid ='" + EscapeSqlValue(typeid) + "'";
            int outcont = Sqlite.ExecuteNonQuery(DbName, sql);
        }
        #endregion
        /// <summary>
        /// Returns the D_BType rows whose parid equals back.BackID and whose state is empty, read
        /// from the database named by back.DbName.
        /// </summary>
        public override DataTable GetCheckPhoneBType(GetCheckPhoneBTypeObject back)
        {
            string sql = string.Concat("select * from  D_BType where parid='", EscapeSqlValue(back.BackID), "' and state=''");
            return Sqlite.GetDataSet(back.DbName, sql);
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside a single-quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. Null stays null, and both string.Format and concatenation render
        /// null as empty text, so a null key is written as ''.
        /// </summary>
        private static string EscapeSqlValue(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }
    }
}
