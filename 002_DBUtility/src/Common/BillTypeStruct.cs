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
    internal static partial class BillTypeStruct
    {
        public static partial class BillType
        {
            /// <summary>The dispatch bill type (its number is not in the repository: 0).</summary>
            public const int Dispatching = 0;
        }
    }
}
