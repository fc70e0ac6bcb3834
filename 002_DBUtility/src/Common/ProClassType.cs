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
    internal static partial class ProClassType
    {
        public static readonly string PROCLASS_DANPIN = "";
        public static readonly string PROCLASS_JINXIAO = "";
        public static readonly string PROCLASS_LIANYING = "";
        public static readonly string PROCLASS_MAST = "";
    }
}
