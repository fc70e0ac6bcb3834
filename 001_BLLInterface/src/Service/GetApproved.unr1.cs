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
    }
}
