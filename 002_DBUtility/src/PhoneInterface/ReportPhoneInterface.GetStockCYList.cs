/*
 * Builds SQL text for phone report lookups, runs it against the database named by the caller
 * through SqlHelper's CY helpers, and returns the rows as DataTables. The stock and department
 * lists add a fixed SortID filter in front of condition text supplied by the caller. Most other
 * queries use statement text fetched from StringTable by numeric key. GetGoodsstocksCYList runs
 * GoodsStocksCY on the same database before its own query. Several overrides return an empty
 * DataTable or null without querying, and IsMonthProc reports any failure as false.
 */
using System;
using System.Linq;
using System.Text;

using System.Data;
using System.Data.SqlClient;
using Model;
using DBUtility.PhoneInterface;
using Newtonsoft.Json;
using Support;

namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface : BasePhoneInterface
    {
        /// <summary>
        /// 获取仓位列表，带过滤
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public override DataTable GetStockCYList(string DbName, string strWhere)
        {
            // strWhere must not be null, because Trim is called on it. For example,
            // "stock.StockID='01'" becomes " and stock.SortID in ('0','1') and
            // stock.StockID='01'".
            if (strWhere.Trim().Length == 0)
            {
                strWhere = " and stock.SortID in ('0','1')";
            }
            else
            {
                strWhere = " and stock.SortID in ('0','1') and " + strWhere;
            }

            // The caller's condition comes after the fixed where clause, so it must be a bare
            // boolean expression with no leading "and". Because of the left join, a stock with no
            // matching type is still returned, with a null SortName.
            string sqlCmdText = @" select StockType.SortName as SortName ,stock.StockID,stock.StockName,stock.ParentStockID,stock.SortID  
                                     from dbo.Gk_Stock stock 
                                     left join dbo.Gk_StockType StockType on stock.SortID=StockType.SortID
                                    where deleted=0 and ShopInvisable=0  " + strWhere;

            return SqlHelper.GetDataTableCY(SqlHelper.ConnectionStringCY(DbName), sqlCmdText);
        }

        /// <summary>
        /// 获取部门列表，带过滤
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public override DataTable GetDepartmentCYList(string DbName, string strWhere)
        {
            // Uses the same pattern as the stock list, but only SortID '4' qualifies, and there is
            // no ShopInvisable filter in the query below.
            if (strWhere.Trim().Length == 0)
            {
                strWhere = " and stock.SortID='4' ";
            }
            else
            {
                strWhere = " and stock.SortID='4'  and " + strWhere;
            }

            string sqlCmdText = @" select StockType.SortName as SortName ,stock.StockID,stock.StockName,stock.ParentStockID,stock.SortID  
                                     from dbo.Gk_Stock stock 
                                     left join dbo.Gk_StockType StockType on stock.SortID=StockType.SortID
                                    where deleted=0  " + strWhere;
            return SqlHelper.GetDataTableCY(SqlHelper.ConnectionStringCY(DbName), sqlCmdText);
        }

        /// <summary>
        /// 获取品牌左侧资料树
        /// </summary>
        /// <param name="DbName"></param>
        public void GoodsStocksCY(string DbName)
        {
            // Executes a non-query statement, taken from StringTable, against the database
            // selected by DbName.
            string func = string.Format(StringTable.GetString(5333804));
            int i = SqlHelper.ExecuteSqlCY(SqlHelper.ConnectionStringCY(DbName), func);
        }

        public override DataTable GetGoodsstocksCYList(string DbName, string strWhere)
        {
            // GoodsStocksCY finishes on the same database before the select below runs. strWhere
            // has no effect on the query.
            GoodsStocksCY(DbName);
            string sqlCmdText = StringTable.GetString(5338854);
            return SqlHelper.GetDataTableCY(SqlHelper.ConnectionStringCY(DbName), sqlCmdText);
        }

        public DataTable GetBelrator_CommentCYList(string DbName, string strWhere)
        {
            // The statement text is fixed, and strWhere is not applied.
            string sqlCmdText = StringTable.GetString(5340064);
            return SqlHelper.GetDataTableCY(SqlHelper.ConnectionStringCY(DbName), sqlCmdText);
        }

        public DataTable GetWorkShopCYList(string DbName, string strWhere)
        {
            string sqlCmdText = StringTable.GetString(5341009);
            return SqlHelper.GetDataTableCY(SqlHelper.ConnectionStringCY(DbName), sqlCmdText);
        }

        public override DataTable GetCargoInfoCYList(string DbName, string strWhere)
        {
            // Returns a table with no columns and no rows rather than null.
            return new DataTable();
        }

        public override DataTable GetBrandInfoCYList(string DbName, string strWhere)
        {
            // A null or empty filter selects one fixed fragment. Otherwise the caller's text is
            // wrapped between a prefix and a suffix fragment, so "x" becomes prefix + "x" +
            // suffix. The result is appended to the base query.
            if (string.IsNullOrEmpty(strWhere))
            {
                strWhere = StringTable.GetString(5341316);
            }
            else
            {
                strWhere = StringTable.GetString(5341275) + strWhere + StringTable.GetString(7386);
            }

            string sqlCmdText = StringTable.GetString(5341355) + strWhere;
            return SqlHelper.GetDataTableCY(SqlHelper.ConnectionStringCY(DbName), sqlCmdText);
        }

        public override DataTable GetBelratorVipCardInfoCYList(string DbName, string strWhere)
        {
            return new DataTable();
        }

        public override DataTable GetSTypeCYList(string DbName, string strWhere)
        {
            return new DataTable();
        }

        /// <summary>
        /// Static, so it can be called without an instance. It runs fixed statement text and
        /// ignores strWhere.
        /// </summary>
        public static DataTable GetBelrator_BillUserFieldItemCYList(string DbName, string strWhere)
        {
            string sqlCmdText = string.Format(StringTable.GetString(5342041));
            return SqlHelper.GetDataTableCY(SqlHelper.ConnectionStringCY(DbName), sqlCmdText);
        }

        public string GetSaleItemIDAndName(string billType, string DBName, ref string strSaleItemIDField)
        {
            string result = "";
            // A null billType is treated as empty, and single quotes are doubled so the value
            // stays inside a quoted SQL literal: "O'B" becomes "O''B".
            string sqlCmdText = StringTable.GetString(5504949) + (billType ?? string.Empty).Replace("'", "''") + StringTable.GetString(5505155);
            DataTable dt = SqlHelper.GetDataTableCY(SqlHelper.ConnectionStringCY(DBName), sqlCmdText);
            // With no rows, the method returns an empty string and leaves strSaleItemIDField as
            // the caller passed it.
            if (dt.Rows.Count > 0)
            {
                string column = StringTable.GetString(936129);
                if (!string.IsNullOrEmpty(dt.Rows[0][column].ToString()))
                {
                    // Both outputs are set only when the lowercased column value contains the
                    // looked-up fragment. Otherwise the result stays empty.
                    if (dt.Rows[0][column].ToString().ToLower().Contains(StringTable.GetString(5505307)))
                    {
                        // Overwrites the caller's ref field with a fixed prefix followed by the
                        // raw column text.
                        strSaleItemIDField = StringTable.GetString(248) + dt.Rows[0][column].ToString();

                        object idValue = dt.Rows[0][column];
                        string idText;
                        if (idValue == null)
                        {
                            idText = null;
                        }
                        else
                        {
                            idText = idValue.ToString();
                        }
                        // Each piece of the result wraps the column text between two StringTable
                        // fragments.
                        result = result + StringTable.GetString(5505322) + idText + StringTable.GetString(5505337);

                        object nameValue = dt.Rows[0][column];
                        string nameText;
                        if (nameValue == null)
                        {
                            nameText = null;
                        }
                        else
                        {
                            nameText = nameValue.ToString();
                        }
                        result = result + StringTable.GetString(5505366) + nameText + StringTable.GetString(5505794);
                    }
                }
            }
            return result;
        }

        public override DataTable GetManufactureBillQueryOfBillList(Model.JsonClass.GetManufactureBillQueryOfBillList Model)
        {
            // Returns null rather than an empty table, so callers must check for null before using
            // Rows.
            return null;
        }

        public override DataTable GetManufactureBillQueryOfBillHead(Model.JsonClass.GetManufactureBillQueryOfBillHead Model)
        {
            return null;
        }

        public override DataTable GetManufactureBillQueryOfBillBody(Model.JsonClass.GetManufactureBillQueryOfBillBody Model)
        {
            return null;
        }

        public override DataTable SubmitPickBillData(Model.JsonClass.SubmitPickBillData Model)
        {
            return null;
        }

        public override DataTable SubmitCompletionBillData(Model.JsonClass.SubmitCompletionBillData Model)
        {
            return null;
        }

        public override bool IsMonthProc(string DbName, Model.JsonClass.Billndex Model, string EditionName)
        {
            // Starts as false, so any path that does not match explicitly answers false.
            bool result = false;
            string sqlCmdText = string.Empty;
            DataTable dt = new DataTable();
            sqlCmdText = StringTable.GetString(5505823);
            try
            {
                SqlParameter[] parameters = new SqlParameter[1];
                // The whole model is serialized to JSON with Newtonsoft and sent as the single
                // named parameter. It goes in as a value, not as part of the command text.
                parameters[0] = new SqlParameter(StringTable.GetString(4095052), JsonConvert.SerializeObject(Model));
                dt = SqlHelper.GetDataTableCY(SqlHelper.ConnectionStringCY(DbName), sqlCmdText, parameters);
                if (dt.Rows.Count > 0)
                {
                    // Returns true only when the first cell of the first row, read as text, equals
                    // the looked-up string. An empty result or any other value gives false.
                    if (dt.Rows[0][0].ToString() == StringTable.GetString(913))
                    {
                        result = true;
                    }
                }
            }
            catch (Exception)
            {
                // A connection, SQL or conversion failure looks the same to callers as a negative
                // answer.
                result = false;
            }
            return result;
        }

        public override DataTable GetBTypeBrandYSTotal(Model.JsonClass.BTypeBrandYSTotal uPback)
        {
            // Placeholder that returns an empty table without querying.
            return new DataTable();
        }

        public override DataTable GetBTypeBrandYSArApTotalDetail(Model.JsonClass.BTypeBrandYSArApTotalDetail uPback, ref string beforeTotal, ref int count, int pageSize, int pageIndex)
        {
            // beforeTotal and count keep whatever values the caller passed, since nothing assigns
            // them.
            return new DataTable();
        }

        public override DataTable GetBTypeBrandYSArApTotal(Model.JsonClass.BTypeBrandYSArApSumTotal uPback, ref string SumBeforeTotal, ref string SumAddTotal, ref string SumReduceTotal, ref string SumTotal, ref int count, int pageSize, int pageIndex)
        {
            // All the ref sums and count are left unchanged, and the returned table has no
            // columns.
            return new DataTable();
        }

        public override DataTable GetBTypeARAPTotalBalance(string dbName, string loginID, string sTypeID_, string bTypeID_)
        {
            // Only bTypeID_ fills the {0} slot, with quotes doubled and null treated as empty.
            // dbName only selects the connection.
            string sqlCmdText = string.Format(StringTable.GetString(5506291), (bTypeID_ ?? string.Empty).Replace("'", "''"));
            return SqlHelper.GetDataTableCY(SqlHelper.ConnectionStringCY(dbName), sqlCmdText);
        }
    }
}
