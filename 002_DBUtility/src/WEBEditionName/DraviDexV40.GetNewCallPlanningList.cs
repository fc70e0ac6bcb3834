/*
 * Reads and updates a customer call-planning list for a bill, kept as rows in
 * FN_CRM_CUSTOMER_LINEJ that are joined to customers in FN_CRM_REPORT_LINEJ. Each public method
 * opens the database named by DBName through OPenDBI and sends SQL text built by string
 * formatting. Every text argument passes through SqlValue first. The rows of one bill are grouped
 * by NUM and ordered by SORT, and the delete and move methods change SORT values in place.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace DBUtility.WEBEditionName
{
    public partial class DraviDexV40 : BaseWEBEditionName
    {
        #region 计划客户设置

        /// <summary>
        /// 读取FN_CRM_REPORT_LINEJ表最大日期
        /// </summary>
        public override DataTable GetNewCallPlanningList(string Billid,ref string etypeid,ref string date, string DBName)
        {
            // The same builder later gets the insert statements appended, so one batch holds both
            // the select and the inserts.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendFormat(" select top 10 A.*,B.NUM,B.SORT,B.UpdateDatetime from FN_CRM_REPORT_LINEJ A left join FN_CRM_CUSTOMER_LINEJ B"); 
            // The left join with the Billid filter in the ON clause keeps every dealer customer,
            // with NUM, SORT and UpdateDatetime null when the bill has no row for it.
            strSql.AppendFormat(" on A.ID=B.CustomerID and B.Billid='{0}' where A.CustomerType='经销商'", SqlValue(Billid));     
            DataTable CustomerDt = OPenDBI(DBName).GetTableAll(strSql.ToString());
    
            if (CustomerDt.Rows.Count > 0)
            { 
                // The flag column is read from row 0 only, by a name that comes from the string
                // table, and its text must parse as a boolean or Convert throws.
                if (Convert.ToBoolean(CustomerDt.Rows[0][Helpers.StringTable.GetString(581112)].ToString()))
                {
                    // TOP 10 caps the result at 10 rows, so the loop runs at most once, with i = 9
                    // when exactly 10 rows came back, and rows goes from 11 to 21 before the
                    // insert, giving NUM 21.
                    int rows = 11;

                    for (int i = 9; i < CustomerDt.Rows.Count; i += 10)
                    {
                        rows += 10;

                        strSql.Append(" insert into FN_CRM_CUSTOMER_LINEJ");  
                        strSql.Append(" (ID, NUM, BILLID, SORT, CUSTOMERID ,UpdateDatetime)");  
                        strSql.Append(" values(newid(),");
                        strSql.AppendFormat("'{0}',", rows);
                        strSql.AppendFormat("'{0}',", SqlValue(Billid));
                        // Each inserted row starts with SORT 1.
                        strSql.AppendFormat("'{0}',","1");//写死1
                        strSql.AppendFormat("'{0}',", SqlValue(CustomerDt.Rows[i]["USERORTGT"].ToString()));
                        strSql.Append("getdate())");
                    }
                }           
            }                                                                                       

            // Runs the select text plus any inserts as one batch.
            int ds= OPenDBI(DBName).ExecSql(strSql.ToString());

            StringBuilder CountEtypeId = new StringBuilder();
            CountEtypeId.AppendFormat(" select top 1 ETYPEID,DATE from FN_CRM_REPORT_LINEJ order by DATE desc", SqlValue(Billid));   
            StringBuilder spnUserAll = new StringBuilder();
            spnUserAll.AppendFormat(" select distinct A.* from FN_CRM_REPORT_LINEJ A left join FN_CRM_CUSTOMER_LINEJ B "); 
            spnUserAll.AppendFormat(" on A.ID=B.CustomerID and B.Billid='{0}'", SqlValue(Billid));
            // Returns the newest report row, and etypeid and date are only overwritten when the
            // table has at least one row.
            DataTable dt = OPenDBI(DBName).GetTableAll(CountEtypeId.ToString());
            if (dt.Rows.Count > 0)
            {
                etypeid = dt.Rows[0]["ETYPEID"].ToString();
                date = dt.Rows[0]["DATE"].ToString();
            }
            // Returns every report row once, whether or not it has a planning row for this bill.
            DataTable dtCustomer = OPenDBI(DBName).GetTableAll(spnUserAll.ToString());
          
            return dtCustomer;
        }
        #endregion

        #region 计划客户设置
        /// <summary>
        /// 删除客户(拖动)
        /// </summary>
        /// <param name="customerid"></param>
        public override int DelCallPlanningCustomer(string billid, string customerid, string num, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // Only the row at SORT 1 of the given bill, customer and NUM is removed.
            strSql.AppendFormat("delete from FN_CRM_CUSTOMER_LINEJ where Billid='{0}' and CustomerID='{1}' and NUM='{2}' and SORT=1", SqlValue(billid), SqlValue(customerid), SqlValue(num));    
            int ds = OPenDBI(DBName).ExecSql(strSql.ToString());                                                           
            // The closing step runs only when the delete hit at least one row.
            if (ds > 0)
            {
                StringBuilder DelSrot = new StringBuilder();
                // Moves the remaining rows of the same NUM up by one to close the gap, e.g. SORT 2
                // and 3 become 1 and 2; the appended select then lists SORT for every row of the
                // bill.
                DelSrot.AppendFormat("update FN_CRM_CUSTOMER_LINEJ set SORT=SORT-1 where Billid='{0}' and NUM='{1}' and  SORT>1", SqlValue(billid), SqlValue(num));
                DelSrot.Append(" select SORT from FN_CRM_CUSTOMER_LINEJ where Billid='" + SqlValue(billid) + "'");

                DataTable dtsort = OPenDBI(DBName).GetTableAll(DelSrot.ToString());
                // When the bill has no rows left, a statement from the string table is run with
                // the bill id and a closing quote appended.
                if (dtsort.Rows.Count == 0)
                {
                    StringBuilder DelBill = new StringBuilder();
                    DelBill.Append(Helpers.StringTable.GetString(585399) + SqlValue(billid) + "'");
                    ds = OPenDBI(DBName).ExecSql(DelBill.ToString());
                }

            }

            // The delete count, or the count from that last statement if it ran.
            return ds;
        }
        #endregion
        
          /// <summary>
        /// 上移,下移(拖动)
        /// </summary>
        /// <param name="sort"></param>
        /// <param name="customerid"></param>
        public override int UpOrDown(string billid, int sort, string customerid, string newcustomerid, string operation, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            // With operation "up" and sort 3, customerid gets SORT 2 and newcustomerid gets SORT
            // 3, so the two customers swap places.
            if (operation == "up")//sort  和sort-1按照上限计算
            {
                strSql.AppendFormat("update FN_CRM_CUSTOMER_LINEJ set SORT='{1}' where CUSTOMERID='{0}' and Billid='{2}'", SqlValue(customerid), (sort - 1), SqlValue(billid));
                strSql.AppendFormat("update FN_CRM_CUSTOMER_LINEJ set SORT='{1}' where CUSTOMERID='{0}' and Billid='{2}'", SqlValue(newcustomerid), sort, SqlValue(billid));
            }
            else if (operation == "down")//sort  和sort+1按照下限计算
            {
                // With "down" and sort 3, customerid gets SORT 4 and newcustomerid gets SORT 3;
                // any other operation value leaves the batch empty.
                strSql.AppendFormat("update FN_CRM_CUSTOMER_LINEJ set SORT='{1}' where CUSTOMERID='{0}' and Billid='{2}'", SqlValue(customerid), (sort + 1), SqlValue(billid));
                strSql.AppendFormat("update FN_CRM_CUSTOMER_LINEJ set SORT='{1}' where CUSTOMERID='{0}' and Billid='{2}'", SqlValue(newcustomerid), sort, SqlValue(billid));

            }
            return OPenDBI(DBName).ExecSql(strSql.ToString());
        }
        #region 客户搜索
        /// <summary>
        /// 客户设置客户搜索框
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public override DataTable GetCusByLode(string strWhere, string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            //直接搜索---经销商类型
            strSql.AppendFormat(" select top 10 A.*,B.NUM,B.SORT,B.UpdateDatetime from FN_CRM_REPORT_LINEJ A left join FN_CRM_CUSTOMER_LINEJ B");
            // The BillID test sits in the WHERE clause, so only customers that already have a row
            // for this bill come back.
            strSql.AppendFormat(" on A.ID=B.CustomerID where A.CustomerType='经销商' and B.BillID='{0}' ", SqlValue(strWhere));
            DataTable Jtable = OPenDBI(DBName).GetTableAll(strSql.ToString());

            if (Jtable.Rows.Count > 0)
            {
                StringBuilder strInsert = new StringBuilder();
                if (Convert.ToBoolean(Jtable.Rows[0][Helpers.StringTable.GetString(581112)].ToString()))
                {
                    // As above, the loop runs at most once, and rows += 10 inside the call writes
                    // NUM 20.
                    int rows = 10;

                    for (int i = 9; i < Jtable.Rows.Count; i += 10)
                    {
                        strInsert.Append(" insert into FN_CRM_CUSTOMER_LINEJ");
                        strInsert.Append(" (ID, NUM, SORT, CUSTOMERID, BILLID ,UpdateDatetime)");
                        strInsert.Append(" values(newid(),");
                        strInsert.AppendFormat("'{0}',", rows += 10);
                        strInsert.AppendFormat("'{0}',", "1");//写死1 
                        strInsert.AppendFormat("'{0}',", SqlValue(Jtable.Rows[i]["USERORTGT"].ToString()));
                        strInsert.AppendFormat("'{0}',", SqlValue(strWhere));
                        strInsert.Append("getdate())");
                    }

                    // The inserts run as a separate batch before the list is read again.
                    OPenDBI(DBName).ExecSql(strInsert.ToString());
                }
            }

            StringBuilder strSql1 = new StringBuilder();
            strSql1.AppendFormat(" select top 10 A.*,B.NUM,B.SORT,B.UpdateDatetime from FN_CRM_REPORT_LINEJ A left outer join FN_CRM_CUSTOMER_LINEJ B");
            // Rereads up to 10 joined rows of the bill with no customer-type filter, so any rows
            // just inserted can appear.
            strSql1.AppendFormat(" on A.ID=B.CustomerID where B.BillID='{0}'", SqlValue(strWhere));
           
            return OPenDBI(DBName).GetTableAll(strSql1.ToString());           
        }


        /// <summary>
        /// 保存设置后的客户(拖动客户信息)
        /// </summary>
        /// <param name="sql"></param>                    
        public override int SaveCustomerLine(string sql, string DBName)
        {
            // Runs the caller's SQL text as given, with no quoting applied here.
            return OPenDBI(DBName).ExecSql(sql);
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so a value fits inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, which AppendFormat writes as empty text.
        /// </summary>
        private static string SqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
