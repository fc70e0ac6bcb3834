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
    internal static partial class VdHp
    {
        /// <summary>
        /// 取值校验：IsObj 表示有值
        /// </summary>
        public static CheckedValue CV(string value)
        {
            return new CheckedValue { IsObj = !string.IsNullOrEmpty(value) };
        }

        public class CheckedValue
        {
            public bool IsObj { get; set; }
        }
    }
}
