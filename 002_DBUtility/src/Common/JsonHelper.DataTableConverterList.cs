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
    partial class JsonHelper
    {
        /// <summary>The rows as objects of T, columns matched to properties by name.</summary>
        internal static List<T> DataTableConverterList<T>(DataTable dt)
        {
            if (dt == null)
            {
                return new List<T>();
            }
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(dt);
            return Newtonsoft.Json.JsonConvert.DeserializeObject<List<T>>(json) ?? new List<T>();
        }
    }
}
