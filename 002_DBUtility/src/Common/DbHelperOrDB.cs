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
    internal partial class DbHelperOrDB
    {
        public DbHelperOrDB()
        {
        }

        public int ExecuteSql(object connection, string json)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(connection), json);
        }

        public DataSet Query(object connection, string sqlcmd)
        {
            return DbHelperSQL.Query(Convert.ToString(connection), sqlcmd);
        }
    }
}
