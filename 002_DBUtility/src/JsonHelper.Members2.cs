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
        internal static List<T> DataTableConverterList<T>(DataTable dt) where T : new()
        {
            return Common.DataTableTolistObject<T>(dt);
        }
    }
}
