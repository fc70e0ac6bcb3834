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
    internal static partial class PhotoType
    {
        public static readonly string Check = "";
        public static readonly string PatrolRecord = "";
        public static readonly string SaleVisit = "";
        public static readonly string Transfer = "";
        public static readonly string Unusual = "";
        public static readonly string Work = "";
    }
}
