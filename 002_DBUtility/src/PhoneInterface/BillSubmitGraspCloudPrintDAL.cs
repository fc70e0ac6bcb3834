/*
 * Fetches a user's cloud print team printer list by filling a stored query template with the
 * request's signature and running it on the database helper chosen by the request's service
 * address.
 */
using System.Text;
using BaseHash;
using Model.JsonClass;
using Support;

namespace DBUtility.PhoneInterface
{
	public class BillSubmitGraspCloudPrintDAL
	{
		public BillSubmitGraspCloudPrintDAL()
		{
		}

        public System.Data.DataTable GetUserCloudPrintTeamPrinterList(Model.JsonClass.GetUserCloudPrintTeamPrinterListObj back)
        {
            string UserCode = StringTable.GetString(5302175); //账号
            // Despite the names, UserCode is the format template and cPassword is the finished
            // query text.
            string cPassword = string.Format(UserCode, Marker058.GetSignature(back));
            // Only one table of the returned set comes back, picked by a constant index.
            return Marker104.DataTableQuery(DBUtility.DBManager.SQLDBManger.getDbHelper(
                SingletonHolder1074.GetServiceAddress(back)), cPassword, IntConstants.GetInt(269092)).Tables[IntConstants.GetInt(269096)];
        }
    }
}
