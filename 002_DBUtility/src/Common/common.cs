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
    internal static class common
    {
        public static class StatsBoardJobs
        {
            public static class StatsBoardProHelper
            {
                public static DataTable dynamicLeftJoinTable(ref DataSet statsBoardTable, string p0, string p1)
                {
                    return new DataTable();
                }
            }
        }
    }
}
