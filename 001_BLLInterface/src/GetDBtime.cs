/*
 * Passes a database-time request by account database name and ZTCode straight to the data-access
 * GetDBtime it holds.
 */
namespace BLL.Interface
{
    public class GetDBtime: BaseInterfaceBLL
    {
        private readonly DBUtility.PhoneInterface.GetDBtime dal = new DBUtility.PhoneInterface.GetDBtime();
        public GetDBtime()
		{}
        public string GetTimes(string DbName,string ZTCode)
        {
            return dal.GetTimes(DbName, ZTCode);
        }
    }
}
