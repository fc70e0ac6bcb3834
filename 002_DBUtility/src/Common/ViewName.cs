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
    internal static partial class ViewName
    {
        public static readonly string VIEW_30050 = "";
        public static readonly string VIEW_MOBILE_PROCEDURE = "";
    }
}
