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
    internal static partial class SeasonalMedicine
    {
        public static partial class DataBase
        {
            public static partial class RecentlyName
            {
                public static partial class Instance
                {
                    public static int ExecIntInfo(object connection, string cmdText, string p1)
                    {
                        return DbHelperSQL.ExecuteSql(Convert.ToString(connection), cmdText);
                    }

                    public static DataTable ExecSELInfo(object connection, string cmdText, string p1)
                    {
                        return DbHelperSQL.Query(Convert.ToString(connection), cmdText).Tables[0];
                    }
                }
            }
        }
    }
}
