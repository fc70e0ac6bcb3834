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
    internal static partial class EnumBool
    {
        public static partial class 是否
        {
            public static readonly int 否 = 0;
        }
    }
}
