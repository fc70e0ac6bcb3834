/*
 * Builds the phone's employee sales-collection report page. It picks the edition's data-access
 * object and fetches the rows and three document totals. It then cuts one page, numbers its rows,
 * and packs the totals plus the JSON rows into a success state, or a failure state if any step
 * throws.
 */
using System;
using System.Data;
using RALMEVEL.HashObject;
using Model.JsonClass;

namespace BLL.Interface
{
    public class GetEmpSaleCollectionReport : BaseInterfaceBLL
    {
        public GetEmpSaleCollectionReport()
        {
        }
        public HashObject GetList(EmpSaleCollectionReportModel escrm)
        {
            try
            {
                int ps = BaseInterfaceBLL.NewPageSize;
                // Offset of the page's first row; with currpage 3 and a page size of 20, cp is 40
                // and numbering starts at 41.
                int cp = (Convert.ToInt32(escrm.currpage) - 1) * ps;
                string SaleAmt = string.Empty, SaleAmt2 = string.Empty, DiffAmt = string.Empty;
                DataTable dt = new DataTable();
                DBUtility.PhoneInterface.BasePhoneInterface bpi = DBUtility.PhoneInterface.PhoneInterfaceManger.getPhoneInterfaceVersion(escrm.EditionName);
                // The totals arrive through the ref strings and stay empty if the call does not
                // set them.
                dt = bpi.GetEmpSaleCollectionReport(escrm, ref SaleAmt, ref SaleAmt2, ref DiffAmt);
                dt = GetPageTable(dt, Convert.ToInt32(escrm.currpage) - 1);
                dt = NumbersFunction(dt, cp);

                HashObject ho = new HashObject();
                ho.Add("docSaleAmt", SaleAmt);
                ho.Add("docSaleAmt2", SaleAmt2);
                ho.Add("docDiffAmt", DiffAmt);
                ho.Add("data", Newtonsoft.Json.JsonConvert.SerializeObject(dt));
                return ReturnCode.ReturnState(ReturnCode.success, "", "", ho);
            }
            catch (Exception)
            {
                return ReturnCode.ReturnState(ReturnCode.failure, ReturnCode.hasError, ReturnCode.requestError, "");
            }
        }

        /// <summary>
        /// 加行号列，从 start + 1 起编号
        /// </summary>
        private static DataTable NumbersFunction(DataTable dt, int start)
        {
            // An existing RowNumber column is kept and its values are overwritten.
            if (!dt.Columns.Contains("RowNumber"))
            {
                dt.Columns.Add("RowNumber", typeof(int));
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt.Rows[i]["RowNumber"] = start + i + 1;
            }
            return dt;
        }
    }
}
