using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    public partial class belrator_cusstock_list
    {
        public int Add(string DbName, BillList model)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }
    }
}
