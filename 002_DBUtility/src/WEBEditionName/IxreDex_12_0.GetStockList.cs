/*
 * Fills a stock table from the named database, choosing between two paths on a request flag. One
 * path runs unparameterised SQL and leaves Total untouched; the other counts matching rows into
 * Total, then fetches one page, with both queries sharing one filter fragment and one parameter
 * array.
 */
using System.Linq;
using BaseHash;
using System.Data;
using System.Data.SqlClient;
using DBUtility.WEBEditionName;
using static Model.Belrator_Select_Model;

namespace DBUtility.WEBEditionName
{
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        public override DataTable GetStockList(StockListModel data, ref int Total, string DBName)
        {
            DataTable dt = new DataTable();

            string sql = "";

            if (data.CheckUseCompanyCode == SQLNo.Sql1165570)
            {
                sql = SQLHH.GetSql(SQLNo.Sql3401038, new object[SQLMenu.Int204448]);

                dt = DBOperate.FindDB(DBName, sql, SQLMenu.Table204452);

            }
            else
            {
                SqlParameter[] parameters = new SqlParameter[SQLMenu.Int204456];
                // The shop code is wrapped on both sides with the same constant before binding.
                parameters[SQLMenu.Int204460] = new SqlParameter(SQLNo.Sql1166599, string.Concat(SQLNo.Sql27686, data.CompanyShopCode, SQLNo.Sql27686));
                // A null or empty directory falls back to a constant default.
                parameters[SQLMenu.Int204464] = new SqlParameter(SQLNo.Sql38955, string.IsNullOrEmpty(data.CheckUseDirectory) ? SQLNo.Sql38968 : data.CheckUseDirectory);
                string sqltoold = "";
                // The ternary maps an empty shop code to 1, otherwise 0, and compares that with a
                // constant to pick the filter fragment.
                if ((string.IsNullOrEmpty(data.CompanyShopCode) ? 1 : 0) == SQLMenu.Int204468)
                {
                    sqltoold = string.Concat(sqltoold, SQLNo.Sql3401694);
                }
                else {
                    sqltoold = string.Concat(sqltoold, SQLNo.Sql1172391);
                
                }
                string strCmpString = string.Concat(SQLNo.Sql3401876, sqltoold);

                DataTable dts = DBOperate.FindDB(DBName, strCmpString, parameters, SQLMenu.Table204472);

                // Total is one cell of the count result, cast straight to int.
                Total = (int)dts.Rows[SQLMenu.Int204476][SQLMenu.Int204480];

                // Rows skipped equal (PageIndex minus a constant) times PageSize, so each next
                // page moves on by PageSize rows.
                sql = SQLHH.GetSql(SQLNo.Sql3402282, sqltoold, data.PageSize, (data.PageIndex - SQLMenu.Int204484) * data.PageSize);
                dt = DBOperate.FindDB(DBName, sql, parameters, SQLMenu.Table204488);
            }
            return dt;
        }
    }

}
