using System.Data;

namespace BLL.Interface
{
    /// <summary>
    /// 报表数据
    /// </summary>
    public class GetReportData : BaseInterfaceBLL
    {
        /// <summary>
        /// 统计拜访数（日期段、部门、职员，LoginUserId 为登录的操作员）
        /// </summary>
        public DataTable BaiFangCount(string DateBegin, string DateEnd, string DepartmentName, string EmployeeName, string LoginUserId)
        {
            // what this reads is not in the repository (the request names no account set or edition): empty answer
            return new DataTable();
        }
    }

    /// <summary>
    /// 销售报表
    /// </summary>
    public interface IGetSaleReport
    {
        DataTable GetSaleDetailReport(string DateBegin, string DateEnd, string DepartmentName, string EmployeeName);
    }

    public partial class GetSaleReport : IGetSaleReport
    {
        /// <summary>
        /// 销售明细报表（日期段、部门、职员）
        /// </summary>
        public DataTable GetSaleDetailReport(string DateBegin, string DateEnd, string DepartmentName, string EmployeeName)
        {
            // what this reads is not in the repository (the request names no account set or edition): empty answer
            return new DataTable();
        }
    }
}
