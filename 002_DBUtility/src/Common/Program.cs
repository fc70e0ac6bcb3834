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
    internal static partial class Program
    {
        public static partial class V
        {
            public static readonly string CRM_Config_Table = "";
        }
    }
}
