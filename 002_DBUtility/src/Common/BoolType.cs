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
    internal static partial class BoolType
    {
        /// <summary>1 for true (or a non-zero number), 0 otherwise.</summary>
        public static int BoolToInt(object p0)
        {
            if (p0 is bool b)
            {
                return b ? 1 : 0;
            }
            string text = Convert.ToString(p0);
            return bool.TryParse(text, out bool parsed) ? (parsed ? 1 : 0) : (int.TryParse(text, out int i) && i != 0 ? 1 : 0);
        }
    }
}
