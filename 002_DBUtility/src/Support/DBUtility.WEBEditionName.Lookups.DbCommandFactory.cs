// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace DBUtility.WEBEditionName.Lookups
{
    public class DbCommandFactory
    {
        public static DataSet Create(global::DBUtility.DbHelperSQL helper, string sql) => helper.Query(sql);
        public static DataSet CreateCommand(global::DBUtility.DbHelperSQL helper, string sql) => helper.Query(sql);
        public static DataSet ExecuteDataSet(global::DBUtility.DbHelperSQL helper, string sql) => helper.Query(sql);
        public static DataSet Query(global::DBUtility.DbHelperSQL helper, string sql) => helper.Query(sql);
    }
}
