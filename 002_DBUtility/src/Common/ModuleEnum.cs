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
    internal static partial class ModuleEnum
    {
        public static partial class 采购
        {
            public static int ToInt()
            {
                return 0;
            }
        }

        public static partial class 销售
        {
            public static int ToInt()
            {
                return 0;
            }
        }
    }
}
