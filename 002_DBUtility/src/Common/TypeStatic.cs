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
    internal static partial class TypeStatic
    {
        public static readonly string bt设计单 = "";
        public static readonly string bt采购订单 = "";
        public static readonly string bt预计单 = "";
    }
}
