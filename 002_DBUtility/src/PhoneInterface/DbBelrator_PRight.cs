/*
 * Builds and runs read-only queries against the [TYPE] table, each method selecting rows of
 * certain typekindid values and returning them as a DataSet over the connection that
 * SqlHelper.GetNetConnection resolves for DbName. All five methods share the same optional filter:
 * a non-blank LoginID is parsed to an integer and added as a djlock condition. The methods keep no
 * state, so they can be called in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using DBUtility;


namespace DBUtility.PhoneInterface
{
    /// <summary>
    /// 数据访问类:
    /// </summary> 
    public class DbBelrator_PRight
    {
        public DbBelrator_PRight()
        { }

        /// <summary>
        /// 获得公司信息
        /// </summary>
        public DataSet GetCYList(string DbName, string xiwamaxtime, string LoginID)
        {
            string whereStr = "";//往下追加条件

            // LoginID must not be null because Trim is called on it; whitespace-only input counts
            // as blank and adds no filter.
            if (LoginID.Trim() != "")
            {
                int loginIdValue = 0;
                // TryParse leaves 0 on failure, so a non-numeric LoginID such as "ab" filters on
                // djlock=0 rather than throwing, while " 12 " yields " and djlock=12"; only the
                // parsed integer enters the SQL, never the raw text.
                int.TryParse(LoginID.Trim(), out loginIdValue);
                whereStr += " and djlock=" + loginIdValue;

            }


            StringBuilder strSqlAll = new StringBuilder();

            // The typekindid test is parenthesised so the appended " and djlock=..." applies to
            // the whole condition; here only kind 40 is selected.
            strSqlAll.Append(" select * from [TYPE] where (typekindid=40) " + whereStr);

            return SQLHelper.ExecuteDataset(SqlHelper.GetNetConnection(DbName), strSqlAll.ToString());
        }

        /// <summary>
        /// 网络：返回大类集
        /// </summary>
        public DataSet GetCYkTYPEList(string DbName, string xiwamaxtime, string LoginID)
        {
            string whereStr = "";//往下追加条件

            if (LoginID.Trim() != "")
            {
                int loginIdValue = 0;
                int.TryParse(LoginID.Trim(), out loginIdValue);
                whereStr += " and djlock=" + loginIdValue;

            }

            StringBuilder strSqlAll = new StringBuilder();

            // Selects the same kinds (10, 20, 110, 120) as GetCYATYPEList; the parentheses keep
            // the OR group together before the djlock condition is ANDed on.
            strSqlAll.Append(" select * from [TYPE] where (typekindid=20 or typekindid=110 or typekindid=120 or typekindid=10 ) " + whereStr);
            //大类联机20

            return SQLHelper.ExecuteDataset(SqlHelper.GetNetConnection(DbName), strSqlAll.ToString());
        }


        /// <summary>
        /// 网络：返回e级类目集，类型存储在
        /// </summary>
        public DataSet GetCYeTYPEList(string DbName, string xiwamaxtime, string LoginID)
        {
            string whereStr = "";//往下追加条件

            if (LoginID.Trim() != "")
            {
                int loginIdValue = 0;
                int.TryParse(LoginID.Trim(), out loginIdValue);
                whereStr += " and djlock=" + loginIdValue;

            }

            StringBuilder strSqlAll = new StringBuilder();

            // Kinds 30, 90, 100 and 40, so the kind-40 rows returned by GetCYList are part of this
            // set too.
            strSqlAll.Append(" select * from [TYPE] where (typekindid=30 or typekindid=100 or typekindid=90 or typekindid=40) " + whereStr);
            //e级类型30

            return SQLHelper.ExecuteDataset(SqlHelper.GetNetConnection(DbName), strSqlAll.ToString());
        }

        /// <summary>
        /// 网络：返回有效大类，大类类目集集
        /// </summary>
        public DataSet GetCYATYPEList(string DbName, string xiwamaxtime, string LoginID)
        {
            string whereStr = "";//往下追加条件

            if (LoginID.Trim() != "")
            {
                int loginIdValue = 0;
                int.TryParse(LoginID.Trim(), out loginIdValue);
                whereStr += " and djlock=" + loginIdValue;

            }

            StringBuilder strSqlAll = new StringBuilder();

            strSqlAll.Append(" select * from [TYPE] where (typekindid=20 or typekindid=110 or typekindid=120 or typekindid=10) " + whereStr);
            //大类联机20

            return SQLHelper.ExecuteDataset(SqlHelper.GetNetConnection(DbName), strSqlAll.ToString());
        }

        /// <summary>
        /// 网络：返回类型
        /// </summary>
        public DataSet GetCYsTYPEList(string DbName, string xiwamaxtime, string LoginID)
        {
            string whereStr = "";//往下追加条件

            if (LoginID.Trim() != "")
            {
                int loginIdValue = 0;
                int.TryParse(LoginID.Trim(), out loginIdValue);
                whereStr += " and djlock=" + loginIdValue;

            }

            StringBuilder strSqlAll = new StringBuilder();

            // Unlike the other methods this one lists its columns, returning seven fields for
            // kinds 200 and 210; no space is needed before whereStr because it starts with one.
            strSqlAll.Append("select typeid,superid,typenum,typekindid,typename,typepinyin,strcode from [TYPE] where (typekindid=200 or typekindid=210)" + whereStr);
            //客户业态类型200

            return SQLHelper.ExecuteDataset(SqlHelper.GetNetConnection(DbName), strSqlAll.ToString());
        }


    }
}
