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
    internal static partial class SQLStringA8Top_98_3_DeliverNoteQuery
    {
        public static string SQLQueryNotBatchRemarkByDeliverCode()
        {
            return "";
        }
    }
}
