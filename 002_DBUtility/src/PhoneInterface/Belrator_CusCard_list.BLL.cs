using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    public partial class Belrator_CusCard_list
    {
        public int Add(string DbName, BillList model)
        {
            return ModelInsert.Add(DbName, "Belrator_CusCard_list", model);
        }
    }
}
