using System.Web;

using System.Data.SqlClient;
using DBUtility;

namespace DBUtility.PhoneInterface
{
    public partial class MyCustomerNetworkDB
    {     
    }
}
