/*
 * Builds SELECT statements over belratorusertCY, vCYFiles and wltbrightCY and runs each through
 * SqlHelper.Query. Each query uses the connection that SqlApi.getcon returns for the given
 * database name, and the resulting DataSet is returned. Two methods splice a caller-supplied WHERE
 * fragment in verbatim. The others build an optional filter from a time or login value. The class
 * holds no state, so calls need no order.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using DBUtility;
namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 微联单据类别
    /// </summary>
    public class WltBtype
    {

        public WltBtype()
        { }

        #region 列表数据

        #region 常用表格Dt

        /// <summary>
        /// 获取云相册列表数据
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GebelratorusertCYList(string DbName, string strWhere)
        {
            var sqlwhere = new StringBuilder();
            // strWhere goes between the table name and ORDER BY unchanged, so it must be empty or
            // a whole clause such as one starting with where. Rows come newest UpdateTime first.
            StringBuilder strSql = sqlwhere.Append(" select * from belratorusertCY " + strWhere + " order by UpdateTime desc");
            DataSet ds = SqlHelper.Query(SqlApi.getcon(DbName), strSql.ToString());
            return ds;
        }


        /// <summary>
        /// 获取云相册列表数据
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public DataSet GetBelratorUnitsCYList(string DbName, string strWhere)
        {
            var sqlwhere = new StringBuilder();
            // Same contract as the previous method, but reads vCYFiles.
            StringBuilder strSql = sqlwhere.Append("select * from vCYFiles " + strWhere + " order by UpdateTime desc");
            DataSet ds = SqlHelper.Query(SqlApi.getcon(DbName), strSql.ToString());
            return ds;
        }



        /// <summary>
        ///增量获取云相册列表数据
        /// </summary>
        /// <param name="xiwamaxtime"></param>
        /// <returns></returns>
        public DataSet GetAllCYLodeList(string DbName, string xiwamaxtime)
        {
            string maxtime = "";
            // A null xiwamaxtime throws on Trim. A blank or whitespace-only value adds no filter
            // and returns every row.
            if (xiwamaxtime.Trim() != "")
            {
                // Doubling single quotes keeps the value inside the quoted literal, so O'x becomes
                // 'O''x'. Only rows with a strictly later BigBUpdateTime match.
                maxtime = " AND BigBUpdateTime > '" + xiwamaxtime.Replace("'", "''") + "'";
            }
            // WHERE 1=1 lets the optional AND clause be appended without a separate branch for the
            // WHERE keyword.
            string strSql = "SELECT * FROM dbo.vCYFiles WHERE 1=1" + maxtime;
            DataSet ds = SqlHelper.Query(SqlApi.getcon(DbName), strSql.ToString());
            return ds;
        }

        /// <summary>
        ///增量获取用户云相册列表数据
        /// </summary>
        /// <param name="xiwamaxtime"></param>
        /// <returns></returns>
        public DataSet GetAllCYCusLodeList(string DbName, string xiwamaxtime)
        {
            string maxtime = "";
            if (xiwamaxtime.Trim() != "")
            {
                maxtime = " AND BigBUpdateTime > '" + xiwamaxtime.Replace("'", "''") + "'";
            }
            // The inner join keeps only rows whose CYtypeID exists in both sources and returns
            // both column sets.
            string strSql = "SELECT belratorusertCY.*,vCYFiles.* FROM dbo.belratorusertCY INNER JOIN dbo.vCYFiles ON belratorusertCY.CYtypeID = vCYFiles.CYtypeID WHERE 1=1" + maxtime;
            DataSet ds = SqlHelper.Query(SqlApi.getcon(DbName), strSql.ToString());
            return ds;
        }


        /// <summary>
        ///周期性获取云相册列表数据、（主要为了应用开启时更新权限，分发，取消分发）
        /// </summary>
        /// <param name="LoginID"></param>
        /// <returns></returns>
        public DataSet GetwltbrightCYList(string DbName, string xiwamaxtime, string LoginID)
        {
            string loginid = "";
            // A blank LoginID returns every row of wltbrightCY.
            if (LoginID.Trim() != "")
            {
                loginid = " AND LoginID = '" + LoginID.Replace("'", "''") + "'";
            }

            var sqlwhere = new StringBuilder();

            StringBuilder strSql = sqlwhere.Append("SELECT * FROM dbo.wltbrightCY H where 1=1 " + loginid);
            DataSet ds = SqlHelper.Query(SqlApi.getcon(DbName), strSql.ToString());
            return ds;
        }

        #endregion


        #endregion
    }
}
