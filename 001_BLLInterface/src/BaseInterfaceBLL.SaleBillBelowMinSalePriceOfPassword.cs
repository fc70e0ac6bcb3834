using DBUtility.PhoneInterface;
using Model.JsonClass;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public partial class BaseInterfaceBLL
    {
        /// <summary>
        /// 销售订单有小于最低限价的商品存在，判断密码是否过期(销售订单保存需要验证密码)
        /// </summary>
        public HashObject SaleBillBelowMinSalePriceOfPassword(SaleBillBelowMinSalePriceOfPasswordModel model)
        {
            //存储过程
            BasePhoneInterface basePhoneInterfaceBLL = PhoneInterfaceManger.getPhoneInterfaceVersion(model.EditionName);
            // True means the password check passed and the order may be saved.
            bool batchCode = basePhoneInterfaceBLL.SaleBillBelowMinSalePriceOfPassword(model);
            if (batchCode)
            {
                // Status "0" signals success to the client. Status "1" signals failure and carries
                // Config.loadFailing as the message.
                return new HashObject("0", "", "", "");
            }
            else
            {
                return new HashObject("1", Config.loadFailing, Config.loadFailing, "");
            }

        }
    }
}
