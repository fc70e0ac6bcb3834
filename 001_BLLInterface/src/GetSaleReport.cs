/*
 * Serves four sales reports. Each public method resolves the phone interface for the request's
 * edition, asks it for the report DataTable, and hands that table, a row-count string and its own
 * method name to GetTableSaleReport. The helper computes totals over every row, derives an
 * average, trims the rows, and passes the table through DataTableChineseToEnlish keyed by the
 * method name. It returns a one-item HashObjectList. No exception is caught here, so query or
 * conversion failures reach the caller.
 */
using DBUtility;
using Model;
using Model.JsonClass;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public partial class GetSaleReport : BaseInterfaceBLL
    {
        public GetSaleReport()
        {

        }


        private static Dictionary<string, DataTable> dict = new Dictionary<string, DataTable>();
        /// <summary>
        /// 商品销售统计
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObjectList GetPTypeSaleReport(GetPTypeSaleReportRootObject model)
        {
            var phoneObj = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            DataTable dt = new DataTable();
            dt = phoneObj.GetPTypeSaleReport(model);

            // The current method's name, here "GetPTypeSaleReport", is the key the helper passes
            // to DataTableChineseToEnlish, so renaming this method changes which conversion is
            // applied.
            return GetTableSaleReport(dt, model.BCount, MethodBase.GetCurrentMethod().Name);
        }

        /// <summary>
        /// 获取员工
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObjectList GetEmployeeSaleReport(GetEmployeeSaleReportRootObject model)
        {
            var phoneObj = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            DataTable dt = new DataTable();
            dt = phoneObj.GetEmployeeSaleReport(model);

            // Employee reports limit their rows by EmpCount rather than BCount.
            return GetTableSaleReport(dt, model.EmpCount, MethodBase.GetCurrentMethod().Name);


        }

        /// <summary>
        /// 获取客户销售统计信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObjectList GetBTypeSaleReport(GetPTypeSaleReportRootObject model)
        {
            var phoneObj = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            DataTable dt = new DataTable();
            dt = phoneObj.GetBTypeSaleReport(model);

            // Uses the same request type and BCount as the first report; only the phone interface
            // call and the method-name key differ.
            return GetTableSaleReport(dt, model.BCount, MethodBase.GetCurrentMethod().Name);


        }

        /// <summary>
        /// 获取地区销售统计信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public HashObjectList GetDTypeSaleReport(GetPTypeSaleReportRootObject model)
        {
            var phoneObj = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            DataTable dt = new DataTable();
            dt = phoneObj.GetDTypeSaleReport(model);

            return GetTableSaleReport(dt, model.BCount, MethodBase.GetCurrentMethod().Name);
        }




        /// <summary>
        /// CountNub, when not blank, limits how many rows are returned, while MethodName selects
        /// the column conversion.
        /// </summary>
        private HashObjectList GetTableSaleReport(DataTable dt, string CountNub, string MethodName)
        {
            string Rows = "0";
            string BillCount = "0";
            string AllMoney = "0";
            string AvgMoney = "0";
            // An empty filter makes each Compute aggregate over every row; all three totals are
            // taken before the table is trimmed, so they also cover rows dropped later.
            Rows = DBHelperSQL.ConvertToString(dt.Compute(Resource1.AspNet_SqlProfileProvider_UnrecognizedAttribute2, ""));
            BillCount = DBHelperSQL.ConvertToString(dt.Compute(Resource1.AspNet_SqlProfileProvider_UnrecognizedAttribute1, ""));
            AllMoney = DBHelperSQL.ConvertToString(dt.Compute(Resource1.Provider_load_failed_, ""));
            // The guard avoids dividing by a zero or empty bill count. Example: AllMoney "250" and
            // BillCount "5" give 250 / 5 * 100 = 5000, which DecimalToStringNoFour then formats.
            if (BillCount != "0" && BillCount != "" && AllMoney != "")
            {
                var avg = Convert.ToDouble(AllMoney) / Convert.ToDouble(BillCount) * 100;
                AvgMoney = ConvertProvider.DecimalToStringNoFour(ref avg);
            }
            if (!string.IsNullOrWhiteSpace(CountNub))
            {
                // The row limit is the count minus 5, so a CountNub of "20" passes 15 to
                // CopyDataTable.
                dt = CopyDataTable(dt, ConvertProvider.StringToInt(CountNub) - 5);
            }
            dt = ConvertProvider.DataTableChineseToEnlish(dt, MethodName);
            var g = new HashObjectList();
            var s = new HashObject();
            s.Add(Resource1.Common4, Rows);
            s.Add(Resource1.Common5, BillCount);
            s.Add(Resource1.TypeLibrary_does_not_support_Automation, AllMoney);
            s.Add(Resource1.TypeLibrary__0__could_not_be_loaded, AvgMoney);
            // The totals and the converted rows go into a single HashObject, which is the only
            // element of the returned list.
            s.Add(Resource1.Common8, ConvertProvider.DataTableToArrayListObject(GetTypeList(), dt));
            g.Add(s);
            return g;
        }
    }
}
