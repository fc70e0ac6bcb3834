/*
 * Imports promotions in bulk for a date range. ImportPeriodPromotionData queries the matching
 * rows, then for each row gets a fresh bill code from GetNewBillCode and a new promotion ID. It
 * inserts a promotion header plus stock-alarm statements in one batch. Only when that batch
 * changes rows does it add the goods, btype, ktype and etype detail rows under the same promotion
 * ID, with InsertPromotionPtype supplying the goods row. Every SQL text comes from sqlMap
 * templates filled by string formatting.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using DBUtility.WEBEditionName;

namespace DBUtility.WEBEditionName
{
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 批量导入促销单相关
        /// </summary>
        public override bool ImportPeriodPromotionData(string billCode, string staDate, string endDate1, string btypeids, string LoginId, string DBName)
        {
            string sql = sqlMap["GetmassPromotionNumber"];
            // Convert.ToDateTime throws on an unparsable date, so a bad range stops the import
            // before any query runs.
            Convert.ToDateTime(staDate);  //起始日期必须为有效日期
            Convert.ToDateTime(endDate1); //结束日期必须为有效日期
            // The end date fills placeholder {0} and the start date fills {1}, so the template
            // must expect them in that order.
            sql = string.Format(sql, endDate1, staDate);

            DataTable BusinessPtypeIDDT = DBHelper.ExecuteDataSet(SqlHelper.ConnectionStringLocalTransaction(DBName), sql).Tables[0];
            string sqlBatch = string.Empty;
            string beginTime = string.Empty;
            string endTime1 = string.Empty;
            string buyNumber = string.Empty;
            string selllistNumbers = string.Empty;
            string promotionName = string.Empty;

            // With no matching rows nothing is written and the method returns false; otherwise it
            // returns true even if some inserts fail.
            if (BusinessPtypeIDDT.Rows.Count > 0)
            {
                for (int i = 0; i < BusinessPtypeIDDT.Rows.Count; i += 1)
                {
                    // The incoming billCode is replaced here, so each row gets its own code.
                    billCode = this.GetNewBillCode(DBName);//初始化单号

                    selllistNumbers = this.GetNewPromotionID();

                    DateTime currentTimeQT = Convert.ToDateTime(BusinessPtypeIDDT.Rows[i]["dateBegin"].ToString()); //判断促销起始日期
                    beginTime = currentTimeQT.ToString("yyyy-MM-dd HH:mm:ss");
                    currentTimeQT = Convert.ToDateTime(BusinessPtypeIDDT.Rows[i]["dateEnd"].ToString()); //判断促销结束日期
                    endTime1 = currentTimeQT.ToString("yyyy-MM-dd HH:mm:ss");

                    buyNumber = "1";
                    string namePrefix = sqlMap["PromotionNamePrefix"];
                    string promotionTitle = BusinessPtypeIDDT.Rows[i]["fullname"].ToString();
                    currentTimeQT = Convert.ToDateTime(BusinessPtypeIDDT.Rows[i]["dateCreate"].ToString());
                    // The promotion name joins the prefix, the row's fullname and its creation day
                    // as yyyyMMdd.
                    promotionName = string.Concat(namePrefix, promotionTitle, currentTimeQT.ToString("yyyyMMdd"));

                    string sql_insert = sqlMap["InsertPromotion"];
                    // Only the part of the bill code before its first '-' is stored in the header.
                    sqlBatch = string.Format(sql_insert, new object[] { selllistNumbers, billCode.Split(new char[] { '-' })[0], EscapeSql(promotionName), EscapeSql(LoginId),
                        DateTime.Now.ToShortDateString().Replace("/", "-"), beginTime, endTime1, 0, buyNumber, "0.0", "0.0", 0, "10004", DateTime.Now });

                    // The stock-alarm SQL is built from three template pieces around the promotion
                    // ID and the current time, and runs in the same call as the header insert.
                    sqlBatch = string.Concat(new string[] { sqlBatch, sqlMap["InsertFStockAlarm"], selllistNumbers,
                        sqlMap["InsertFStockAlarmTime"], DateTime.Now.ToString(), sqlMap["InsertFStockAlarmEnd"] });
                    int isSuccess = DBHelper.ExecuteNonquery(SqlHelper.ConnectionStringLocalTransaction(DBName), sqlBatch);

                    string ptypeID = BusinessPtypeIDDT.Rows[i]["id"].ToString();  //促销商品ID
                    string price = BusinessPtypeIDDT.Rows[i]["price"].ToString();
                    string btypeID = BusinessPtypeIDDT.Rows[i]["btypeid"].ToString();
                    string ktypeID = BusinessPtypeIDDT.Rows[i]["ktypeid"].ToString();
                    string etypeID = BusinessPtypeIDDT.Rows[i]["etypeid"].ToString();

                    // The detail inserts are skipped when the header batch reports zero affected
                    // rows, which avoids orphan details.
                    if (isSuccess > 0)
                    {
                        //写入PromotionPtype促销表明细
                        int insertPromotionPtypeStatus = this.InsertPromotionPtype(selllistNumbers, ptypeID, price, DBName);
                        int insertPromotionBtypeStatus = this.InsertPromotionBtype(selllistNumbers, btypeID, DBName);
                        int insertPromotionKtypeStatus = this.InsertPromotionKtype(selllistNumbers, ktypeID, DBName);
                        int insertPromotionEtypeStatus = this.InsertPromotionEtype(selllistNumbers, etypeID, DBName);
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获取促销单号
        /// </summary>
        private string GetNewBillCode(string DBName)
        {
            string billNumber = string.Empty;

            DataTable DT = this.GetDataTable(sqlMap["GetMaxBillCodeNumber"], DBName);

            // An empty stored maximum falls back to a timestamp with dashes and colons, which
            // fails the all-digits test below and yields today's …0001. Otherwise the first two
            // characters are dropped.
            string selllistNumber = string.IsNullOrEmpty(Convert.ToString(DT.Rows[0][0])) == true ? DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                            : Convert.ToString(DT.Rows[0][0]).Substring(2);

            string newOrderNumber = DateTime.Now.ToString("yyyyMMdd") + "0001";

            // For example, if the remainder is today's yyyyMMdd followed by 0007, lastNumInt
            // becomes 8 and the code ends in 0008. A remainder from an earlier day keeps the
            // default 0001. At 9999 the suffix grows to five digits.
            if (selllistNumber.Length > 8 && selllistNumber.All(char.IsDigit))
            {
                string factent = selllistNumber.Substring(0, 8);
                int lastNumInt = Convert.ToInt32(selllistNumber.Substring(8));
                if (factent == DateTime.Now.ToString("yyyyMMdd"))  //判断是否是今天的订单
                {
                    lastNumInt += 1;
                    newOrderNumber = factent + lastNumInt.ToString("D4");//转换为4位数
                }
            }

            // The prefix is added only when the query returned rows; otherwise an empty string is
            // returned.
            if (DT.Rows.Count > 0)
            {
                billNumber = sqlMap["PromotionBillCodePrefix"] + newOrderNumber;
            }

            return billNumber;
        }

        /// <summary>
        /// 插入促销明细表PromotionPtype
        /// </summary>
        /// <return>0失败，1成功</return>
        public int InsertPromotionPtype(string billNumberID, string ptypeid, string price, string DBName)
        {
            string sql = sqlMap["InsertPromotionPtype"];
            // The goods ID and a literal "0" are appended straight onto the template text.
            sql = string.Concat(sql, ptypeid, "0");
            DataTable BusinessPtypeInventoryDT = DBHelper.ExecuteDataSet(SqlHelper.ConnectionStringLocalTransaction(DBName), sql).Tables[0];

            string beginTime = string.Empty;
            string endTime = string.Empty;
            // When the lookup finds nothing, both dates stay empty strings and are still written
            // into the insert.
            if (BusinessPtypeInventoryDT.Rows.Count > 0)
            {
                beginTime = BusinessPtypeInventoryDT.Rows[0]["beginDate"].ToString();

                endTime = BusinessPtypeInventoryDT.Rows[0]["endDate"].ToString();
            }

            string sql_insert = sqlMap["InsertPromotionPtypesql"];
            sql_insert = string.Format(sql_insert, new object[] {billNumberID, price,
                beginTime, endTime, "", ptypeid, 0, DateTime.Now.ToString()});

            // Returns the affected-row count, so a single-row insert gives 1 on success and 0 on
            // failure.
            return DBHelper.ExecuteNonquery(SqlHelper.ConnectionStringLocalTransaction(DBName), sql_insert);
        }
    }
}
