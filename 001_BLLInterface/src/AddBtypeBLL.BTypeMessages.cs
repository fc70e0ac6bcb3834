using System.Collections.Generic;
using DBUtility.PhoneInterface;
using Model.JsonClass;

namespace BLL.Interface
{
    public partial class AddBtypeBLL
    {
        /// <summary>
        /// 客户基本信息新增
        /// </summary>
        public List<object> AddBTypeMessage(AddNewBtypeRootObject model)
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName).AddBtype(model, "", "", "");
        }

        /// <summary>
        /// 客户修改
        /// </summary>
        public bool UpdateBTypeMessage(UpdateBTypeRootObject model)
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName).UpdateBtype(model);
        }
    }
}
