/*
 * Builds and runs the delivery-order completion report for the logged-in enterprise. It assembles
 * one SQL batch from the request filters and runs it once to read a summary row. It then appends a
 * paged view body and runs the batch again with paging parameters to return the detail rows. The
 * summary figures go back through the ref strings, each followed by a unit label. The quantity
 * label comes from TotalAN, which is built from the unit strings that SHUnitNumToString gives for
 * the request's BType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using Newtonsoft.Json;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    public partial class IxreDex_12_0 : BasePhoneInterface
    {
     
        //获取发货单订单完成度
        public override DataTable GetOrderReportOfEType(GetOrderReportOfETypeObject back, ref int pageSize, ref int pageIndex, ref string SumOrderQty, ref string SumReachQty, ref string SumUnQty, ref string SumOrderTotal, ref string SumReachTotal, ref string SumUnTotal)
        {
            // Upper-cased once because the same tag is both the key passed to each
            // DbHelperSQL.Query call and part of the view-name prefixes below.
            string enterprise = Framework.LoadConfig.cForm_LogIn_loginSet.ETypeTag.ToUpper();

            //企业参数
            string sql = "";
            string Operator = "";
            // The operator filter is added only when the request has a non-empty Operator. Single
            // quotes are doubled because the value is spliced straight into the SQL text.
            if (ClassLibraryNT.cjson.IDIsExit(back, "Operator") && back.Operator != "")
            {
                Operator = string.Format(@" and CR.Operator='{0}'", back.Operator.Replace("'", "''"));
            }
            sql = SqlString.GetOrderReportOfETypeSql(enterprise, back.KeyWord, back.BType, back.BeginDate, back.EndDate, back.Type,Operator);


            if (ClassLibraryNT.cSaftyParse.StrToInt(back.CustomerType) != 4)
            {
                sql = SqlString.Add(sql, string.Format(@"select * from #Table where BType='{0}'", (back.CustomerType ?? "").Replace("'", "''")));
            }
            // This view body is appended every time, while the paged body is added only after the
            // summary query finds rows.
            sql = SqlString.Add(sql, SqlString.GetTableBodyForDataView(string.Format("IISyvoVio12_{0}_", enterprise), back.StageCode));

            //封装返回值
            string strPN = "", strBN = "", strKN = "", strAN = "", strSN = "", strEN = "";
            // The six unit strings start empty and receive their values through the out
            // parameters, so the values passed in carry nothing.
            SHUnitNumToString(back.BType, strPN, strBN, strKN, strAN, strSN, strEN, out strPN, out strBN, out strKN, out strAN, out strSN, out strEN);

            string TotalPN = "";
            string TotalBN = "";
            string TotalKN = "";
            string TotalAN = "";
            string TotalSN = "";
            string TotalEN = "";
            // The first of strPN, strBN, strKN and strAN that parses above zero picks the branch,
            // and each later branch fills one fewer Total and shifts the chain. For example, with
            // strPN and strBN at zero and strKN at "3", TotalAN is built from strPN and strBN
            // only. TotalPN is set only in the first branch, and if none is above zero every Total
            // stays empty, so the labels read "[单位：]".
            if (ClassLibraryNT.cSaftyParse.StrToInt(strPN) > 0)
            {
                TotalPN = "退货数量";
                TotalBN = ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(strPN, strBN));
                TotalKN = ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(strPN, strBN), strKN));
                TotalAN = ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(strPN, strBN), strKN), strAN));
                TotalSN = ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(strPN, strBN), strKN), strAN), strSN));
                TotalEN = ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(strPN, strBN), strKN), strAN), strSN), strEN));
            }
            else if (ClassLibraryNT.cSaftyParse.StrToInt(strBN) > 0)
            {
                TotalBN = ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(strPN, strBN));
                TotalKN = ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(strPN, strBN), strKN));
                TotalAN = ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(strPN, strBN), strKN), strAN));
                TotalSN = ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(strPN, strBN), strKN), strAN), strSN));
                TotalEN = ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(strPN, strBN), strKN), strAN), strSN), strEN));
            }
            else if (ClassLibraryNT.cSaftyParse.StrToInt(strKN) > 0)
            {
                TotalKN = ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(strPN, strBN));
                TotalAN = ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(strPN, strBN), strKN));
                TotalSN = ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(strPN, strBN), strKN), strAN));
                TotalEN = ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(strPN, strBN), strKN), strAN), strSN));
            }
            else if (ClassLibraryNT.cSaftyParse.StrToInt(strAN) > 0)
            {
                TotalAN = ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(strPN, strBN));
                TotalSN = ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(strPN, strBN), strKN));
                TotalEN = ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(ClassLibraryNT.cString.Add(strPN, strBN), strKN), strAN));
            }
            if (ClassLibraryNT.cSaftyParse.StrToInt(back.Model) != 3)
            {
                sql = sql + "";
            }
            else if (ClassLibraryNT.cSaftyParse.StrToInt(back.Model) == 3)
            {
                sql = sql + "";
            }

            // These defaults mean the caller gets "0" for every sum when the first query returns
            // no rows.
            SumOrderQty = "0";
            SumReachQty = "0";
            SumUnQty = "0";
            SumOrderTotal = "0";
            SumReachTotal = "0";
            SumUnTotal = "0";
            // The first run passes no parameters and is used only to read the summary columns from
            // row 0.
            DataTable IDataTable = DbHelperSQL.Query(enterprise, sql).Tables[0];
            if (ClassLibraryNT.cDatarow.CountDataRow(IDataTable) > 0)
            {
                // Quantities are rounded to whole numbers and money to two decimal places, so 12.6
                // becomes "13" and 5 becomes "5.00". Only TotalAN supplies the quantity unit, and
                // the amounts are always labelled in yuan.
                SumOrderQty = ClassLibraryNT.cString.Add(ClassLibraryNT.cDatatable.Double(IDataTable, 0, "SumOrderQty").ToString("0"), "[单位：" + TotalAN + "]");
                SumReachQty = ClassLibraryNT.cString.Add(ClassLibraryNT.cDatatable.Double(IDataTable, 0, "SumReachQty").ToString("0"), "[单位：" + TotalAN + "]");
                SumUnQty = ClassLibraryNT.cString.Add(ClassLibraryNT.cDatatable.Double(IDataTable, 0, "SumUnQty").ToString("0"), "[单位：" + TotalAN + "]");
                SumOrderTotal = ClassLibraryNT.cString.Add(ClassLibraryNT.cDatatable.Double(IDataTable, 0, "SumOrderTotal").ToString("0.00"), "[单位：元]");
                SumReachTotal = ClassLibraryNT.cString.Add(ClassLibraryNT.cDatatable.Double(IDataTable, 0, "SumReachTotal").ToString("0.00"), "[单位：元]");
                SumUnTotal = ClassLibraryNT.cString.Add(ClassLibraryNT.cDatatable.Double(IDataTable, 0, "SumUnTotal").ToString("0.00"), "[单位：元]");
                // This is appended after the first run so that the paged body executes only in the
                // second call. With no summary rows, the second call reruns the same batch
                // unchanged.
                sql = SqlString.Add(sql, SqlString.GetTableBodyForDataView(string.Format("IISyvoVio12_Page_{0}_", enterprise), back.StageCode));
            }



            // The parameters go to SetParameterByCode under lower-case names, and the UseStagings
            // config flag is passed as usestages.
            Dictionary<string, object> dicp = new Dictionary<string, object>();
            dicp.Add("usestages", cConfig.ValueBoolByKey("UseStagings"));
            dicp.Add("pageindex", pageIndex);
            dicp.Add("pagesize", pageSize);

            // Returns the first result table of the second run. The pageSize and pageIndex refs
            // are only read here, never assigned.
            return DbHelperSQL.Query(enterprise, sql, DbHelperSQL.SetParameterByCode(dicp)).Tables[0];
        }




    }
}
