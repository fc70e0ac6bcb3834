using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    public partial class belrator_cusstock
    {
        public int Add(string DbName, Billndex model)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }
    }
}
