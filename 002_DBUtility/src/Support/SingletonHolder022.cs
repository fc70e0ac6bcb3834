// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder022
    {
        public static DataSet ExecuteDataSet(DBUtility.DbHelperSQL helper, string sql) => helper.ExecuteDataSet(sql);
    }
}
