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
        public static readonly int ToIxreDex_BTypeClientGridTitle = 0;
        public static readonly int ToIxreDex_BTypeClientSearch = 0;
        public static readonly int ToIxreDex_BelratorVipCardInfoClientGridTitle = 0;
        public static readonly int ToIxreDex_BelratorVipCardInfoClientSearch = 0;
        public static readonly int ToIxreDex_Belrator_CommentClientGridTitle = 0;
        public static readonly int ToIxreDex_Belrator_CommentClientSearch = 0;
        public static readonly int ToIxreDex_BillBusineTypeClientGridTitle = 0;
        public static readonly int ToIxreDex_BrandInfoClientGridTitle = 0;
        public static readonly int ToIxreDex_BrandInfoClientSearch = 0;
        public static readonly int ToIxreDex_DepartmentClientGridTitle = 0;
        public static readonly int ToIxreDex_DepartmentClientSearch = 0;
        public static readonly int ToIxreDex_EmployeeClientGridTitle = 0;
        public static readonly int ToIxreDex_EmployeeClientSearch = 0;
        public static readonly int ToIxreDex_GroupSalePTypeClientGridTitle = 0;
        public static readonly int ToIxreDex_GroupSalePTypeClientSearch = 0;
        public static readonly int ToIxreDex_GroupSalePTypeDetailClientGridTitle = 0;
        public static readonly int ToIxreDex_GroupSalePTypeDetailClientSearch = 0;
        public static readonly int ToIxreDex_PTypeKWTypeClientGridTitle = 0;
        public static readonly int ToIxreDex_PTypeKWTypeClientSearch = 0;
        public static readonly int ToIxreDex_StockClientGridTitle = 0;
        public static readonly int ToIxreDex_StockClientSearch = 0;
        public static readonly int ToIxreDex_kwTypeClientGridTitle = 0;
        public static readonly int ToIxreDex_kwTypeClientSearch = 0;
    }
}
