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
    internal static class BillBodyPTypeCheckSerialObject
    {
        public static object GetBarCode(object back)
        {
            return default(object);
        }

        public static object GetBillDetailGoodsMxmcJshjzfdw(object back)
        {
            return default(object);
        }

        public static object GetBillDetailGoodsMxmcZcdjsj(object back)
        {
            return default(object);
        }

        public static object GetBillDetailGoodsMxmcZfdj(object back)
        {
            return default(object);
        }

        public static object GetBillDetailSerial(object back)
        {
            return default(object);
        }

        public static object GetBillDetailSerialLength(object back)
        {
            return default(object);
        }

        public static object GetBillId(object back)
        {
            return default(object);
        }

        public static string GetString(object back)
        {
            return Convert.ToString(back);
        }

        public static object GetType(object back)
        {
            return default(object);
        }

        public static string GetWhereCustom(object back)
        {
            return "";
        }
    }
}
