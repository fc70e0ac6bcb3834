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
    internal static partial class PhoneDBHelperV2
    {
        public static DataTable GetCloudARAPTotal(DBUtility.PhoneInterface.BasePhoneInterface p0, object eID, object contactId, object businessId, string p1)
        {
            return new DataTable();
        }

        public static DataTable GetStockDeliveryOfUnallocatedBill(string eID, string dmlText, List<string> p0, Dictionary<string, object> dic)
        {
            return new DataTable();
        }
    }
}
