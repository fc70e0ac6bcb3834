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
    partial class ResultMsg
    {
        internal static readonly string SuccessCode = "";
        internal static readonly string code = "";
        internal static readonly string msg = "";
        internal static readonly string res_data = "";
    }
}
