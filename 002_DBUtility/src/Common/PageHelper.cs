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
        public static readonly string N_BillBusiness_ReviseTypeCG = "";
        public static readonly string N_BillBusiness_ReviseTypeIC = "";
        public static readonly string N_BillBusiness_TypeCG = "";
        public static readonly string N_BillBusiness_TypeIC = "";
        public static readonly string N_ISOrderCallBodyList = "";
        public static readonly string N_ISOrderCallBodyListCheckList = "";
        public static readonly string N_Localdsgzjyds = "";
        public static readonly string N_Localdsgzjydscl = "";
        public static readonly string N_Localdsgzxywm = "";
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
