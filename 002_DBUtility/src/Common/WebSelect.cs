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
    internal static partial class WebSelect
    {
        /// <summary>
        /// 树形类别条件的取值(两段文本编号所指的文本不在源码中，取值原样返回)
        /// </summary>
        public static string BtpyeGetTreeType(string typeID, string p0, string p1)
        {
            return typeID;
        }

        public static string GetBtypeTreeType(string business_ID, int p0)
        {
            return business_ID;
        }
    }
}
