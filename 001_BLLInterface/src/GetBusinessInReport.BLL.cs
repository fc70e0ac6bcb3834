using System.Data;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace BLL.Interface
{
    public partial class GetBusinessInReport
    {
        private static string CreateMyOrder(string userCode, string where)
        {
            // what this reads or writes is not in the repository: empty answer
            return "";
        }

        private static bool CheckDistributionUpTroy(BasePhoneInterface bf, GetDispatchBillListModel model)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        private static DataTable CheckTaskScheduleReport(BasePhoneInterface bf, string userCode, string remarkInfo, string orgCode)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }
    }
}
