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
    internal static partial class clsEnum
    {
        public static readonly string PurchaseBillType = "";
        public static readonly string PurchaseBillTypeID = "";
        public static readonly string SaleBillTypeID = "";
        public static readonly string strBelratorCarLoadMapper_SourceBillBodySql = "";
        public static readonly string strCarLContaireMapper_InsertIntoCLSBS = "";
        public static readonly string strCarLoadMapper_GetCarLoadLode = "";
        public static readonly string strCarMonitoringSys = "";
        public static readonly string strCustomerMapper_DetalData = "";
        public static readonly string strCustomerMapper_Mon = "";
        public static readonly string strCustomerMapper_StateDataCondition1 = "";
        public static readonly string strCustomerMapper_StateDataCondition1_5 = "";
        public static readonly string strCustomerMapper_StateDataCondition1_6 = "";
        public static readonly string strCustomerMapper_StateDataCondition_1 = "";
        public static readonly string strCustomerMapper_StateDataIng = "";
        public static readonly string strCustomerMapper_StateDataLocaus = "";
        public static readonly string strCustomerMapper_VisitPersonData1 = "";
        public static readonly string strCustomerMapper_VisitPersonData2 = "";
        public static readonly string strCustomerMapper_VisitPersonDataWhere = "";
        public static readonly string strCustomerMapper_VisitPersonWhere = "";
        public static readonly string strDCarLoadMapper_CarLoadBillInfoExcel = "";
        public static readonly string strM8s_state = "";
    }
}
