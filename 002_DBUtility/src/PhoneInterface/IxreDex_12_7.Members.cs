using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.PhoneInterface
{
    partial class IxreDex_12_7
    {
        public string Msqlite { get; set; }

        public string DbName(string dbName)
        {
            return DbHelperSQL.GetConnectionString(Convert.ToString(dbName));
        }
    }
}
