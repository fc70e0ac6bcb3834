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
    internal partial class WEBEditonFun
    {
        public WEBEditonFun()
        {
        }

        public string ExecCommonStoredProceduresString(DataRow p0, string billID, string p1, string strBaseSql, string dBName)
        {
            return "";
        }

        public string ExecMainStoredProceduresString(DataRow p0, string strMainBillID, string p1, string strMainBaseSql, string dBName)
        {
            return "";
        }
    }
}
