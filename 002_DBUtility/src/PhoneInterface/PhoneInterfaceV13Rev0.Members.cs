using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.PhoneInterface
{
    partial class PhoneInterfaceV13Rev0
    {
        internal static void AddPropertyName(Dictionary<string, object> insertPtype, string p0, int p1)
        {
        }
    }
}
