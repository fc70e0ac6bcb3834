
namespace DBUtility.PhoneInterface
{
    public partial class Belrator_BillIndex_List
    {
        public int Add(string EDITIONNAME, string DbName, Model.Belrator_BillIndex_List model)
        {
            // what this reads or writes is not in the repository: empty answer
            return 0;
        }
    }
}
