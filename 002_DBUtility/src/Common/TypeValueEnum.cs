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
    internal static partial class TypeValueEnum
    {
        public static readonly int B2B = 0;
        public static readonly int Retail = 0;
    }
}
