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
    internal static partial class ZTCommon
    {
        public static partial class StringLib
        {
            public static string StrListJoint(string[] datepare)
            {
                return datepare == null ? "" : string.Concat(datepare);
            }
        }
    }
}
