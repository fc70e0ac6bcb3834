using System.Collections.Generic;

namespace DBUtility.PhoneInterface
{
    public partial class Belrator_BillSubmitOfInventoryControlDAL
    {
        public bool Insert_BillSubmitOfInventoryControl(string DbName, List<Model.Belrator_BillSubmitOfInventoryControl> Model)
        {
            // what this reads or writes is not in the repository: empty answer
            return false;
        }
    }
}
