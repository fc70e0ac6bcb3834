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
    internal static partial class Base_SymbolTxt
    {
        public static readonly string SYMBOL_TRUE_s = "";
    }
}
