using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.WEBEditionName
{
    partial class HHERP_12_8
    {
        public string GetAllGraspFieldColumns(string type, string dBName)
        {
            return Convert.ToString(DbHelperSQL.GetSingle(dBName, type));
        }
    }
}
