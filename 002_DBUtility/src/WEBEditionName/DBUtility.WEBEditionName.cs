/*************************************************************
 * 文件名称: 数据操作。。。
 * 简要信息：用于与数据库交互的方法
 * 日志信息：2014-12-20 
*************************************************************/

using System;
using System.Data;
using System.Data.SQLite;
using System.Data.SqlClient;
using DBUtility;
using conn = DBUtility.DbHelperOleDb;
using Model;
using System.Text;
using System.Web;


namespace DBUtility.WEBEditionName
{
    /// <summary>
    /// 抽象类,该类不可以实例化
    /// </summary>
    public abstract partial class BaseWEBEditionName
    {

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <returns></returns>
        public Boolean Newsavedata(String DBName, string SysID, string Compary, string Industry, string Area, string Person, string Mobile, string PCUrl, string PCPort, string Comment, string WXSerUrl, string Virual)
        {

            // Builds an INSERT for the AreaModel table. Every Append on a StringBuilder returns
            // that same instance, so strsb, strsb_val and strsb_end below all point at strSql, and
            // the final ToString sees the whole statement.
            StringBuilder strSql = new StringBuilder();
            // Eleven column names are listed here. The value list below must keep the same count
            // and order, with SysID first and Virual last, or values land in the wrong columns.
            StringBuilder strsb = strSql.Append("INSERT INTO AreaModel (");
            strsb.Append("SysID,");
            strsb.Append("Compary,");
            strsb.Append("Industry,");
            strsb.Append("Area,");
            strsb.Append("Person,");
            strsb.Append("Mobile,");
            strsb.Append("PCurl,");
            strsb.Append("PCPort,");
            strsb.Append("Comment,");
            strsb.Append("WXSerUrl,");
            strsb.Append("Virual");

            // Closes the column list and opens the value list. The last column above has no
            // trailing comma, so the parenthesis follows it directly.
            StringBuilder strsb_val = strsb.Append(") values (");
            // Each value is passed through SqlEscape and wrapped in single quotes, so every
            // column, PCPort included, is written as a string literal.
            strsb_val.Append("'" + SqlEscape(SysID) + "',");
            strsb_val.Append("'" + SqlEscape(Compary) + "',");
            strsb_val.Append("'" + SqlEscape(Industry) + "',");
            strsb_val.Append("'" + SqlEscape(Area) + "',");
            strsb_val.Append("'" + SqlEscape(Person) + "',");
            strsb_val.Append("'" + SqlEscape(Mobile) + "',");
            strsb_val.Append("'" + SqlEscape(PCUrl) + "',");
            strsb_val.Append("'" + SqlEscape(PCPort) + "',");
            strsb_val.Append("'" + SqlEscape(Comment) + "',");
            strsb_val.Append("'" + SqlEscape(WXSerUrl) + "',");
            // No comma follows the final value, unlike the ten before it, so the closing
            // parenthesis appended next ends the list cleanly.
            strsb_val.Append("'" + SqlEscape(Virual) + "'"); 

            StringBuilder strsb_end = strsb_val.Append(" );");

            // ExecuteNonquery on the DbHelperOleDb helper returns an affected-row count. A
            // single-row insert gives 1 and so true; a count of 0 gives false.
            int rows = conn.ExecuteNonquery(strSql.ToString());
            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 重新保存数据
        /// </summary>
        /// <returns></returns>
        public Boolean updata(String DBName, string SysID, string Compary, string Industry, string Area, string Person, string Mobile, string PCUrl, string PCPort, string Comment, string WXSerUrl, string Virual)
        {
            // Builds an UPDATE for the AreaModel rows whose sysid matches SysID, rewriting the ten
            // other columns with the given values.
            StringBuilder strSql = new StringBuilder();

            // SysID is absent from the SET list and is used only in the WHERE clause, so this
            // method cannot change a row's key.
            StringBuilder strsb = strSql.Append("UPDATE AreaModel SET ");
            strsb.Append("Compary=");
            strsb.Append("'" + SqlEscape(Compary) + "',");
            strsb.Append("Industry=");
            strsb.Append("'" + SqlEscape(Industry) + "',");
            strsb.Append("Area=");
            strsb.Append("'" + SqlEscape(Area) + "',");
            strsb.Append("Person=");
            strsb.Append("'" + SqlEscape(Person) + "',");
            strsb.Append("Mobile=");
            strsb.Append("'" + SqlEscape(Mobile) + "',");
            strsb.Append("PCurl=");
            strsb.Append("'" + SqlEscape(PCUrl) + "',");
            strsb.Append("PCPort=");
            strsb.Append("'" + SqlEscape(PCPort) + "',");
            strsb.Append("Comment=");
            strsb.Append("'" + SqlEscape(Comment) + "',");
            strsb.Append("WXSerUrl=");
            strsb.Append("'" + SqlEscape(WXSerUrl) + "',");
            strsb.Append("Virual=");
            strsb.Append("'" + SqlEscape(Virual) + "'");   


            // This goes onto strSql, the same builder strsb points to, so the WHERE follows the
            // last SET pair directly. If no row has this sysid, the update touches 0 rows and the
            // method returns false.
            StringBuilder strsb_end = strSql.Append(" WHERE sysid = '" + SqlEscape(SysID) + "'");

            // True only when at least one row changed. If several rows share the sysid, all of
            // them are updated and the result is still true.
            int rows = conn.ExecuteNonquery(strSql.ToString());
            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 重新保存数据
        /// </summary>
        /// <returns></returns>
        public Boolean Newupdata(String DBName, string SysID, string Compary, string Industry, string Area, string Person, string Mobile, string PCUrl, string PCPort, string Comment, string WXSerUrl, string Virual)
        {
            // Builds the same statement as updata, with the same key column and the same
            // true/false rule on the affected-row count.
            StringBuilder strSql = new StringBuilder();

            StringBuilder strsb = strSql.Append("UPDATE AreaModel SET ");
            strsb.Append("Compary=");
            strsb.Append("'" + SqlEscape(Compary) + "',");
            strsb.Append("Industry=");
            strsb.Append("'" + SqlEscape(Industry) + "',");
            strsb.Append("Area=");
            strsb.Append("'" + SqlEscape(Area) + "',");
            strsb.Append("Person=");
            strsb.Append("'" + SqlEscape(Person) + "',");
            strsb.Append("Mobile=");
            strsb.Append("'" + SqlEscape(Mobile) + "',");
            strsb.Append("PCurl=");
            strsb.Append("'" + SqlEscape(PCUrl) + "',");
            strsb.Append("PCPort=");
            strsb.Append("'" + SqlEscape(PCPort) + "',");
            strsb.Append("Comment=");
            strsb.Append("'" + SqlEscape(Comment) + "',");
            strsb.Append("WXSerUrl=");
            strsb.Append("'" + SqlEscape(WXSerUrl) + "',");
            strsb.Append("Virual=");
            strsb.Append("'" + SqlEscape(Virual) + "'");


            // As in updata, the key appears only here, so a SysID with no matching row leaves the
            // table unchanged and yields false.
            StringBuilder strsb_end = strSql.Append(" WHERE sysid = '" + SqlEscape(SysID) + "'");

            int rows = conn.ExecuteNonquery(strSql.ToString());
            if (rows > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 返回数据集
        /// 以区域名查询
        /// 该表用数据库平台AreaModel模拟
        /// </summary>
        /// <returns>返回数据集</returns>
        public DataTable getdatatable(string where)
        {
            // Builds a SELECT of ten AreaModel columns. Comment is written by the insert and the
            // updates but is not read back here.
            StringBuilder strSql = new StringBuilder();           

            StringBuilder strsb = strSql.Append("select");
            StringBuilder strsb_sysid = strSql.Append(" SysID,");
            StringBuilder strsb_compary = strSql.Append(" Compary,");
            StringBuilder strsb_industry = strSql.Append(" Industry,");
            StringBuilder strsb_area = strSql.Append(" Area,");
            StringBuilder strsb_person = strSql.Append(" Person,");
            StringBuilder strsb_mobile = strSql.Append(" Mobile,");
            StringBuilder strsb_pcurl = strSql.Append(" PCUrl,");
            StringBuilder strsb_pcport = strSql.Append(" PCPort,");
            StringBuilder strsb_wxserurl = strSql.Append(" WXSerUrl,");
            StringBuilder strsb_virual = strSql.Append(" Virual");
            // where is appended right after "from AreaModel" with nothing in between, so it must
            // begin with a space. For example, " where Area='North'" gives "... from AreaModel
            // where Area='North'". An empty string, or null, which C# concatenation treats as
            // empty, returns every row.
            StringBuilder stsb_from = strSql.Append(" from AreaModel"+where);            

 

            // Query returns a data set, and only its first table is used, which holds the rows of
            // this single SELECT.
            return conn.Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 获得最大的RegisterID
        /// </summary>
        /// <returns></returns>
        public DataTable GetRegisterID()
        {
            // MAX over the whole table yields exactly one row with a column named RegisterID. On
            // an empty table that value is a database null rather than zero, so callers must check
            // for it before converting.
            string strSql = "select max(RegisterID) as RegisterID from AreaModel";

            return conn.Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 返回数据集
        /// 以区域名查询
        /// </summary>
        /// <returns>返回数据集</returns>
        public DataTable Newgetdatatable(string where)
        {
            // Same ten-column SELECT as getdatatable, with the same rule that where must begin
            // with a space or be empty.
            StringBuilder strSql = new StringBuilder();

            StringBuilder strsb = strSql.Append("select");
            StringBuilder strsb_sysid = strSql.Append(" SysID,");
            StringBuilder strsb_compary = strSql.Append(" Compary,");
            StringBuilder strsb_industry = strSql.Append(" Industry,");
            StringBuilder strsb_area = strSql.Append(" Area,");
            StringBuilder strsb_person = strSql.Append(" Person,");
            StringBuilder strsb_mobile = strSql.Append(" Mobile,");
            StringBuilder strsb_pcurl = strSql.Append(" PCUrl,");
            StringBuilder strsb_pcport = strSql.Append(" PCPort,");
            StringBuilder strsb_wxserurl = strSql.Append(" WXSerUrl,");
            StringBuilder strsb_virual = strSql.Append(" Virual");
            StringBuilder stsb_from = strSql.Append(" from AreaModel" + where);

            // Only the first table of the returned data set is handed back, holding the rows of
            // this one SELECT.
            return conn.Query(strSql.ToString()).Tables[0];
        }

        /// <summary>
        /// 获得最大的RegisterID
        /// </summary>
        /// <returns></returns>
        public DataTable NewGetRegisterID()
        {
            // Same aggregate query as GetRegisterID, returning a one-row table whose value is null
            // when AreaModel has no rows.
            string strSql = "select max(RegisterID) as RegisterID from AreaModel";

            return conn.Query(strSql.ToString()).Tables[0];
        }
    }
}
