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
    internal static partial class JSON
    {
        public static string GetValueNoErr(object p0, string p1)
        {
            try
            {
                return Convert.ToString(Newtonsoft.Json.Linq.JObject.Parse(Convert.ToString(p0)).GetValue(p1, StringComparison.OrdinalIgnoreCase));
            }
            catch
            {
                return "";
            }
        }

        public static string SerializeNoErr(object model)
        {
            try
            {
                return Newtonsoft.Json.JsonConvert.SerializeObject(model);
            }
            catch
            {
                return "";
            }
        }
    }
}
