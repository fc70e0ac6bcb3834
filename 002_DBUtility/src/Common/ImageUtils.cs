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
    internal static partial class ImageUtils
    {
        public static object ImgeToStreamStr(object p0, int p1)
        {
            return ((List<object>)p0)[p1];
        }
    }
}
