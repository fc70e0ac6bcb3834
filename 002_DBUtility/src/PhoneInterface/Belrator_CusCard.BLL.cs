using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    public partial class Belrator_CusCard
    {
        public int Add(string DbName, Billndex model)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }
    }
}
