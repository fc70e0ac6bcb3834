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
    internal static partial class ConsoleDemo
    {
        public static partial class ERPA8Top_98
        {
            public static partial class Resources
            {
                public static readonly string clearsubmitpptypeall = "";
                public static readonly string clearsubmitptypebyline = "";
                public static readonly string clearsubmitptypebylines = "";
                public static readonly string getTodayBillTotalWithMapSubmit = "";
                public static readonly string getbtypebypage = "";
                public static readonly string getbtypebypagebyparid = "";
                public static readonly string getbtypeintotal = "";
                public static readonly string getbtypeintotalbyparid = "";
                public static readonly string getcompletedegreed = "";
                public static readonly string getptypesalenum = "";
                public static readonly string insertlinesptypebydsmx = "";
                public static readonly string insertlinesptypebydsmxall = "";
                public static readonly string insertlinesptypebysub = "";
                public static readonly string insertptypes = "";
                public static readonly string selecteindsmxs = "";
                public static readonly string selecteindsmxsbyline = "";
                public static readonly string selectmxalllines = "";
                public static readonly string selectptypebycondition = "";
                public static readonly string selectptypebyline = "";
                public static readonly string selectptypebylinecondition = "";
                public static readonly string selectptypesbylines = "";
                public static readonly string selectptypesbylinescondition = "";
                public static readonly string selectptypestatisticsalls = "";
            }
        }
    }
}
