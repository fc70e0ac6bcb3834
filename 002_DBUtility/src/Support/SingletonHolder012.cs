// Call-forwarding classes the obfuscated files call.
using System.Collections.Generic;
using System.Data;

namespace Support
{
    public class SingletonHolder012
    {
        public static DataTable Execute(DBUtility.DbHelperSQL helper, string procName, DataTable table, Dictionary<string, object> parameters) => helper.RunProcedureReturnDt(procName, System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(parameters, p => (IDataParameter)new System.Data.SqlClient.SqlParameter(p.Key, p.Value))), table);
    }
}
