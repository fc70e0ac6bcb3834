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
    internal static partial class LanmeVelDBE
    {
        public partial class MakeDBConnection
        {
            public MakeDBConnection()
            {
            }

            public string DBConnection(string dBName)
            {
                return DbHelperSQL.GetConnectionString(Convert.ToString(dBName));
            }
        }

        public partial class SQLMethodGDY
        {
            public SQLMethodGDY()
            {
            }

            public string sqlStoreGDYN(string sql2, string billNumberID, string p0)
            {
                return "";
            }

            public string sqlStoreGDYN(string sql, string billNumberId, string p0, string billType, string typeuseruuID)
            {
                return "";
            }
        }
    }
}
