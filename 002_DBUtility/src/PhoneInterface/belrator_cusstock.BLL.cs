using Model.JsonClass;

namespace DBUtility.PhoneInterface
{
    public partial class belrator_cusstock
    {
        public int Add(string DbName, Billndex model)
        {
            return ModelInsert.Add(DbName, "belrator_cusstock", model);
        }
    }
}
