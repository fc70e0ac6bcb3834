using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace BRITEVEL
{
    partial class ResultPayScan
    {
        internal static readonly string amount = "";
        internal static readonly string orderStatus = "";
        internal static readonly string payTime = "";
        internal static readonly string sdkOrderNo = "";
    }
}
