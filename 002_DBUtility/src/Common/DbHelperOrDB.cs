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

        public int ExecuteSql(object p0, string json)
        {
            return DbHelperSQL.ExecuteSql(Convert.ToString(p0), json);
        }

        public DataSet Query(object p0, string sqlcmd)
        {
            return DbHelperSQL.Query(Convert.ToString(p0), sqlcmd);
        }
    }
}
