/*
 * Runs a query string against the database helper picked by name and returns the rows as a
 * DataSet.
 */
using System.Data;
using System.Data.SqlClient;

namespace DBUtility
{
	/// <summary>
	/// 自动签收参数
	/// </summary>
	public class DbBelrator_AutoSignSet
	{
		public DbBelrator_AutoSignSet()
		{
		}


        public DataSet GetCYList(string DbName, string strWhere)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select *");

            // The helper is picked from DbName on each call.
            return DbHelperSQL.GetDbHelper(DbName).ExecuteDataSet(strSql.ToString());
        }
	}
}
