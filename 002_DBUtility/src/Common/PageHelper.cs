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
    internal static partial class PageHelper
    {
        public static readonly long N_BillBusiness_ReviseTypeCG = 4;
        public static readonly long N_BillBusiness_ReviseTypeIC = 2;
        public static readonly long N_BillBusiness_TypeCG = 3;
        public static readonly long N_BillBusiness_TypeIC = 1;
        public static readonly string N_ISOrderCallBodyList = "";
        public static readonly string N_ISOrderCallBodyListCheckList = "";
        public static readonly int N_Localdsgzjyds = 1;
        public static readonly int N_Localdsgzjydscl = 2;
        public static readonly int N_Localdsgzxywm = 0;
        public static readonly string N_Strdsgzokpublica5 = "";

        public static string GetStockCargoHaveSql(string p0, string where, object getbhong, object getbhOngg, object getSubjectGoodsType)
        {
            return "";
        }

        public static string GetStockHasQtyDetailWhereSql(object getStockHasQtyDetailWhereSql, string where, string p0)
        {
            return "";
        }

        public static string[] N_dsgzStrGet(object dbCustomerDataHHOperatorNum)
        {
            return new string[0];
        }

        public static string QueryConcatenationIn(string barCode, string returnstring, object strSqlComma)
        {
            return string.Concat(barCode, returnstring, strSqlComma);
        }
    }
}
