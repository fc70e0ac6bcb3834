// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using DBUtility;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace Support
{
    public class InstanceHolder42
    {
        public static DataTable Query(DbHelperSQL db, string procedure, DataTable table, Dictionary<string, object> parameters) => DbHelperSQL.RunProcedure(procedure, parameters, db);
        public static DataTable RunProcedure(DbHelperSQL db, string procedure, DataTable table, Dictionary<string, object> parameters) => DbHelperSQL.RunProcedure(procedure, parameters, db);
    }
}
