using System.Data;
using DBUtility.PhoneInterface;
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

        /// <summary>
        /// The mobile data access of the signed-in account set's edition.
        /// </summary>
        protected BasePhoneInterface getPhoneInterface()
        {
            return PhoneInterfaceManger.getPhoneInterfaceVersion(EditionName);
        }

        /// <summary>
        /// The rows of an export for the request's filters (begindate, enddate, btypeid, loginid);
        /// the key names the export.
        /// </summary>
        protected DataTable ModelDownData(string key)
        {
            return getWEBEditionName().GetExcelCustomerCard(Request["begindate"], Request["enddate"], Request["btypeid"], Request["loginid"], DBName);
        }
    }
}
