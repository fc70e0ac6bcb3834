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
    internal static partial class ParametersHelper
    {
        public static readonly string N_52 = "";

        public static object GetSubjectGoodsType()
        {
            return default(object);
        }

        public static object GetbhOngg()
        {
            return default(object);
        }

        public static object Getbhong()
        {
            return default(object);
        }
    }
}
