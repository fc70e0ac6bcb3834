using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility
{
    internal static partial class HelperParameters
    {
        public static SqlParameter[] GetParameters(int p0)
        {
            return new SqlParameter[p0];
        }

        public static SqlParameter MakeInParam(object efb0246e_1d70_43b5_b64e_dc430b0ebf94, string billNumberID)
        {
            return default(SqlParameter);
        }
    }
}
