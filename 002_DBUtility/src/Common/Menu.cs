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
    internal static partial class Menu
    {
        /// <summary>The partner (往来单位) tables.</summary>
        public static readonly BtypeTables Btype = new BtypeTables();

        public sealed class BtypeTables
        {
            /// <summary>The partner table itself.</summary>
            public readonly string Btype = "Btype";
        }

        public static partial class EnumBill
        {
            public static readonly string BillTypePrefix = "";
        }
    }
}
