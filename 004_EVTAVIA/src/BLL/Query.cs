using System.Data;
using System.Data.SqlClient;
using DBUtility;
using static Model.Web_Query;

namespace BLL
{
    /// <summary>
    /// The approval report (leave, overtime, travel): the bills of Web_VoucherApply (alias Biz) of a kind
    /// (DataGenre), a page of them with RecordCount (rows on the page), TotalCount and Rn.
    /// </summary>
    public class Query
    {
        public DataTable QueryAuditDataList(Query_AttenceAuditReport query, int length, string userId, string condition, int start)
        {
            string from = " from Web_VoucherApply Biz where Biz.DataGenre=@DataGenre" + (string.IsNullOrEmpty(query.BillID) ? "" : " and Biz.BillID=@BillID") + condition;
            string sql = "select *, count(*) over() as RecordCount, (select count(*)" + from + ") as TotalCount from (select row_number() over(order by Biz.BillID desc) as Rn, Biz.*" + from + ") T where Rn > @start and Rn <= @end";
            return new DbHelperSQL().Query(sql,
                new SqlParameter("@DataGenre", query.DataGenre),
                new SqlParameter("@BillID", query.BillID ?? ""),
                new SqlParameter("@start", start),
                new SqlParameter("@end", start + length)).Tables[0];
        }
    }
}
