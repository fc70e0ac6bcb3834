/*
 * Data-access overrides that each open a DbHelperSQL for the named database through Web_Query and
 * return query results. Permissions runs a count query and maps the first cell to one of three
 * lookup codes. The five promo-rule readers each filter one view by bill number. The two Belrator
 * list readers follow the same two-query pattern: they build SQL from the export module type,
 * count the rows into the ref argument, then fetch one ordered page. OrderByClause rebuilds the
 * caller's sort text from quoted identifiers before it is appended to that page query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DBUtility;
using static Model.Web_Query;

namespace DBUtility.WEBEditionName
{
    partial class ERPA8Top_98_3 : BaseWEBEditionName
    {
        public ERPA8Top_98_3()
        {
        }

        /// <summary>
        /// Builds an ORDER BY list from comma-separated items. A last word of asc or desc (any
        /// case) becomes the direction only when the item has more than one word; the remaining
        /// words, rejoined by single spaces, are bracket-quoted as one identifier. For example,
        /// "Name desc, [Bill Date]" gives "[Name] DESC, [Bill Date]". A lone "desc" becomes the
        /// column "[desc]". Null, empty or all-blank input gives "".
        /// </summary>
        private static string OrderByClause(string order)
        {
            SqlCommandBuilder builder = new SqlCommandBuilder();
            StringBuilder clause = new StringBuilder();
            foreach (string item in (order ?? "").Split(','))
            {
                string[] words = item.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0) continue;
                int nameWords = words.Length;
                string direction = "";
                string last = words[words.Length - 1];
                if (words.Length > 1 && (last.Equals("asc", StringComparison.OrdinalIgnoreCase) || last.Equals("desc", StringComparison.OrdinalIgnoreCase)))
                {
                    direction = " " + last.ToUpperInvariant();
                    nameWords--;
                }
                string name = string.Join(" ", words, 0, nameWords);
                // Already-bracketed names are unquoted first so QuoteIdentifier does not wrap them
                // a second time; QuoteIdentifier also doubles any closing bracket inside the name.
                if (name.StartsWith("[") && name.EndsWith("]")) name = builder.UnquoteIdentifier(name);
                if (clause.Length > 0) clause.Append(", ");
                clause.Append(builder.QuoteIdentifier(name)).Append(direction);
            }
            return clause.ToString();
        }


        /// <summary>
        /// The initial lookup value is replaced on every path below. A returned row whose first
        /// cell reads exactly "0" selects one code, any other value selects a second, and an empty
        /// result selects a third.
        /// </summary>
        public override int Permissions(string limit, string loginid, string DBname)
        {
            int result = Lookups.IntLookup.GetInt(32256);
            StringBuilder strSql = Base_ComBoxMethod.BelratorBarndPermissionCount(limit, loginid);

            DataTable tscount = DbHelperSQL.Web_Query(DBname).Query(strSql.ToString()).Tables[0];
            if (tscount.Rows.Count > 0)
            {
                // The comparison is on the cell's string form, so only an exact "0" matches.
                if (tscount.Rows[0][0].ToString() == "0")
                {
                    result = Lookups.IntLookup.GetInt(32276);
                }
                else
                {
                    result = Lookups.IntLookup.GetInt(32280);
                }
            }
            else
            {
                result = Lookups.IntLookup.GetInt(32284);
            }


            return result;
        }

        /// <summary>
        /// Returns every column of the view for rows matching the bill number. The value is passed
        /// as a parameter, not concatenated into the SQL. The next four readers work the same way
        /// against their own views.
        /// </summary>
        public override DataTable GetPromoRule_List(string BillNumberID, string DBName)
        {
            DbHelperSQL Dbhelper = DbHelperSQL.Web_Query(DBName);
            string QuerySql = "select * from _View_PromoRule_List where BillNumberID=@BillNumberID";
            SqlParameter[] parm = new SqlParameter[1]{
                new SqlParameter("@BillNumberID",BillNumberID)
            };
            return Dbhelper.Query(QuerySql, parm).Tables[0];
        }

        public override DataTable GetPromoRulePtype(string BillNumberID, string DBName)
        {
            DbHelperSQL Dbhelper = DbHelperSQL.Web_Query(DBName);
            string QuerySql = "select * from _View_PromoRulePType where BillNumberID=@BillNumberID";
            SqlParameter[] parm = new SqlParameter[1]{
                new SqlParameter("@BillNumberID",BillNumberID)
            };
            return Dbhelper.Query(QuerySql, parm).Tables[0];
        }

        public override DataTable GetPromoRuleBtype(string BillNumberID, string DBName)
        {
            DbHelperSQL Dbhelper = DbHelperSQL.Web_Query(DBName);
            string QuerySql = "select * from _View_PromoRuleBType where BillNumberID=@BillNumberID";
            SqlParameter[] parm = new SqlParameter[1]{
                new SqlParameter("@BillNumberID",BillNumberID)
            };
            return Dbhelper.Query(QuerySql, parm).Tables[0];
        }

        public override DataTable GetPromoRuleStock(string BillNumberID, string DBName)
        {
            DbHelperSQL Dbhelper = DbHelperSQL.Web_Query(DBName);
            string QuerySql = "select * from _View_PromoRuleStock where BillNumberID=@BillNumberID";
            SqlParameter[] parm = new SqlParameter[1]{
                new SqlParameter("@BillNumberID",BillNumberID)
            };
            return Dbhelper.Query(QuerySql, parm).Tables[0];
        }



        public override DataTable GetPromoRuleEmployee(string BillNumberID, string DBName)
        {
            DbHelperSQL Dbhelper = DbHelperSQL.Web_Query(DBName);
            string QuerySql = "select * from _View_PromoRuleEmployee where BillNumberID=@BillNumberID";
            SqlParameter[] parm = new SqlParameter[1]{
                new SqlParameter("@BillNumberID",BillNumberID)
            };
            return Dbhelper.Query(QuerySql, parm).Tables[0];
        }

        /// <summary>
        /// Counts the rows first and writes that total to count, then returns only the requested
        /// page of the same query.
        /// </summary>
        public override DataTable GetBelratorEmployeeTable(BelratorSelector model, ref int count, string DBName)
        {
            string strSupLimit = "";

            SqlParameter[] parm;
            // A null chuser or billname is sent as the string "%%". Both customer and phone
            // parameters take their value from Departmentname.
            parm = new SqlParameter[] {
                        new SqlParameter("@chuser",model.chuser == null ? "%%" : model.chuser),
                        new SqlParameter("@BillName", model.billname == null ? "%%" : model.billname),
                        new SqlParameter("@CustomerName", model.Departmentname == "" ? "" : model.Departmentname),
                        new SqlParameter("@PhoneNum", model.Departmentname == "" ? "" : model.Departmentname)
            };

            // With Departmentname "Acme" this gives " and  CustomerName like @CustomerName ". When
            // Departmentname is null or empty, the next check resets the text to a bare " and ".
            strSupLimit = strSupLimit + " and " + ((model.Departmentname == "") ? "" : " CustomerName like @CustomerName ") + "";
            if (string.IsNullOrEmpty(model.Departmentname))
            {
                strSupLimit = " and ";
            }
            // The generated SQL is wrapped as a subquery, and the same parameters are passed so
            // the count matches the page query's filter.
            DataTable dt = DbHelperSQL.Web_Query(DBName).Query("select COUNT(*) from (" + DBUtility.GenerateSql.f_GetsqlHeadFromMenu(Convert.ToInt32(model.ExportModuleType), strSupLimit, parm) + ") as temp", parm).Tables[0];
            // The count is read from the first cell's string form.
            count = Convert.ToInt32(dt.Rows[0][0].ToString());

            DbHelperSQL DBHelper = DbHelperSQL.Web_Query(DBName);       //使用对应的Web数据库的Helper类
            string[] strDatalst = { "", "", "" };
            strDatalst[0] = " select * from (" + DBUtility.GenerateSql.f_GetsqlHeadFromMenu(Convert.ToInt32(model.ExportModuleType), strSupLimit, parm) + ") as temp" ;
            strDatalst[1] = " Order By " + OrderByClause(model.strOrder);
            // pageindex starts at 1. With pageindex 3 and Pagesize 20 this produces " limit 20
            // offset 40", so rows 41 to 60 are returned.
            strDatalst[2] = " limit " + model.Pagesize + " offset " + (model.pageindex - 1) * model.Pagesize;
            string[] QueryData = strDatalst;
            // The three parts are joined in order: select, order, then paging.
            DataTable DataSource = DBHelper.Query(String.Concat(QueryData), parm).Tables[0];
            return DataSource;
        }

        /// <summary>
        /// Takes the same steps as GetBelratorEmployeeTable: the same parameters, filter text,
        /// count query and page query. The SQL comes from the generator for the model's
        /// ExportModuleType.
        /// </summary>
        public override DataTable GetBelratorStockTable(BelratorSelector model, ref int count, string DBName)
        {
            string strSupLimit = "";

            SqlParameter[] parm;
            parm = new SqlParameter[] {
                        new SqlParameter("@chuser",model.chuser == null ? "%%" : model.chuser),
                        new SqlParameter("@BillName", model.billname == null ? "%%" : model.billname),
                        new SqlParameter("@CustomerName", model.Departmentname == "" ? "" : model.Departmentname),
                        new SqlParameter("@PhoneNum", model.Departmentname == "" ? "" : model.Departmentname)
            };
            // The same filter rule as the employee list applies. A non-empty Departmentname adds
            // the CustomerName condition; a null or empty one leaves only " and ".
            strSupLimit = strSupLimit + " and " + ((model.Departmentname == "") ? "" : " CustomerName like @CustomerName ") + "";
            if (string.IsNullOrEmpty(model.Departmentname))
            {
                strSupLimit = " and ";
            }
            DataTable dt = DbHelperSQL.Web_Query(DBName).Query("select COUNT(*) from (" + DBUtility.GenerateSql.f_GetsqlHeadFromMenu(Convert.ToInt32(model.ExportModuleType), strSupLimit, parm) + ") as temp", parm).Tables[0];
            count = Convert.ToInt32(dt.Rows[0][0].ToString());

            DbHelperSQL DBHelper = DbHelperSQL.Web_Query(DBName);       //使用对应的Web数据库的Helper类
            string[] strDatalst = { "", "", "" };
            strDatalst[0] = " select * from (" + DBUtility.GenerateSql.f_GetsqlHeadFromMenu(Convert.ToInt32(model.ExportModuleType), strSupLimit, parm) + ") as temp";
            strDatalst[1] = " Order By " + OrderByClause(model.strOrder);
            // The offset is computed as (pageindex - 1) times Pagesize, the same as in the
            // employee list.
            strDatalst[2] = " limit " + model.Pagesize + " offset " + (model.pageindex - 1) * model.Pagesize;
            string[] QueryData = strDatalst;
            DataTable DataSource = DBHelper.Query(String.Concat(QueryData), parm).Tables[0];
            return DataSource;
        }
    }
}
