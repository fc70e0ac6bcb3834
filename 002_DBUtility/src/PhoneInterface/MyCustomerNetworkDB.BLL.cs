using Model;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    public partial class MyCustomerNetworkDB
    {
        public int Add(string DbName, MyCustomerNetwork model)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }

        public int MyCustomerCommunicateAdd(string DbName, MyCustomerCommunicate model)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }
    }
}
