// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Support
{
    public class QueryExecutor
    {
        public static DataSet Execute(global::DBUtility.DbHelperSQL helper, string sql, System.Data.SqlClient.SqlParameter[] parameters) => helper.Query(sql, parameters);
        public static DataSet ExecuteDataSet(global::DBUtility.DbHelperSQL helper, string sql, System.Data.SqlClient.SqlParameter[] parameters) => helper.Query(sql, parameters);
        public static DataSet GetDataSet(global::DBUtility.DbHelperSQL helper, string sql, System.Data.SqlClient.SqlParameter[] parameters) => helper.Query(sql, parameters);
        public static DataSet Query(global::DBUtility.DbHelperSQL helper, string sql, System.Data.SqlClient.SqlParameter[] parameters) => helper.Query(sql, parameters);
    }
}
