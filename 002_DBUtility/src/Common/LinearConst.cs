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
    internal static partial class LinearConst
    {
        /// <summary>The sort id of the order-number column.</summary>
        public const string od = "od";
    }
}
