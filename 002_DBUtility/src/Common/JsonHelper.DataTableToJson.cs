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
    internal partial class JsonHelper
    {
        public JsonHelper()
        {
        }

        public string DataTableToJson(DataTable resultTableTime)
        {
            return "";
        }
    }
}
