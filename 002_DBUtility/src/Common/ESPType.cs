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
    /// <summary>
    /// Which statement of the client lists is meant (search or grid title of each list); the
    /// numbers only tell them apart.
    /// </summary>
    internal static partial class ESPType
    {
        public const int ToIxreDex_BTypeClientGridTitle = 101;
        public const int ToIxreDex_BTypeClientSearch = 102;
        public const int ToIxreDex_BelratorVipCardInfoClientGridTitle = 103;
        public const int ToIxreDex_BelratorVipCardInfoClientSearch = 104;
        public const int ToIxreDex_Belrator_CommentClientGridTitle = 105;
        public const int ToIxreDex_Belrator_CommentClientSearch = 106;
        public const int ToIxreDex_BillBusineTypeClientGridTitle = 107;
        public const int ToIxreDex_BillBusineTypeClientSearch = 124;
        public const int ToIxreDex_BrandInfoClientGridTitle = 108;
        public const int ToIxreDex_BrandInfoClientSearch = 109;
        public const int ToIxreDex_DepartmentClientGridTitle = 110;
        public const int ToIxreDex_DepartmentClientSearch = 111;
        public const int ToIxreDex_EmployeeClientGridTitle = 112;
        public const int ToIxreDex_EmployeeClientSearch = 113;
        public const int ToIxreDex_GroupSalePTypeClientGridTitle = 114;
        public const int ToIxreDex_GroupSalePTypeClientSearch = 115;
        public const int ToIxreDex_GroupSalePTypeDetailClientGridTitle = 116;
        public const int ToIxreDex_GroupSalePTypeDetailClientSearch = 117;
        public const int ToIxreDex_PTypeKWTypeClientGridTitle = 118;
        public const int ToIxreDex_PTypeKWTypeClientSearch = 119;
        public const int ToIxreDex_StockClientGridTitle = 120;
        public const int ToIxreDex_StockClientSearch = 121;
        public const int ToIxreDex_kwTypeClientGridTitle = 122;
        public const int ToIxreDex_kwTypeClientSearch = 123;
    }
}
