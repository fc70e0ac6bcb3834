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
    internal static partial class ConfigCommon
    {
        public static readonly string BILLTYPEID_DISPATCHS = "";
        public static readonly string BILLTYPEID_MANUALLABORDER = "";
        public static readonly string BILLTYPEID_MANUALPURCHASEORDER = "";
        public static readonly string BILLTYPEID_MANUALSLAORDER = "";
        public static readonly string BILLTYPEID_PMIN = "";
        public static readonly string BILL_ORDERON = "";
        public static readonly string DEFAULT_PASSWORD = "";
    }
}
