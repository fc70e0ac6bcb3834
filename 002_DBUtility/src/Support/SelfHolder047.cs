// Call-forwarding classes the obfuscated files call.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DBUtility.PhoneInterface;
using DBUtility.WEBEditionName;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace Support
{
    public class SelfHolder047
    {
        public static DataTable Execute(object value) => (DataTable)value;
        public static DataTable GetDataTable(object value) => (DataTable)value;
        public static DataTable GetTable(object value) => (DataTable)value;
        public static DataTable LoadTable(object value) => (DataTable)value;
        public static DataTable LocalDataTable(object value) => (DataTable)value;
        public static DataTable ToTable(object value) => (DataTable)value;
        public static DataTable Unwrap(object value) => (DataTable)value;
    }
}
