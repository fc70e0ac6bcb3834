/*
 * Builds paged report payloads for a type total report and its detail list. Both methods fetch the
 * full table through the edition-specific interface and cut out one page with the inherited
 * GetPageTable. They then set non-numeric 下级类型 values on that page to 0. Each returns a one-item
 * list whose Content holds the page rows, while its totals come from the full table.
 */
using System;
using System.Data;
using BLL.Interface;
using Model.JsonClass;
using DBUtility.PhoneInterface;
using RALMEVEL.HashObject;
namespace BLL.Interface
{
    public class GetATypeTotalReport : BaseInterfaceBLL
    {
        public GetATypeTotalReport()
        {
        }
        public HashObjectList GetList(GetATypeTotalReportRootObject model)
        {
            BasePhoneInterface BPI = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            DataTable curdt2 = BPI.GetATypeTotalReport(model);
            // pageindex is one-based in the request, so page "1" is passed as index 0.
            DataTable curdt3 = GetPageTable(curdt2, Convert.ToInt32(model.pageindex) - 1);
            curdt3 = DataComFunc.ProcTreeListDataTableByColIsNumber(curdt3, "下级类型");
            HashObjectList outlist = new HashObjectList();
            HashObject curReturn = new HashObject();
            curReturn.Add("Content", new CommonAPI().DataTableToHashObjectList(curdt3));
            // Counting ID over the unpaged table with the filter "1=1", which matches every row,
            // gives the total across all pages.
            curReturn.Add("TotalCount", Convert.ToString(curdt2.Compute("Count(ID)", "1=1")));
            outlist.Add(curReturn);
            return outlist;
        }
        public HashObjectList GetDetailList(GetATypeTotalDetailReportRootObject model)
        {
            HashObjectList outlist = new HashObjectList();
            HashObject curReturn = new HashObject();
            BasePhoneInterface BPI = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            DataTable curdt2 = BPI.GetATypeTotalDetailList(model);
            DataTable curdt3 = GetPageTable(curdt2, Convert.ToInt32(model.pageindex) - 1);
            curdt3 = DataComFunc.ProcTreeListDataTableByColIsNumber(curdt3, "下级类型");
            // Sums also use the unpaged table. On an empty table Compute yields DBNull, which
            // Convert.ToString turns into an empty string.
            curReturn.Add("TotalQty", Convert.ToString(curdt2.Compute("Sum(Qty)", "1=1")));
            curReturn.Add("TotalMoney", Convert.ToString(curdt2.Compute("Sum(Total)", "1=1")));
            curReturn.Add("Content", new CommonAPI().DataTableToHashObjectList(curdt3));
            outlist.Add(curReturn);
            return outlist;
        }

        private static class DataComFunc
        {
            /// <summary>
            /// 树形列表：列 col（下级数）不是数字的行记为 0
            /// </summary>
            public static DataTable ProcTreeListDataTableByColIsNumber(DataTable dt, string col)
            {
                if (dt.Columns.Contains(col))
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        decimal value;
                        // A value such as "abc" or an empty cell fails to parse and becomes 0,
                        // while "3" is left as it is.
                        if (!decimal.TryParse(row[col].ToString(), out value))
                        {
                            row[col] = 0;
                        }
                    }
                }
                return dt;
            }
        }
    }
}
