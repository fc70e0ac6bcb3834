/*
 * Runs the per-employee sales and collection report through a stored procedure, summing its value
 * columns into the caller's ref strings. It also builds a query that lists the type IDs from a
 * comma-separated list that have no stock row for a given org code. Both queries use the ERP
 * connection, and the ad hoc query runs its values through the quote-doubling helper.
 */
using Model.JsonClass;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DBUtility.PhoneInterface
{
    internal partial class ERPA8Top_98_3 : BasePhoneInterface
    {
        /// <summary>
        /// Fills the three ref strings with column totals. Any exception returns an empty table and
        /// skips the total assignments, so the ref strings keep their incoming values.
        /// </summary>
        public override DataTable GetEmpSaleCollectionReport(EmpSaleCollectionReportModel escrm,
            ref string SumSaleTotal, ref string SumCollectionTotal, ref string SumARTotal)
        {
            var dt = new DataTable();
            try
            {
                IDataParameter[] parameters ={
                      new SqlParameter("@OrgCode",escrm.OrgCode),
                      new SqlParameter("@BeginDate",escrm.BeginDate),
                      new SqlParameter("@EndDate",escrm.EndDate),
                      new SqlParameter("@StockCode1",escrm.StockCode1),   
                      new SqlParameter("@StockCode2",escrm.StockCode2),   
                      new SqlParameter("@ClientCode",escrm.ClientCode),   
                      new SqlParameter("@Userno",escrm.Userno),
                      new SqlParameter("@OperationID",StringHelper.IsNullOrEmpty(escrm.OperationID)?"":escrm.OperationID)   
                };
                dt = SQLHelper.ExecuteDataTable(GetERPConnection(), "PSaleCollectionReportByEmpTop_98", parameters);
                decimal saletotal = 0, artotal = 0, collectiontotal = 0;
                saletotal = 0;
                collectiontotal = 0;
                artotal = 0;
                if (dt.Rows.Count> 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i = i + 1)
                    {
                        // Each cell is converted via ToString, so a DBNull cell becomes an empty
                        // string and Convert.ToDecimal throws, sending control to the catch.
                        saletotal = saletotal + Convert.ToDecimal(dt.Rows[i]["Value"].ToString());
                        // The collection total counts both current and earlier collections: a row
                        // with 100 and 20 adds 120.
                        collectiontotal = collectiontotal + (Convert.ToDecimal(dt.Rows[i]["CollectionValue"].ToString()) + Convert.ToDecimal(dt.Rows[i]["PreCollectionValue"].ToString()));
                        artotal = artotal + Convert.ToDecimal(dt.Rows[i]["ArValue"].ToString());                         
                    }
                }
                // With no rows, all three totals come out as "0".
                SumSaleTotal = saletotal.ToString();
                SumARTotal =  artotal.ToString();
                SumCollectionTotal = collectiontotal.ToString();

                return dt;
            }
            catch (Exception)
            {
                return new DataTable();
            }
             
        }
        public override DataTable GetPTypeStockQty(GetPTypeStockQtyObject back)
        {
            // Doubles quotes first, then turns A,B into 'A','B' for the IN list.
            back.IFSQL = "'" + EscapeSqlValue(back.IFSQL).Replace(",", "','") + "'";
            string typestr = string.Empty;

            if (back.PriceType == "")
            {
                typestr = "";
            }
            else
            {
                typestr = "";
            }
            string sqlstr = "";
            // ChangeFlag must parse as a boolean; the same value is then matched against PormType
            // with LIKE.
            if (Convert.ToBoolean(back.ChangeFlag))
            {
                sqlstr = string.Format("select PType.TypeID from PType where PType.TypeID in ({0}) " + typestr + " and PType.TypeID not in(select typeid from PStock where 1=1 and PStock.MediumStock='{1}' and PormType like '%{2}%')", back.IFSQL, EscapeSqlValue(back.OrgCode), EscapeSqlValue(back.ChangeFlag));
            }
            else
            {
                sqlstr = string.Format("select PType.TypeID from PType where PType.TypeID in ({0}) " + typestr + " and PType.TypeID not in(select typeid from PStock where 1=1 and PStock.Stock='{1}')", back.IFSQL, EscapeSqlValue(back.OrgCode));
            }

            return SQLHelper.ExecuteDataSet(GetERPConnection(), sqlstr).Tables[0];
        }

        private static string EscapeSqlValue(object value)
        {
            // Null becomes an empty string; each single quote is doubled so the value stays inside
            // its quoted literal.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
    }
}
