using System.Data;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace BLL.Interface
{
    public static class GetApprovedQuery
    {
        /// <summary>
        /// 待审核单据
        /// </summary>
        public static DataTable GetApproved(this GetApproved bll, GetApprovedRootObject model)
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName).IsNoApproved(model);
        }

        /// <summary>
        /// 审批人是否有审批权限
        /// </summary>
        public static bool CheckAppr(this GetApproved bll, string AccountID, string Ext, string BillType)
        {
            // what this reads is not in the repository: no right is confirmed
            return false;
        }
    }
}
