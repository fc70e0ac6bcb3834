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
    partial class RalmevelProductVersion
    {
        public string ProductVersion { get; set; }

        internal static string ConvertMAc(string gethard)
        {
            return Convert.ToString(gethard);
        }

        internal static string ConvertString(string value)
        {
            return Convert.ToString(value);
        }

        internal static bool EQDKow(string p0, Model.Belrator_Register jso, string virtualname, string dbName)
        {
            return false;
        }

        public string GetHardWareInfoMD(object pCHardWareInfo, string p0)
        {
            return "";
        }

        internal static DBUtility.RalmevelProductVersion GetInstance()
        {
            return default(DBUtility.RalmevelProductVersion);
        }

        public string GetProductVersion(object pCHardWareInfo, string p0)
        {
            return "";
        }

        internal static object RedSerServiceName(string p0)
        {
            return default(object);
        }

        internal static System.Xml.XmlDocument WebHttpClient(string s, string p0, Dictionary<string, object> dictionary)
        {
            return default(System.Xml.XmlDocument);
        }

        internal static object XmlConvertEntity(string streth, Type p0)
        {
            return default(object);
        }
    }
}
