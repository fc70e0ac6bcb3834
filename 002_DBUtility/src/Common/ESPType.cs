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
    internal static partial class ESPType
    {
        public static readonly string ToIxreDex_BTypeClientGridTitle = "";
        public static readonly string ToIxreDex_BTypeClientSearch = "";
        public static readonly string ToIxreDex_BelratorVipCardInfoClientGridTitle = "";
        public static readonly string ToIxreDex_BelratorVipCardInfoClientSearch = "";
        public static readonly string ToIxreDex_Belrator_CommentClientGridTitle = "";
        public static readonly string ToIxreDex_Belrator_CommentClientSearch = "";
        public static readonly string ToIxreDex_BillBusineTypeClientGridTitle = "";
        public static readonly string ToIxreDex_BrandInfoClientGridTitle = "";
        public static readonly string ToIxreDex_BrandInfoClientSearch = "";
        public static readonly string ToIxreDex_DepartmentClientGridTitle = "";
        public static readonly string ToIxreDex_DepartmentClientSearch = "";
        public static readonly string ToIxreDex_EmployeeClientGridTitle = "";
        public static readonly string ToIxreDex_EmployeeClientSearch = "";
        public static readonly string ToIxreDex_GroupSalePTypeClientGridTitle = "";
        public static readonly string ToIxreDex_GroupSalePTypeClientSearch = "";
        public static readonly string ToIxreDex_GroupSalePTypeDetailClientGridTitle = "";
        public static readonly string ToIxreDex_GroupSalePTypeDetailClientSearch = "";
        public static readonly string ToIxreDex_PTypeKWTypeClientGridTitle = "";
        public static readonly string ToIxreDex_PTypeKWTypeClientSearch = "";
        public static readonly string ToIxreDex_StockClientGridTitle = "";
        public static readonly string ToIxreDex_StockClientSearch = "";
        public static readonly string ToIxreDex_kwTypeClientGridTitle = "";
        public static readonly string ToIxreDex_kwTypeClientSearch = "";
    }
}
