using DBUtility.WEBEditionName;

namespace EVTAVIA.Controllers
{
    public partial class BaseController
    {
        /// <summary>
        /// The web data access of the signed-in account set's edition (the ticket's edition name).
        /// </summary>
        protected BaseWEBEditionName getWEBEditionName()
        {
            return WEBEditionNameManger.getPhoneInterfaceVersion(EditionName);
        }
    }
}
