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
    internal static partial class EnumNameFromFunName
    {
        public static string EnumNameFromFunNameValue(string p0, object p1)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }
    }
}
