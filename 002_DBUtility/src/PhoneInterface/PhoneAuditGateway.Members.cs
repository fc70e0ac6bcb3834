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
    partial class PhoneAuditGateway
    {
        internal static readonly string Pm = "";

        internal static string GetAuditSql(object copyFromBillNumberIdSql, string remaker, string p0, string billType)
        {
            return "";
        }

        internal static void GetUnAuditBillFilter(string dataBase, string deCode)
        {
        }
    }
}
