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
    partial class BaseWEBEditionName
    {
        internal static DBUtility.DbHelperSQL GetDB(string dBName)
        {
            return default(DBUtility.DbHelperSQL);
        }
    }
}
