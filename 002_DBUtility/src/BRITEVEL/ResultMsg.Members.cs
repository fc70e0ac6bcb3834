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
        public string code { get; set; }
        public string msg { get; set; }
        public string res_data { get; set; }
    }
}
