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
    internal static partial class DBUtilityFixation
    {
        public static partial class Common
        {
            public static partial class CommonDbUtility
            {
                /// <summary>The value, or DBNull for a null or empty one (for statement parameters).</summary>
                public static object IsNulldb(object dEPID)
                {
                    return dEPID == null || (dEPID is string text && text.Length == 0) ? DBNull.Value : dEPID;
                }
            }
        }
    }
}
