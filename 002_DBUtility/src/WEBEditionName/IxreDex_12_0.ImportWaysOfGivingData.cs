/*
 * Copies pending upload records from a SQLite database into the HH sales tables.
 * ImportWaysOfGivingData reads unflagged K3_UpLoadObject rows in a date range and inserts one
 * HHSales header for each. It then looks up that bill's K3_PurItem rows: when none qualify it
 * deletes the header, otherwise it sets the quantity and fills the bill, detail and type tables.
 * InsertHHBtype adds one HHBtype row per qualifying item of a given HTID. Text values go through
 * EscapeSqlText before being formatted into SQL strings.
 */
using System;
using System.Linq;
using System.Data;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        /// <summary>
        /// Returns true whenever at least one upload row matched, whatever the results of the
        /// inserts; returns false only when the query finds no rows.
        /// </summary>
        public override bool ImportWaysOfGivingData(string LoginId, string staDate, string endDate1, string DBName)
        {
            string Sqlselect = "SELECT * FROM K3_UpLoadObject WHERE AddTime>='{0}' AND AddTime<='{1}' AND TableFlag=0 AND UpdateTime<='{2}' ORDER BY AddTime;";
            // Both date bounds are inclusive and compared as text. Only rows with TableFlag 0 and
            // an UpdateTime no later than the current moment are read, oldest AddTime first.
            DataTable everythingtable = SQLiteHelper.ExecuteDataSet(SQLiteHelper.Open(DBName), string.Format(Sqlselect, EscapeSqlText(staDate), EscapeSqlText(endDate1), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"))).Tables[0];

            string sqlContext = string.Empty;
            string GoodsCode = string.Empty;
            string cust_code = string.Empty;
            string writedate = string.Empty;
            string billNumberID = string.Empty;
            if (everythingtable.Rows.Count > 0)
            {
                for (int i = 0; i < everythingtable.Rows.Count; i++)
                {
                    billNumberID = everythingtable.Rows[i]["BillNumberID"].ToString();
                    GoodsCode = everythingtable.Rows[i]["GoodsCode"].ToString();
                    cust_code = everythingtable.Rows[i]["Cust_Code"].ToString();
                    // Validity type "5" gets the fixed date 1900-01-01; any other type takes the
                    // first ten characters of AddTime with slashes turned into dashes, so
                    // 2023/05/01 12:00 becomes 2023-05-01.
                    if (everythingtable.Rows[i]["TermOfValidityType"].ToString() == "5")
                    {
                        writedate = "1900-01-01";
                        writedate = writedate.Replace('/', '-');
                    }
                    else
                    {
                        writedate = everythingtable.Rows[i]["AddTime"].ToString().Substring(0, 10).Replace('/', '-');
                    }
                    string sqlHHSales = "INSERT INTO HHSales(BillHeadID,ClientCode,ClientName,OperID,DoneDate,GoodsCode,VipCCode,Qty,Remark,Price,Amount,Rebate,Disc,UpdateTime) VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}',{7},'{8}','{9}','{10}','{11}','{12}','{13}');";
                    object[] salesValues = new object[14];
                    salesValues[0] = EscapeSqlText(billNumberID);
                    salesValues[1] = EscapeSqlText(everythingtable.Rows[i]["ClientCode"].ToString());
                    salesValues[2] = EscapeSqlText(everythingtable.Rows[i]["ClientName"].ToString());
                    salesValues[3] = EscapeSqlText(LoginId);
                    // DoneDate is the current time with slashes replaced by dashes, so its exact
                    // form follows the current culture's date format.
                    salesValues[4] = DateTime.Now.ToString().Replace("/", "-");
                    salesValues[5] = EscapeSqlText(GoodsCode);
                    salesValues[6] = EscapeSqlText(cust_code);
                    // Qty starts as the count of dash-separated parts of writedate, for example 3
                    // for 1900-01-01. The item count replaces it later when the bill has
                    // qualifying items.
                    salesValues[7] = writedate.Split(new char[] { '-' }).Length;
                    salesValues[8] = EscapeSqlText(writedate);
                    salesValues[9] = EscapeSqlText(everythingtable.Rows[i]["Price"].ToString());
                    salesValues[10] = EscapeSqlText(everythingtable.Rows[i]["Amount"].ToString());
                    salesValues[11] = EscapeSqlText(everythingtable.Rows[i]["Rebate"].ToString());
                    salesValues[12] = EscapeSqlText(everythingtable.Rows[i]["Disc"].ToString());
                    salesValues[13] = DateTime.Now;
                    sqlContext = string.Format(sqlHHSales, salesValues);
                    // The follow-up steps below run only when this insert reports at least one
                    // affected row.
                    int insertCount = SQLiteHelper.ExecuteNonQuery(SQLiteHelper.Open(DBName), sqlContext);

                    string btypeid = everythingtable.Rows[i]["HTID"].ToString();
                    string ktypeid = everythingtable.Rows[i]["KTypeID"].ToString();
                    string etypeid = everythingtable.Rows[i]["ETypeID"].ToString();
                    // Items with validity type 5 are left out here, so a bill whose items all have
                    // that type counts as having none.
                    string sqlItems = string.Format("SELECT * FROM K3_PurItem WHERE BillNumberID='{0}' AND TermOfValidityType!=5;", EscapeSqlText(billNumberID));
                    DataTable itemTable = SQLiteHelper.ExecuteDataSet(SQLiteHelper.Open(DBName), sqlItems).Tables[0];
                    if (insertCount > 0)
                    {
                        int itemCount = itemTable.Rows.Count;
                        if (itemCount == 0)
                        {
                            // When no qualifying items exist, the header just inserted is removed
                            // again, together with any HHBtype rows for the same bill number.
                            sqlContext = "DELETE FROM HHSales WHERE BillHeadID='" + EscapeSqlText(billNumberID) + "';";
                            sqlContext = sqlContext + "DELETE FROM HHBtype WHERE BillNumberId='" + EscapeSqlText(billNumberID) + "';";
                            SQLiteHelper.ExecuteNonQuery(SQLiteHelper.Open(DBName), sqlContext);
                        }
                        else
                        {
                            // Qty is overwritten with the number of qualifying items, so a bill
                            // with 4 such items ends with Qty=4.
                            sqlContext = string.Concat(new string[] { "UPDATE HHSales SET Qty=", itemCount.ToString(), " WHERE BillHeadID='", EscapeSqlText(billNumberID), "';" });
                            SQLiteHelper.ExecuteNonQuery(SQLiteHelper.Open(DBName), sqlContext);
                            // Each helper receives the bill number, or the item table or type id
                            // read from the upload row.
                            InsertHHBill(billNumberID, DBName);
                            InsertHHBillDetail(itemTable, DBName);
                            InsertHHBtype(billNumberID, btypeid, DBName);
                            InsertHHKtype(billNumberID, ktypeid, DBName);
                            InsertHHEtype(billNumberID, etypeid, DBName);
                        }
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        #region//插入HHbtype
        /// <summary>
        /// 插入HHbtype
        /// </summary>
        /// <param name="billNumberID">单据号</param>
        /// <param name="btypeid">htid</param>
        /// <param name="DBName">数据库名</param>
        /// <returns></returns>
        public int InsertHHBtype(string billNumberID, string btypeid, string DBName)
        {
            // The lookup goes by HTID rather than by bill number, so every qualifying item that
            // shares this HTID is linked to the given bill.
            string sqlSelect = string.Format("SELECT * FROM K3_PurItem WHERE HTID='{0}' AND TermOfValidityType!=5;", EscapeSqlText(btypeid));
            DataTable everythingtable = SQLiteHelper.ExecuteDataSet(SQLiteHelper.Open(DBName), sqlSelect).Tables[0];
            string sqlContext = string.Empty;
            if (everythingtable.Rows.Count > 0)
            {
                for (int i = 0; i < everythingtable.Rows.Count; i++)
                {
                    // All inserts are joined into one statement string, so a single
                    // ExecuteNonQuery call runs them together. Each row has DataFlag '0' and the
                    // current time.
                    sqlContext += string.Format("INSERT INTO HHBtype(BillNumberId,GoodsCode,DataFlag,UpdateTime) values('{0}','{1}','{2}','{3}');",
                        EscapeSqlText(billNumberID), EscapeSqlText(everythingtable.Rows[i]["GoodsCode"].ToString()), '0', DateTime.Now.ToString());
                }
            }

            return SQLiteHelper.ExecuteNonQuery(SQLiteHelper.Open(DBName), sqlContext);
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; O'Neil
        /// becomes O''Neil. A null value is returned unchanged.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
