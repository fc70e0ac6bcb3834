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
    internal static partial class Keys
    {
        public static readonly string belnoto = "";

        public static partial class A_采购验收
        {
            public static partial class Keys
            {
                public static partial class 单据类型
                {
                    public static readonly string _采购直送验 = "";
                }
            }
        }

        public static partial class Properties
        {
            public static partial class Resources
            {
                public static readonly string GetShopInventoryCheckbool = "";
            }
        }

        public static partial class 表_采购组织机构名称
        {
            public static readonly string 业务员名称 = "";
            public static readonly string 采购组织机构名称 = "";
        }
    }
}
