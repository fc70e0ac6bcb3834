/*
 * Builds and runs parameterized SQL against a database picked by name through DbHelperSQL. Two
 * reconciliation queries read v_bank_vouchour, and two lookups read SmallGoods.dbo.employees and
 * SmallGoods.dbo.ketype. Each reconciliation method turns the selector into three parameters,
 * fills the ref count with a COUNT under the same filter, then runs a three-statement batch and
 * returns its first table. Each lookup turns a comma-separated id list into an OR chain of
 * numbered parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using static Model.Web_Query;

namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 进销存营销机构
    /// </summary>
    public partial class IxreDex_12_0 : BaseWEBEditionName
    {
        #region SQL 数据
        /// <summary>
        /// 按经手人查询往来单位对账
        /// </summary>
        /// <param name="model">查询参数</param>
        /// <param name="count">查出数</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>数据集</returns>
        public override DataTable GetBelratorBtypeTable(BelratorSelector model, ref int count, string DBName)
        {
            // Holds the WHERE prefix shared by the count and all statements below; it is "1=1"
            // unless an employee is selected.
            string search_eid = "";

            SqlParameter[] parameters = {
				new SqlParameter("@eid", SqlDbType.NVarChar),
				new SqlParameter("@Start", SqlDbType.VarChar,32),
				new SqlParameter("@End",SqlDbType.VarChar,32)
            };
            // A null or empty Employee becomes the sentinel "0", which the check below reads as no
            // employee filter, so an Employee of "0" gets no filter either.
            parameters[0].Value = (model.Employee == "" || model.Employee == null) ? "0" : model.Employee;
            // A date that formats as 1000-01-01 counts as unset and is sent as an empty string.
            // Any other date is sent as yyyy-MM-dd text and compared as a string with bdate
            // converted using style 20.
            parameters[1].Value = (model.StartDate.ToString("yyyy-MM-dd") != "1000-01-01") ? model.StartDate.ToString("yyyy-MM-dd") : "";
            parameters[2].Value = (model.EndDate.ToString("yyyy-MM-dd") != "1000-01-01") ? model.EndDate.ToString("yyyy-MM-dd") : "";
            search_eid += "1=1";
            // The cast holds because Value was just set to a string above.
            if ((string)parameters[0].Value != "0")
            {
                search_eid = "eid=@eid";
            }
            // Counts the detail rows under the same filter and range as sql[0]. The scalar is
            // turned into text and parsed, so a non-numeric result throws.
            count = int.Parse(DbHelperSQL.GetSingle(DBName, CommandType.Text, "select COUNT(*) from   v_bank_vouchour WHERE  " + search_eid + "  and CONVERT(varchar,bdate,20) BETWEEN @Start AND @End", parameters).ToString());
            DbHelperSQL db = DbHelperSQL.GetDbHelperSQL(DBName);
            // Slots that are never set (3 and 6 to 9) stay null, and String.Concat joins them as
            // empty text, so the set pieces form one batch in index order.
            string[] sql = new string[10];
            sql[0] = "select bench,vchcode,bdate,mtype,blank,xskh,yshk,charge,eid,parsercode,explanation from    v_bank_vouchour WHERE  " + search_eid + "  and CONVERT(varchar,bdate,20) BETWEEN @Start AND @End";
            // Orders the detail rows, then starts a second select: xskh minus yshk over
            // parsercodes that have rows before @Start. The trailing "and" is completed by sql[2].
            sql[1] = " ORDER BY parsercode; select Isnull(sum(xskh),0)-Isnull(sum(yshk),0) from  v_bank_vouchour WHERE parsercode IN (select parsercode from  v_bank_vouchour where bdate<@Start and " + search_eid + " ) and ";
            sql[2] = search_eid;
            sql[4] = "; ";
            // The third statement totals xskh and yshk over parsercodes that have rows in the
            // range, and ISNULL turns an empty set into 0.
            sql[5] = "  select Isnull(SUM(xskh),0) , Isnull(SUM(yshk),0)  from v_bank_vouchour where parsercode in ( select parsercode from       v_bank_vouchour  where " + search_eid + "   and CONVERT(varchar,bdate,20) BETWEEN @Start AND @End);";
            // Only Tables[0], the ordered detail rows, is returned. One parameter array serves all
            // three statements.
            return db.Query(String.Concat(sql), parameters).Tables[0];

        }
        /// <summary>
        /// 按经手人查询往来单位对账
        /// </summary>
        /// <param name="model">查询参数</param>
        /// <param name="count">查出数</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns>数据集</returns>
        public override DataTable GetBelratorPtypeTable(BelratorSelector model, ref int count, string DBName)
        {
            // Runs the same steps, SQL and parameters as GetBelratorBtypeTable, so both return the
            // same rows for the same input.
            string search_eid = "";

            SqlParameter[] parameters = {
				new SqlParameter("@eid", SqlDbType.NVarChar),
				new SqlParameter("@Start", SqlDbType.VarChar,32),
				new SqlParameter("@End",SqlDbType.VarChar,32)
            };
            parameters[0].Value = (model.Employee == "" || model.Employee == null) ? "0" : model.Employee;
            parameters[1].Value = (model.StartDate.ToString("yyyy-MM-dd") != "1000-01-01") ? model.StartDate.ToString("yyyy-MM-dd") : "";
            parameters[2].Value = (model.EndDate.ToString("yyyy-MM-dd") != "1000-01-01") ? model.EndDate.ToString("yyyy-MM-dd") : "";
            search_eid += "1=1";
            if ((string)parameters[0].Value != "0")
            {
                search_eid = "eid=@eid";
            }
            count = int.Parse(DbHelperSQL.GetSingle(DBName, CommandType.Text, "select COUNT(*) from   v_bank_vouchour WHERE  " + search_eid + "  and CONVERT(varchar,bdate,20) BETWEEN @Start AND @End", parameters).ToString());
            DbHelperSQL db = DbHelperSQL.GetDbHelperSQL(DBName);
            string[] sql = new string[10];
            sql[0] = "select bench,vchcode,bdate,mtype,blank,xskh,yshk,charge,eid,parsercode,explanation from    v_bank_vouchour WHERE  " + search_eid + "  and CONVERT(varchar,bdate,20) BETWEEN @Start AND @End";
            sql[1] = " ORDER BY parsercode; select Isnull(sum(xskh),0)-Isnull(sum(yshk),0) from  v_bank_vouchour WHERE parsercode IN (select parsercode from  v_bank_vouchour where bdate<@Start and " + search_eid + " ) and ";
            sql[2] = search_eid;
            sql[4] = "; ";
            sql[5] = "  select Isnull(SUM(xskh),0) , Isnull(SUM(yshk),0)  from v_bank_vouchour where parsercode in ( select parsercode from       v_bank_vouchour  where " + search_eid + "   and CONVERT(varchar,bdate,20) BETWEEN @Start AND @End);";
            return db.Query(String.Concat(sql), parameters).Tables[0];

        }
        /// <summary>
        /// 获取职员查询
        /// </summary>
        /// <param name="etypeid">职员编号</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns></returns>
        public override DataTable GetEmployeeByUserSelect(string etypeid, string DBName)
        {
            string search_ktypeid = "";

            List<SqlParameter> parameters = new List<SqlParameter>();
            // Split always yields at least one element, so an empty string gives one parameter
            // with an empty id, and a null etypeid throws before any query is built.
            var strArray = etypeid.Split(',').ToArray<string>();
            for (int i = 0; i < strArray.Length; i++)
            {
                // For "3,7" the loop builds "etypeid=@etypeids0 OR  etypeid=@etypeids1)". The
                // opening parenthesis comes from the query text below.
                if (i == 0)
                {
                    search_ktypeid += "etypeid=@etypeids" + i;
                }
                else
                {
                    search_ktypeid += " OR  etypeid=@etypeids" + i;
                }
                // Each value is the id with Support.StringTable.GetString(27686) appended, bound
                // under its numbered name.
                parameters.Add(new SqlParameter("@etypeids" + i, strArray[i] + Support.StringTable.GetString(27686)));
                // The closing parenthesis is added only after the last term, so the OR chain stays
                // grouped ahead of ORDER BY.
                if (i == strArray.Length - 1)
                {
                    search_ktypeid += ")";
                }
            }
            // Returns encode and fullname for every matching employee row, ordered by encode.
            return DbHelperSQL.GetDbHelperSQL(DBName).Query("Select encode,fullname from SmallGoods.dbo.employees where (" + search_ktypeid + "  order BY encode", parameters.ToArray()).Tables[0];

        }
        /// <summary>
        /// 获取仓库查询
        /// </summary>
        /// <param name="ktypeid">仓库编号</param>
        /// <param name="DBName">数据库名称</param>
        /// <returns></returns>
        public override DataTable GetStockByUserSelect(string ktypeid, string DBName)
        {
            string search_ktypeid = "";

            List<SqlParameter> parameters = new List<SqlParameter>();
            // Follows the same scheme as GetEmployeeByUserSelect, but matches on ktypeid with
            // parameters named @ktypeids0, @ktypeids1, and so on.
            var strArray = ktypeid.Split(',').ToArray<string>();
            for (int i = 0; i < strArray.Length; i++)
            {
                if (i == 0)
                {
                    search_ktypeid += "ktypeid=@ktypeids" + i;
                }
                else
                {
                    search_ktypeid += " OR  ktypeid=@ktypeids" + i;
                }
                parameters.Add(new SqlParameter("@ktypeids" + i, strArray[i] + Support.StringTable.GetString(27686)));
                if (i == strArray.Length - 1)
                {
                    search_ktypeid += ")";
                }
            }
            // Returns ktypeid and fullname for every matching ketype row, ordered by ktypeid.
            return DbHelperSQL.GetDbHelperSQL(DBName).Query("Select ktypeid,fullname from SmallGoods.dbo.ketype where (" + search_ktypeid + "  order BY ktypeid", parameters.ToArray()).Tables[0];

        }
        #endregion
    }
}
