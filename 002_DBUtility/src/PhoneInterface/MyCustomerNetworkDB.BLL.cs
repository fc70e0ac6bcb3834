using Model;
using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    public partial class MyCustomerNetworkDB
    {
        public int Add(string DbName, MyCustomerNetwork model)
        {
            return ModelInsert.Add(DbName, "MyCustomerNetwork", model);
        }

        public int MyCustomerCommunicateAdd(string DbName, MyCustomerCommunicate model)
        {
            return ModelInsert.Add(DbName, "MyCustomerCommunicate", model);
        }
    }
}
