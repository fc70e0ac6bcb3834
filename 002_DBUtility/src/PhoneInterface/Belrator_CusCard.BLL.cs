using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    public partial class Belrator_CusCard
    {
        public int Add(string DbName, Billndex model)
        {
            return ModelInsert.Add(DbName, "Belrator_CusCard", model);
        }
    }
}
