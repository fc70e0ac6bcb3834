/*
 * Prepares and pages through two kinds of promotion working tables, one for no-stock promotions
 * and one for gift schemes, in a shared database. Each public override follows the same order. It
 * first calls its create method, which runs a check query and issues DDL unless the result equals
 * a fixed literal. If the customer list is non-empty, it then calls a fill method that turns the
 * comma-separated list into SQL and executes it. Last, it runs a paged select and a count query
 * filtered by bill id, bill type and user id. All SQL text comes from Lookups.LiteralStrings by
 * numeric key and is joined or formatted here.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 自主研发版：ERPV3_II_Top_98_3_基本版
    /// </summary>
    internal partial class ERPV3DravoZo_98_3 : BaseWEBEditionName
    {
        /// <summary>
        /// 创建促销品临时库存表
        /// </summary>
        /// <returns></returns>
        public Boolean CreatPromoStock(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            string ip = "0";
            string checkSql = Lookups.LiteralStrings.GetString(708410);
            // Convert.ToString turns a null or DBNull scalar into an empty string, so either case
            // falls through to the creation branch.
            ip = Convert.ToString(SqlHelper.GetSingle(DBName, checkSql));
            // When the check result equals this fixed literal, the table is treated as present and
            // no DDL runs.
            if ("203.0.113.2" == ip)
            {
                return true;
            }
            else
            {
                strSql = new StringBuilder();
                // The nine fragments are appended in this order into one batch, so reordering or
                // dropping one changes the statement sent.
                strSql.Append(Lookups.LiteralStrings.GetString(708550));
                strSql.Append(Lookups.LiteralStrings.GetString(696378));
                strSql.Append(Lookups.LiteralStrings.GetString(696465));
                strSql.Append(Lookups.LiteralStrings.GetString(708635));
                strSql.Append(Lookups.LiteralStrings.GetString(696649));
                strSql.Append(Lookups.LiteralStrings.GetString(708722));
                strSql.Append(Lookups.LiteralStrings.GetString(696817));
                strSql.Append(Lookups.LiteralStrings.GetString(696912));
                strSql.Append(Lookups.LiteralStrings.GetString(697062));

                // The affected-row count is ignored. The method returns true whenever ExecuteSql
                // returns, and any exception from it reaches the caller, because nothing here
                // catches it.
                Int32 retQ45 = SqlHelper.ExecuteSql(DBName, strSql.ToString());
                return true;
            }
        }
        /// <summary>
        /// 无库存促销
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public Boolean GetNotStock(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {
            // Any parsing or execution failure below is swallowed and reported as false.
            try
            {        
                    string reStr = btypeid;
                    // Each comma-separated entry is expected to hold a ':' with the id before it;
                    // for example "A:1,B:2" yields the ids "A" and "B".
                    string[] strr = reStr.Split(new char[] { ',' });
                    var strs = "";
                    // The prefix is built from nine parts. The bill id, user id and bill type pass
                    // through EscapeSqlLiteral, and they are interleaved with lookup fragments and
                    // today's date as yyyyMMdd.
                    var Str = new String[9];
                    Str[0] = Lookups.LiteralStrings.GetString(1755497);
                    Str[1] = EscapeSqlLiteral(billNid);
                    Str[2] = " and TypeUseruuID='";
                    Str[3] = EscapeSqlLiteral(TypeUseruuID);
                    Str[4] = Lookups.LiteralStrings.GetString(190214);
                            
                    DateTime Date=DateTime.Now;
                    Str[5] = Date.ToString("yyyyMMdd");
                    Str[6] = Lookups.LiteralStrings.GetString(190214);
                    Str[7] = EscapeSqlLiteral(BillType);
                    Str[8] = Lookups.LiteralStrings.GetString(1755735);
                    strs = string.Join("",Str);

                    for (int i = 0; i < strr.Length; i += 1)
                    {                       
                        // An entry with no ':' makes IndexOf return -1, so Substring throws
                        // ArgumentOutOfRangeException and the catch returns false. An entry such
                        // as ":5" gives an empty id.
                        var re = strr[i].Substring(0, strr[i].IndexOf(':'));
                        if ("" == re)
                        {                          
                            // An empty id is replaced by 0 in the fragment.
                            strs += string.Format(Lookups.LiteralStrings.GetString(449832), 0);
                        }
                        else
                        {
                            // Only the entry at index 1 uses template 709185's alternative. For
                            // "A:1,B:2,C:3", A and C use 709185 and B uses 709112.
                            if (i == 1)
                            {
                                strs += string.Format(Lookups.LiteralStrings.GetString(709112), re);
                            }
                            else
                            {
                            strs += string.Format(Lookups.LiteralStrings.GetString(709185), re);
                            }
                        }
                    }

                    // The prefix and all per-entry fragments run as a single batch.
                    int retQ45 = SqlHelper.ExecuteSql(DBName, strs);
                    return true;
            
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 无库存促销信息
        /// </summary>
        /// <param name="btypeid">客户id</param>
        /// <param name="billNid">源单</param>
        /// <returns>datatable</returns>
        public override DataTable GetPromoStock(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
        {
            // The table must exist before the fill and page queries run. The create result is not
            // checked.
            Boolean GoodsClass = this.CreatPromoStock(DBName);//创建临时表

            // A null or empty customer list skips the fill step, but the page and count queries
            // still run.
            if (string.IsNullOrEmpty(btypeid) == false)
            {
                Boolean oScCheckInStockDetail = this.GetNotStock(btypeid, billNid, DBName, BillType, TypeUseruuID);//赠送表格        
            }

            string Select = Lookups.LiteralStrings.GetString(2218547);
            object[] args = new object[5];
            // The bounds are page+1 and page+pagesize. For example, page=20 and pagesize=10 give
            // 21 and 30, and page=0 gives 1 and 10.
            args[0] = page + 1;
            args[1] = page + pagesize;
            args[2] = billNid;
            args[3] = BillType;
            args[4] = TypeUseruuID;
            string strsql = string.Format(Select, args);
            
            string Selectcount = string.Format(Lookups.LiteralStrings.GetString(2219659), billNid, BillType, TypeUseruuID);

            // The unboxing cast needs a boxed Int32. A null scalar throws NullReferenceException,
            // another numeric type throws InvalidCastException, and neither is caught here.
            count = (int)SqlHelper.GetSingle(DBName, Selectcount);

            // Only the first table of the returned DataSet is used.
            return SqlHelper.Query(DBName, strsql).Tables[0];
        }
        #region 赠品方案
        /// <summary>
        /// 创建赠品方案临时库存表
        /// </summary>
        /// <returns></returns>
        public Boolean CreatePromoPtype(string DBName)
        {
            StringBuilder strSql = new StringBuilder();
            string ip = "0";
            // Uses the same check pattern as CreatPromoStock with a different check query.
            string checkSql = Lookups.LiteralStrings.GetString(711496);
            ip = Convert.ToString(SqlHelper.GetSingle(DBName, checkSql));
            if ("203.0.113.2" == ip)
            {
                return true;
            }
            else
            {
                strSql = new StringBuilder();
                // Fifteen fragments make up the DDL. Keys 696378, 696465, 696817, 696912 and
                // 697062 are shared with CreatPromoStock, so editing those lookup entries changes
                // both tables.
                strSql.Append(Lookups.LiteralStrings.GetString(711636));
                strSql.Append(Lookups.LiteralStrings.GetString(696378));
                strSql.Append(Lookups.LiteralStrings.GetString(696465));
                strSql.Append(Lookups.LiteralStrings.GetString(711721));
                strSql.Append(Lookups.LiteralStrings.GetString(711802));
                strSql.Append(Lookups.LiteralStrings.GetString(711885));
                strSql.Append(Lookups.LiteralStrings.GetString(711972));
                strSql.Append(Lookups.LiteralStrings.GetString(712057));
                strSql.Append(Lookups.LiteralStrings.GetString(712144));
                strSql.Append(Lookups.LiteralStrings.GetString(712231));
                strSql.Append(Lookups.LiteralStrings.GetString(712312));
                strSql.Append(Lookups.LiteralStrings.GetString(2220345));
                strSql.Append(Lookups.LiteralStrings.GetString(696817));
                strSql.Append(Lookups.LiteralStrings.GetString(696912));
                strSql.Append(Lookups.LiteralStrings.GetString(697062));

                Int32 retQ45 = SqlHelper.ExecuteSql(DBName, strSql.ToString());
                return true;
            }
        }
        /// <summary>
        /// 赠品方案
        /// </summary>
        /// <param name="btypeid"></param>
        /// <param name="DBName"></param>
        /// <returns></returns>
        public Boolean GetPeriodPromotion(string btypeid, string billNid, string DBName, string BillType, string TypeUseruuID)
        {

            try
            {
                string before = btypeid;
                string[] strr = before.Split(new char[] { ',' });
                string str = string.Empty;
                for (int i = 0; i < strr.Length; i+=1)
                {
                    string strb = strr[i];
                    // IndexOf is -1 when there is no colon and 0 when the colon comes first; both
                    // keep the whole entry. "7" stays "7", ":7" stays ":7", and "7:x" becomes "7".
                    if (strr[i].IndexOf(':') <= 0)
                    {
                        strb = strr[i];
                    }
                    else
                    {
                        strb = strr[i].Substring(0, strr[i].IndexOf(':'));
                    }
                    string re = strb;
                    if ("" == re)
                    {
                        // An empty id, such as from an entry "7," leaving a trailing empty item,
                        // is formatted with 0.
                        str += string.Format(Lookups.LiteralStrings.GetString(682807), 0);
                    }
                    else
                    {
                        // Here the first entry uses template 1758831 and every later one uses
                        // 2220426. For "1,2", 1 goes through the first and 2 through the second.
                        if (i == 0)
                        {
                            str += string.Format(Lookups.LiteralStrings.GetString(1758831), re);
                        }
                        else
                        {
                            str += string.Format(Lookups.LiteralStrings.GetString(2220426), re);
                        }
                    }
                   
                }

                // The accumulated id fragment fills placeholder {0}. The bill id, user id,
                // yyyyMMdd date and bill type fill {1} to {4}.
                string template = Lookups.LiteralStrings.GetString(2220523);
                DateTime Date = DateTime.Now;
                object[] ss = new object[5];
                ss[0] = str;
                ss[1] = billNid;
                ss[2] = TypeUseruuID;
                ss[3] = Date.ToString("yyyyMMdd");
                ss[4] = BillType;
                string sql = string.Format(template, ss);
                int retQ45 = SqlHelper.ExecuteSql(DBName, sql);
                // Unlike GetNotStock, success requires at least one affected row, so a batch
                // touching zero rows returns false.
                return retQ45 > 0;

            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 赠品方案信息
        /// </summary>
        /// <param name="btypeid">客户id</param>
        /// <param name="billNid">源单</param>
        /// <returns>datatable</returns>
        public override DataTable GetPromoPtype(string btypeid, string billNid, int pagesize, int page, ref int count, string DBName, string BillType, string TypeUseruuID)
        {
            // Same create-fill-query order as GetPromoStock, and neither boolean result is
            // checked.
            Boolean GoodsClass = this.CreatePromoPtype(DBName);//创建临时表

            if (string.IsNullOrEmpty(btypeid) == false)
            {
                Boolean oScCheckInStockDetail = this.GetPeriodPromotion(btypeid, billNid, DBName, BillType, TypeUseruuID);//赠送表格        
            }

            string Select = Lookups.LiteralStrings.GetString(714520);
            object[] args = new object[5];
            args[0] = page + 1;
            args[1] = page + pagesize;
            args[2] = billNid;
            args[3] = BillType;
            args[4] = TypeUseruuID;
            string strsql = string.Format(Select, args);
            
            // The count query takes the same three filter values that fill {2} to {4} of the page
            // query.
            string Selectcount = string.Format(Lookups.LiteralStrings.GetString(715766), billNid, BillType, TypeUseruuID);

            // Fails with the same unboxing rule as in GetPromoStock if the scalar is not a boxed
            // Int32.
            count = (int)SqlHelper.GetSingle(DBName, Selectcount);

            return SqlHelper.Query(DBName, strsql).Tables[0];
        }
        #endregion
    }
}
