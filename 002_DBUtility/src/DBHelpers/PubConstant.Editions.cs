using DBUtility.PhoneInterface;

namespace DBUtility
{
    public partial class PubConstant
    {
        /// <summary>The phone interface of an edition (account-set version).</summary>
        public static BasePhoneInterface GetEditionDBInstance(string editionName) => PhoneInterfaceManger.getPhoneInterfaceVersion(editionName);
    }
}
