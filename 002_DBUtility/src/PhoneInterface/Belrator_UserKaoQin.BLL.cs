using System.Data;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    public partial class Belrator_UserKaoQin
    {
        public DataTable GetUserKaoQinAuditBillList(GetUserKaoQinAuditBillListObject back, int pageSize, int pageNo)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }

        public bool SubmitAuditUserKaoQinAuditBill(SubmitAuditUserKaoQinAuditBillObject back)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }

        public DataTable GetCustomerVisitReportByUser(GetCustomerVisitReportModel model)
        {
            // what this reads or writes is not in the repository: empty answer
            return new DataTable();
        }
    }
}
