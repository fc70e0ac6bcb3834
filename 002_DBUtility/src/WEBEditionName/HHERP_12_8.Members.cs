using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;

namespace DBUtility.WEBEditionName
{
    partial class HHERP_12_8
    {
        /// <summary>
        /// 单据类型的列清单语句(语句文本不在源码中)
        /// </summary>
        public string GetAllGraspFieldColumns(string type, string dBName)
        {
            return "";
        }

        /// <summary>
        /// 默认的登录列表字段设置(不在源码中)；空表示成功
        /// </summary>
        public string GetDifBillUserField()
        {
            return "";
        }
    }
}
