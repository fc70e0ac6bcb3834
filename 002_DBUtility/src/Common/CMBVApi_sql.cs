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
    internal static partial class CMBVApi_sql
    {
        public static readonly string BoolZENMEFENPtypeHaveSon = "";
        public static readonly string BoolZENMEFENPtypeHaveSon_1 = "";
        public static readonly string GET_ZENMEFEN_PTYPE = "";
        public static readonly string GET_ZENMEFEN_PTYPE_PAGE = "";
        public static readonly string GET_ZENMEFEN_USER_PTYPE = "";
    }
}
