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
    internal static partial class BusObject
    {
        public static readonly int MDOBTypeApAmount = 0;
        public static readonly int MDOBTypeApArr = 0;
        public static readonly int MDOBTypeArAmount = 0;
        public static readonly int MDOBTypeArArr = 0;
        public static readonly int MDOBTypeCDAmount = 0;
        public static readonly int MDOBTypeCDArr = 0;
        public static readonly int MDOBTypeDebit = 0;
        public static readonly int MDOBTypeTax = 0;
    }
}
