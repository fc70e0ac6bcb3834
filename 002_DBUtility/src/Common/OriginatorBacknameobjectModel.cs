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
    internal static partial class OriginatorBacknameobjectModel
    {
        public static readonly string strChar_Strindex = "";
        public static readonly string strSelf = "";
        public static readonly string strSqlA2A10 = "";
        public static readonly string strSqlA2A11 = "";
        public static readonly string strSqlA2A3 = "";
        public static readonly string strSqlA2A8 = "";
        public static readonly string strSqlA4 = "";
        public static readonly string strSqlA5 = "";
        public static readonly string strSqlA7 = "";
        public static readonly string strSqlABC = "";
        public static readonly string strSqlAnd = "";
        public static readonly string strSqlBillDetailCount = "";
        public static readonly string strSqlBillDetailPTypeIsSerial_2 = "";
        public static readonly string strSqlCargoCode = "";
        public static readonly string strSqlCatalogText = "";
        public static readonly string strSqlComma = "";
        public static readonly string strSqlGoodsCode = "";
        public static readonly string strSqlGoodsId = "";
        public static readonly string strSqlHavingHwh = "";
        public static readonly string strSqlHavingIicklz = "";
        public static readonly string strSqlHavingIicmqtcdxcpx = "";
        public static readonly string strSqlHavingIkwmczmmcc = "";
        public static readonly string strSqlHavingJg = "";
        public static readonly string strSqlHavingPf = "";
        public static readonly string strSqlHavingXcbh = "";
        public static readonly string strSqlHaxingFqitfzzf = "";
        public static readonly string strSqlKuohao = "";
        public static readonly string strSqlPageElectronicLabel = "";
        public static readonly string strSqlParamsBillBarCode = "";
        public static readonly string strSqlParamsPTypeBarCode = "";
        public static readonly string strSqlSearch = "";
        public static readonly string strSqlSearchElectronicLabel = "";
        public static readonly string strSqlSum = "";
        public static readonly string strSqlTop = "";
        public static readonly string strSqlUnion = "";
        public static readonly Hashtable strTableOrder = new Hashtable();
    }
}
