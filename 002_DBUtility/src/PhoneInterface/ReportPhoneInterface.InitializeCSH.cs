/*
 * Reads row counts from a per-name SQLite helper to decide whether to run the
 * VELDEDEX_BasicDataRefresh procedure, return early, or call CYSync_VelmeLin. The remaining
 * methods build SELECT text for one table each and return the first table of the resulting data
 * set. When the caller's strWhere is non-empty, most of them put a cityid=@typeid condition in
 * front of it. Two overrides return an empty DataTable without querying. The unit query can also
 * be limited to a leading block of unit numbers.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;

namespace DBUtility.PhoneInterface
{
    partial class ReportPhoneInterface : BasePhoneInterface
    {

        ///初始化基础数据
        public bool InitializeCSH(string DbName, string typeid, string xiwamaxnumber)
        {
            StringBuilder strSql = new StringBuilder();
            StringBuilder strSql_bizlimittable = strSql.Append("select *from bizlimittable where 1=1 ");

            StringBuilder strSql_DefaultStockCargo = strSql.Append("select *from DefaultStockCargo where 1=1 ");

            StringBuilder strSql_DefaultStockCargo_limit = strSql.Append("select *from DefaultStockCargo where 1=1 ");

            StringBuilder strSql_TypeKWTypeCYbycityid = strSql.Append("select *from TypeKWTypeCYbycityid where 1=1 ");

            StringBuilder strSql_billbusinetype = strSql.Append("select *from billbusinetype where 1=1 ");
            // A count below 1 triggers the refresh procedure with the "typeid" pair and skips
            // every later check.
            if (SQLiteHelper.GetDbHelper(DbName).GetCount(strSql.ToString()) < 1)
            {
                string sql = "exec VELDEDEX_BasicDataRefresh";
                // The parameter array holds a name at index 0 and its value at index 1, here the
                // literals "typeid" and "1".
                string[] sql_param = new string[2];
                sql_param[0] = "typeid";
                sql_param[1] = "1";
                DataAccess.RunProcedure(sql, sql_param);
                return true;
            }
            else
            {
                // Setting Length to 0 empties the shared builder so the next count sees only the
                // kwtypecy text.
                strSql.Length = 0;
                StringBuilder strSql_kwtypecy = strSql.Append("select *from kwtypecy where 1=1 ");
                // When this count is below 1, the method ends without a refresh or a sync.
                if (SQLiteHelper.GetDbHelper(DbName).GetCount(strSql.ToString()) < 1)
                {
                    return true;
                }
                else
                {
                    strSql.Length = 0;
                    StringBuilder strSql_ptypecolorcy = strSql.AppendLine("select *from ptypecolorcy where 1=1 ");
                    // The ptypecolorcy count likewise ends the method early when it is below 1.
                    if (SQLiteHelper.GetDbHelper(DbName).GetCount(strSql.ToString()) < 1)
                    {
                        return true;
                    }
                    else
                    {
                        // A new builder starts the next group of statements instead of clearing
                        // the old one.
                        strSql = new StringBuilder();
                        StringBuilder strSql_ptypesizecy = strSql.Append("select *from ptypesizecy where 1=1 ");

                        StringBuilder strSql_ptypecomboid = strSql.Append("select *from ptypecomboid where 1=1 ");

                        StringBuilder strSql_ptypecy_validtime_temp = strSql.Append("select *from ptypecy where  1=1  ");

                        StringBuilder strSql_ptypecy = strSql.Append("select *from ptypecy where 1=1 ");

                        StringBuilder strSql_ptypecy_limit = strSql.Append("select ptypecy.* from [PTypeCY] ptypecy ");
                        StringBuilder strSql_ptypecy_limit1 = strSql.Append("select ptypecy.* from [PTypeCYbycityid] ptypecy ");

                        int count = SQLiteHelper.GetDbHelper(DbName).GetCount(strSql.ToString());
                        // The date is the current local date in four-digit year, month and day
                        // form joined by hyphens, written over the 1970-01-01 placeholder value.
                        StringBuilder strSql_validtime = strSql.Append("update ptypecy set validtime ='" + DateTime.Now.ToString("yyyy-MM-dd") + "' where validtime = '1970-01-01'");
                        int pun_count = SQLiteHelper.GetDbHelper(DbName).GetCount(strSql.ToString());

                        strSql = new StringBuilder();
                        StringBuilder strSql_ptypebarcodecy = strSql.Append("select *from ptypebarcodecy where 1=1 ");

                        StringBuilder strSql_disLastTime = strSql.Append("update controlinfo set value ='" + DateTime.Now.ToString("yyyy-MM-dd") + "' where key ='disLastTime'");

                        StringBuilder strSql_BillType = strSql.Append("select *from BillType where 1=1 ");

                        StringBuilder strSql_Acct = strSql.Append("select *from Acct where 1=1 ");

                        StringBuilder strSql_btypecy = strSql.Append("select *from btypecy where 1=1 ");

                        // If this last count is below 1, the same procedure runs with the pair
                        // "newcashier"/"1"; otherwise the sync runs.
                        if (SQLiteHelper.GetDbHelper(DbName).GetCount(strSql.ToString()) < 1)
                        {
                            string clearData = "exec VELDEDEX_BasicDataRefresh";
                            string[] clearData_param = new string[2];
                            clearData_param[0] = "newcashier";
                            clearData_param[1] = "1";
                            DataAccess.RunProcedure(clearData, clearData_param);
                            return true;
                        }
                        else
                        {
                            // The sync receives the database name and the literal "type.agc"; its
                            // result in b does not change the value returned.
                            bool b = CYSync_VelmeLin(DbName, "type.agc");

                            return true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a new empty table no matter what the arguments are, and never opens the
        /// database.
        /// </summary>
        public override DataTable GetKWTypeCYList(string DbName, string strWhere)
        {
            return new DataTable();
        }

        /// <summary>
        /// Also returns an empty table without any query.
        /// </summary>
        public override DataTable GetPTypeKWTypeCYList(string DbName, string strWhere)
        {
            return new DataTable();
        }

        public override DataTable GetPTypeDefaultStockCargoCYList(string DbName, string strWhere)
        {
            // Non-empty caller text is placed after "where 1=1" behind the city condition, so it
            // must begin with a connector such as "and", for example "and x=1" gives "where 1=1
            // and cityid=@typeid and x=1 ".
            if (!string.IsNullOrEmpty(strWhere))
            {
                strWhere = @" and cityid=@typeid " + strWhere + " ";
            }
            else
            {
                strWhere = @"";

            }

            string sql = $"select *from PTypeDefaultStockCargoCYHW where 1=1  {strWhere}";

            // Only the first table of the returned data set is handed back.
            return SQLiteHelper.GetDbHelper(DbName).ExecuteDataSet(sql).Tables[0];
        }



        public DataTable GetBillBusineTypeCYList(string DbName, string strWhere)
        {

            // strWhere is not used, so the whole table is returned.
            string sql = "select *from billbusinetypecy ";
            return SQLiteHelper.GetDbHelper(DbName).ExecuteDataSet(sql).Tables[0];
        }

        public override DataTable GetPTypeCYList(string DbName, string strWhere)
        {

            if (!string.IsNullOrEmpty(strWhere))
            {

                // Here the condition opens its own WHERE, so caller text must follow
                // cityid=@typeid with a connector; empty input selects every row.
                strWhere = $" where cityid=@typeid {strWhere}";
            }
            else
            {
                strWhere = "";
            }
            string sql = $"select *from ptypecy {strWhere} ";
            return SQLiteHelper.GetDbHelper(DbName).ExecuteDataSet(sql).Tables[0];
        }

        /// <summary>
        /// 商品单位
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public override DataTable GetPTypeUnitCYList(string DbName, string strWhere)
        {

            // Passing null as the index leaves out the unit-number limit.
            return GetPTypeUnitCYList(DbName, strWhere, null);

        }

        /// <summary>
        /// A null index gives a plain select with an optional city filter; a value adds a limit on
        /// which unit numbers are selected.
        /// </summary>
        public DataTable GetPTypeUnitCYList(string DbName, string strWhere, int? index)
        {
            string unitcysql = string.Empty;
            string state = string.Empty;
            string strWhere1 = string.Empty;

            if (!string.IsNullOrEmpty(strWhere))
            {
                strWhere = $@" and cityid=@typeid {strWhere}";
                strWhere1 = $@" and cityid=@typeid {strWhere}";

            }
            // The limit adds "left " after the table name and a clause that keeps rows whose
            // unitno is among the first index*400 values in unitno order.
            if (index.HasValue)
            {
                state = "left ";
                string[] strings = new string[5];
                strings[0] = @" WHERE  cityid = @typeid and unitno in (SELECT top ";
                // For example, index 2 gives top 800 and index 0 gives top 0; HasValue guarantees
                // num is not null here.
                int? num = index * 400;
                strings[1] = num.ToString();
                strings[2] = " unitno from unitcy ";
                strings[3] = strWhere1;
                strings[4] = " order by unitno)";
                unitcysql = string.Concat(strings);
            }

            // With a null index and empty strWhere, the text reduces to "select *from unitcy  ",
            // with no filter.
            string sql = "select *from unitcy " + state + " " + strWhere + unitcysql;
            return SQLiteHelper.GetDbHelper(DbName).ExecuteDataSet(sql).Tables[0];
        }

        public override DataTable GetPTypeBarCodeCYList(string DbName, string strWhere)
        {
            // No else branch is needed because C# concatenation treats a null string as empty, so
            // null input leaves only "where 1=1".
            if (!string.IsNullOrEmpty(strWhere))
            {

                strWhere = @" and cityid=@typeid " + strWhere + " ";
            }

            string sql = "select *from ptypebarcodecy where 1=1 " + strWhere + " ";
            return SQLiteHelper.GetDbHelper(DbName).ExecuteDataSet(sql).Tables[0];
        }



        /// <summary>
        /// 客户
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public override DataTable GetBTypeCYList(string DbName, string strWhere)
        {
            if (!string.IsNullOrEmpty(strWhere))
            {

                // A null or empty filter becomes "" so the select returns every row of Btypecy.
                strWhere = $@" WHERE cityid=@typeid {strWhere}";
            }
            else
            {
                strWhere = "";
            }

            String sql = $"select *from Btypecy {strWhere}";

            return SQLiteHelper.GetDbHelper(DbName).ExecuteDataSet(sql).Tables[0];
        }
        /// <summary>
        /// 营业员
        /// </summary>
        /// <param name="DbName"></param>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public override DataTable GetEmployeeCYList(string DbName, string strWhere)
        {
            if (!string.IsNullOrEmpty(strWhere))
            {
                // The employee query follows the same pattern: with caller text it starts a WHERE
                // on cityid=@typeid, and without it every row is returned.
                strWhere = $@" WHERE cityid=@typeid {strWhere}";
            }
            else
            {
                strWhere = "";

            }
            string sql = $"select *from employeecy {strWhere} ";
            return SQLiteHelper.GetDbHelper(DbName).ExecuteDataSet(sql).Tables[0];
        }
    }
}
