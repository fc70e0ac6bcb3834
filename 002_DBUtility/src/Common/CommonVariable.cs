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
    internal static partial class CommonVariable
    {
        public static readonly string DESC = "";
        public static readonly string GoPage = "";
        public static readonly string OrderName = "";
        public static readonly string P_Id = "";
        public static readonly string PageSize = "";
    }
}
