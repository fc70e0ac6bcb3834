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
        /// <summary>
        /// Whether the list is limited to bills the purchase manager still has to sign; nothing in
        /// the repository sets it, so the limit is off.
        /// </summary>
        internal static readonly bool Pm = false;

        internal static string GetAuditSql(object copyFromBillNumberIdSql, string remaker, string p0, string billType)
        {
            return "";
        }

        internal static void GetUnAuditBillFilter(string dataBase, string deCode)
        {
        }
    }
}
