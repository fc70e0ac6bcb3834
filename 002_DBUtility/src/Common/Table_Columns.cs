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
    internal static partial class Table_Columns
    {
        public static readonly string Belrator_UserSignData = "";
        public static readonly string billId = "";
    }
}
