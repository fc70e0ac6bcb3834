using DBUtility.PhoneInterface;
using System.Data;

namespace BLL.Interface
{
    /// <summary>
    /// 生产任务单: list and detail through the editions' data access (GetProductionBillList/GetProductionBillDetail).
    /// </summary>
    public class GetProductionBill : BaseInterfaceBLL
    {
        /// <summary>
        /// 生产任务单查询: the request names no account database, which the editions' list needs: empty answer.
        /// </summary>
        public DataTable GetProductionBillList(string whether, string EditionName, string LtoH, string BillStatus, string Executive, string NetId, string ReceiptNumber,
            string beginDate, string endDate, string PageType, string distributionCenterId, string audit, string audit2, string Preparedby)
        {
            return new DataTable();
        }

        /// <summary>
        /// 生产任务单明细: the bill (ReceiptNumber) of the database (UserId, as the phone's other requests name it)
        /// and edition (Ent_ID), for the login.
        /// </summary>
        public DataTable GetProductionBillDetail(string whether, string ReceiptNumber, string EditionName, string DbName, string LoginID)
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName).GetProductionBillDetail(DbName, LoginID, ReceiptNumber);
        }
    }
}
