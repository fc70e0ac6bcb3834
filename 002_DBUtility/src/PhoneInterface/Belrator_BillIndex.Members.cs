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
        public string BillIndexSql(Model.JsonClass.Billndex model)
        {
            return "";
        }

        public string BillListSql(List<Model.JsonClass.BillList> modelList)
        {
            return "";
        }

        internal static string BillMulBrandListSql(List<Model.JsonClass.BillMulBrandList> listBillMulBrand)
        {
            return "";
        }

        internal static string BillPayListSql(List<Model.JsonClass.BillPayList> listBillPay)
        {
            return "";
        }
    }
}
