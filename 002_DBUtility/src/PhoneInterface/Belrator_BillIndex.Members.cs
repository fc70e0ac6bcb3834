using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    partial class Belrator_BillIndex
    {
        public string BillIndexSql(object model)
        {
            return "";
        }

        public string BillListSql(List<BillList> modelList)
        {
            return "";
        }

        internal static string BillMulBrandListSql(List<BillMulBrandList> listBillMulBrand)
        {
            return "";
        }

        internal static string BillPayListSql(List<BillPayList> listBillPay)
        {
            return "";
        }
    }
}
