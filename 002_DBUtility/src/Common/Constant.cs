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
    internal static partial class Constant
    {
        public const int INDEX_FOUR = 4;
        public const int INDEX_ONE = 1;
        public const int INDEX_THREE = 3;
        public const int INDEX_TWO = 2;
        public const int INDEX_ZERO = 0;
    }
}
