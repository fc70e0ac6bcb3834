/*
 * Inserts a VIP card by passing the database name and card data to the phone interface version
 * named by EditionName, returning its string unchanged.
 */
using DBUtility.PhoneInterface;
using Model;
using RALMEVEL.HashObject;

namespace BLL.Interface
{
    public class InsertVipCardBLL : BaseInterfaceBLL
    {
        public string InsertVipCard(string DbName, string EditionName, InsertVip back)
        {
            BasePhoneInterface bpI = PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
            return bpI.InsertVipCard(DbName, back);
        }
    }
}
