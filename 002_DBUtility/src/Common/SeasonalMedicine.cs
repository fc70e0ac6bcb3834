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
                    public static int ExecIntInfo(object p0, string cmdText, string p1)
                    {
                        return DbHelperSQL.ExecuteSql(Convert.ToString(p0), cmdText);
                    }

                    public static DataTable ExecSELInfo(object p0, string cmdText, string p1)
                    {
                        return DbHelperSQL.Query(Convert.ToString(p0), cmdText).Tables[0];
                    }
                }
            }
        }
    }
}
