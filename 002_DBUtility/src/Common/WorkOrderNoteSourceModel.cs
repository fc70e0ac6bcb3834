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
    internal static partial class WorkOrderNoteSourceModel
    {
        public static readonly string SourceBill = "";
        public static readonly string SourceType = "";
        public static readonly string TableName = "";
        public static readonly string WorkOrderCode = "";
    }
}
