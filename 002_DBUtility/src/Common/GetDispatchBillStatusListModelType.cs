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
    internal static class GetDispatchBillStatusListModelType
    {
        public static class Automatic
        {
            public static object GetHashCode()
            {
                return default(object);
            }
        }

        public static class ManualInput1
        {
            public static object GetHashCode()
            {
                return default(object);
            }
        }
    }
}
