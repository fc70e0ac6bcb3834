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
    internal static partial class StaticValue
    {
        public static readonly string Bill_FFormID = "";
        public static readonly string PER_NAME = "";
    }
}
