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
    internal static partial class common
    {
        public static partial class StatsBoardJobs
        {
            public static partial class StatsBoardProHelper
            {
                public static DataTable dynamicLeftJoinTable(ref DataSet statsBoardTable, string p0, string p1)
                {
                    return new DataTable();
                }
            }
        }
    }
}
