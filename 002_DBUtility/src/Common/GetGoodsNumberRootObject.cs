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
    internal static class GetGoodsNumberRootObject
    {
        public static object GetActivityId(object back)
        {
            return default(object);
        }

        public static object GetApiDataFill_V1(object back)
        {
            return default(object);
        }
    }
}
